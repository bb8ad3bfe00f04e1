namespace Brarovo.Data
{
    /// <summary>
    /// Questions about agent drivers that do not depend on the driver's own type.
    /// </summary>
    public static class AgentDriverHelper
    {
        /// <summary>
        /// Whether the driver drives no hardware at all, so its devices need no device agent.
        /// </summary>
        public static bool IsPureVirtual(AgentDriver driver)
        {
            return driver is PrinterDriver printerDriver && printerDriver.IsPureVirtual();
        }

        /// <summary>
        /// Whether the driver is the placeholder of a device not bound to hardware yet; no driver
        /// (none chosen yet) is no placeholder.
        /// </summary>
        public static bool IsNullDriver(this AgentDriver driver)
        {
            return driver is ChequePrinterNullDriver || driver is PrinterNullDriver || driver is ScaleNullDriver;
        }
    }
}
