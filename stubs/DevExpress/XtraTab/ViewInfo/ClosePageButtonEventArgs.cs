// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraTab.ViewInfo
{
    /// <summary>Data of XtraTabControl.CloseButtonClick: the page whose close button was clicked.</summary>
    public class ClosePageButtonEventArgs : System.EventArgs
    {
        public ClosePageButtonEventArgs(global::DevExpress.XtraTab.XtraTabPage page)
        {
            Page = page;
        }

        public global::DevExpress.XtraTab.XtraTabPage Page { get; }
    }
}
