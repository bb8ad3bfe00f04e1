// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraTab
{
    public class TabPageChangedEventArgs : System.EventArgs
    {
        public TabPageChangedEventArgs(global::DevExpress.XtraTab.XtraTabPage prevPage, global::DevExpress.XtraTab.XtraTabPage page)
        {
            PrevPage = prevPage;
            Page = page;
        }

        public global::DevExpress.XtraTab.XtraTabPage PrevPage { get; set; }
        public global::DevExpress.XtraTab.XtraTabPage Page { get; set; }
    }
}
