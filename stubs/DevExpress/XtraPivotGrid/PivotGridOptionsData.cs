// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class PivotGridOptionsData
    {
        public global::DevExpress.Utils.DefaultBoolean AutoExpandGroups { get; set; }
        public global::DevExpress.XtraPivotGrid.DataFieldUnboundExpressionMode DataFieldUnboundExpressionMode { get; set; }
    }
}
