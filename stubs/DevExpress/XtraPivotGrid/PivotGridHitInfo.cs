// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class PivotGridHitInfo
    {
        private global::DevExpress.XtraPivotGrid.PivotFieldValueHitInfo valueInfoValue;
        public global::DevExpress.XtraPivotGrid.PivotFieldValueHitInfo ValueInfo { get => valueInfoValue ?? (valueInfoValue = new global::DevExpress.XtraPivotGrid.PivotFieldValueHitInfo()); set => valueInfoValue = value; }
        public global::DevExpress.XtraPivotGrid.PivotGridHitTest HitTest { get; set; }
        /// <summary>The data cell at the point, or null off the cells.</summary>
        public global::DevExpress.XtraPivotGrid.PivotCellEventArgs CellInfo { get; set; }
    }
}
