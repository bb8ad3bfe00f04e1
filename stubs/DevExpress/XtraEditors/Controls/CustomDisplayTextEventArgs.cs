// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Controls
{
    public class CustomDisplayTextEventArgs : System.EventArgs
    {
        public CustomDisplayTextEventArgs(object @object, string text) { Value = @object; DisplayText = text; }
        public string DisplayText { get; set; }
        public object Value { get; set; }
    }
}
