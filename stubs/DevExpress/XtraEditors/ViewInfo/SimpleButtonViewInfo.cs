// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.ViewInfo
{
    public class SimpleButtonViewInfo
    {
        public SimpleButtonViewInfo() { }
        public SimpleButtonViewInfo(object owner) { }
        protected virtual global::DevExpress.XtraEditors.Drawing.EditorButtonPainter GetButtonPainter() { return default; }
    }
}
