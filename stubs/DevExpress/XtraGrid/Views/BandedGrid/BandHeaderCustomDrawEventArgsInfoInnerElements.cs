// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandHeaderCustomDrawEventArgsInfoInnerElements
    {
        public void CalcBounds(global::DevExpress.XtraGrid.Views.BandedGrid.BandHeaderCustomDrawEventArgsInfo info, object @object, object bounds, object bounds2) { }
        public void Add(object sortedShape, global::DevExpress.Utils.Drawing.SortedShapeObjectInfoArgs sortedShapeObjectInfoArgs) { }
        public void Clear() { }
    }
}
