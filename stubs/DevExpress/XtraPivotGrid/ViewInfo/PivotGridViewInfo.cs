// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid.ViewInfo
{
    public class PivotGridViewInfo
    {
        public PivotGridViewInfo() { }
        public PivotGridViewInfo(global::DevExpress.XtraPivotGrid.Data.PivotGridViewInfoData data) { }
        public virtual void KeyDown(global::System.Windows.Forms.KeyEventArgs e) { }
        protected virtual global::DevExpress.XtraPivotGrid.ViewInfo.PivotHeadersViewInfoBase CreateHeadersViewInfo(int i) { return default; }
    }
}
