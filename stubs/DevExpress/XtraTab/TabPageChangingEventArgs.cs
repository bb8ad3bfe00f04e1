// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraTab
{
    public class TabPageChangingEventArgs : System.EventArgs
    {
        public global::DevExpress.XtraTab.TabPageChangingEventArgsPage Page { get; set; } = new global::DevExpress.XtraTab.TabPageChangingEventArgsPage();
    }
}
