// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsPrint
    {
        public bool AutoWidth { get; set; } = true;
        public bool PrintVertLines { get; set; }
        public bool PrintHorzLines { get; set; }
        public bool ExpandAllGroups { get; set; }
        public bool PrintFooter { get; set; }
        public bool UsePrintStyles { get; set; }
        public bool PrintBandHeader { get; set; }
        public bool PrintPreview { get; set; }
        public bool PrintHeader { get; set; } = true;
        public bool EnableAppearanceOddRow { get; set; }
    }
}
