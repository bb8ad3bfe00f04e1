// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.ViewInfo
{
    public class SimpleButtonViewInfo : global::DevExpress.XtraEditors.ViewInfo.BaseStyleControlViewInfo
    {
        public SimpleButtonViewInfo() { }
        public SimpleButtonViewInfo(object owner) { }
        protected virtual global::DevExpress.XtraEditors.Drawing.EditorButtonPainter GetButtonPainter() { return default; }
    }
}
