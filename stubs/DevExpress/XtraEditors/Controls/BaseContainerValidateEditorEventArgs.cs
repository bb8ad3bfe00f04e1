// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Controls
{
    public class BaseContainerValidateEditorEventArgs : System.EventArgs
    {
        public string ErrorText { get; set; }
        public bool Valid { get; set; }
        public object Value { get; set; }
    }
}
