namespace Brarovo.Configuration
{
    public partial class PortSheet
    {
        /// <summary>
        /// Moves the settings between the driver settings and the view model.
        /// </summary>
        private PortSheetVisitor visitor;
    }
}
