// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraTab.ViewInfo
{
    public class CustomHeaderButtonEventArgs : System.EventArgs
    {
        private global::DevExpress.XtraEditors.Controls.EditorButton buttonValue;
        public global::DevExpress.XtraEditors.Controls.EditorButton Button { get => buttonValue ?? (buttonValue = new global::DevExpress.XtraEditors.Controls.EditorButton()); set => buttonValue = value; }
    }
}
