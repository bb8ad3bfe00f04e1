// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid.ViewInfo
{
    public class PivotGridDragManager
    {
        public PivotGridDragManager() { }
        public PivotGridDragManager(global::DevExpress.XtraPivotGrid.Data.PivotGridViewInfoData data, global::DevExpress.XtraPivotGrid.Data.PivotFieldItem field, global::DevExpress.XtraPivotGrid.ViewInfo.DragCompletedCallback dragCompletedCallback) { }
        protected virtual void OnDragCancel() { }
        protected virtual void OnDragDrop(global::System.Drawing.Point p) { }
        protected virtual global::DevExpress.Utils.DragDrop.DragState GetDragState(global::System.Drawing.Point pt) { return default; }
    }
}
