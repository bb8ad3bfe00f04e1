// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Controls
{
    public class ChangingEventArgs : System.EventArgs
    {
        public ChangingEventArgs(bool specificProductSizeStrategy, bool @bool) { }
        public ChangingEventArgs(object @object, object @object2) { }
        public object OldValue { get; set; }
        public bool Cancel { get; set; }
        public object NewValue { get; set; }
    }
}
