// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Drawing
{
    public class ControlGraphicsInfoArgs
    {
        private global::DevExpress.XtraEditors.Drawing.ControlGraphicsInfoArgsCache cacheValue;
        public global::DevExpress.XtraEditors.Drawing.ControlGraphicsInfoArgsCache Cache { get => cacheValue ?? (cacheValue = new global::DevExpress.XtraEditors.Drawing.ControlGraphicsInfoArgsCache()); set => cacheValue = value; }
        public ControlGraphicsInfoArgs() { }
        public ControlGraphicsInfoArgs(global::DevExpress.XtraEditors.ViewInfo.CheckEditViewInfo viewInfo, global::DevExpress.Utils.Drawing.GraphicsCache graphicsCache, global::System.Drawing.Rectangle bounds) { }
    }
}
