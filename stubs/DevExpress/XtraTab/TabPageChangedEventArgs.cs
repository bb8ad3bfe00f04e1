// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraTab
{
    public class TabPageChangedEventArgs : System.EventArgs
    {
        public global::DevExpress.XtraTab.XtraTabPage PrevPage { get; set; }
        public global::DevExpress.XtraTab.XtraTabPage Page { get; set; }
    }
}
