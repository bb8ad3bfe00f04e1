// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsPrint
    {
        public bool UsePrintStyles { get; set; }
        public bool PrintImages { get; set; }
        public bool AutoWidth { get; set; }
        public bool PrintVertLines { get; set; }
        public bool PrintHorzLines { get; set; }
        public bool PrintPreview { get; set; }
    }
}
