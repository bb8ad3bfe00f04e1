namespace Brarovo.UI.PayDialogsParams
{
    /// <summary>
    /// Implemented by payment dialog parameters that offer printing a payroll statement.
    /// </summary>
    internal interface ICanPrintPayroll
    {
        /// <summary> Печатать ли ведомость на получку? </summary>
        bool CheckedPrintPayroll { get; set; }
    }
}
