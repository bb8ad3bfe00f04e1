// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPrinting
{
    public class XlSheetCreatedEventArgs : System.EventArgs
    {
        public int Index { get; set; }
        public string SheetName { get; set; }
    }
}
