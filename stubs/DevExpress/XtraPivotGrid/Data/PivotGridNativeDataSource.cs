// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid.Data
{
    public class PivotGridNativeDataSource
    {
        public PivotGridNativeDataSource() { }
        public PivotGridNativeDataSource(global::DevExpress.XtraPivotGrid.Data.PivotGridData pivotGridData) { }
        protected virtual object[] GetUniqueFieldValuesCore(global::DevExpress.XtraPivotGrid.PivotGridFieldBase field, bool sortValues) { return default; }
    }
}
