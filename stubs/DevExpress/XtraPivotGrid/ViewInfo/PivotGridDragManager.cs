// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid.ViewInfo
{
    /// <summary>Drags a field header between the areas.</summary>
    public class PivotGridDragManager
    {
        public PivotGridDragManager() { }
        public PivotGridDragManager(global::DevExpress.XtraPivotGrid.Data.PivotGridViewInfoData data, global::DevExpress.XtraPivotGrid.Data.PivotFieldItem field, global::DevExpress.XtraPivotGrid.ViewInfo.DragCompletedCallback dragCompletedCallback)
        {
            Data = data;
            Field = field;
        }
        public global::DevExpress.XtraPivotGrid.Data.PivotGridViewInfoData Data { get; private set; }
        public global::DevExpress.XtraPivotGrid.Data.PivotFieldItem Field { get; private set; }
        protected virtual void OnDragCancel() { }
        protected virtual void OnDragDrop(global::System.Drawing.Point p) { }
        /// <summary>Outside the grid the field is removed from its area; inside it is moved.</summary>
        protected virtual global::DevExpress.Utils.DragDrop.DragState GetDragState(global::System.Drawing.Point pt)
        {
            var control = Data?.Control as global::System.Windows.Forms.Control;
            return control != null && control.RectangleToScreen(control.ClientRectangle).Contains(pt) ? global::DevExpress.Utils.DragDrop.DragState.Move : global::DevExpress.Utils.DragDrop.DragState.Remove;
        }
        public void DragDrop(global::System.Drawing.Point p) { OnDragDrop(p); }
        public void DragCancel() { OnDragCancel(); }
        public global::DevExpress.Utils.DragDrop.DragState DragOver(global::System.Drawing.Point pt) => GetDragState(pt);
    }
}
