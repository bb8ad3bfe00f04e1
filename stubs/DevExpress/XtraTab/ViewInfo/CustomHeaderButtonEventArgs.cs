// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraTab.ViewInfo
{
    public class CustomHeaderButtonEventArgs : System.EventArgs
    {
        public global::DevExpress.XtraEditors.Controls.EditorButton Button { get; set; } = new global::DevExpress.XtraEditors.Controls.EditorButton();
    }
}
