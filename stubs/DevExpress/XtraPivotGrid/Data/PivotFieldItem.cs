// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid.Data
{
    /// <summary>The grid's own entry for a field.</summary>
    public class PivotFieldItem
    {
        public global::DevExpress.XtraPivotGrid.PivotGridAllowedAreas AllowedAreas { get; set; }
        public global::DevExpress.XtraPivotGrid.PivotGridField Field { get; set; }
    }
}
