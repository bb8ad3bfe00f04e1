// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class PivotDrillDownDataRow
    {
        public int ListSourceRowIndex { get; set; }
        public object this[string fieldName] => null;
        public object this[global::DevExpress.XtraPivotGrid.PivotGridField field] => null;
    }
}
