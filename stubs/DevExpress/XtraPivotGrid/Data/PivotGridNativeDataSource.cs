// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid.Data
{
    /// <summary>The grid's rows as the pivot data: the unique values of a field are read from them.</summary>
    public class PivotGridNativeDataSource : global::DevExpress.XtraPivotGrid.Data.IPivotGridDataSource
    {
        public PivotGridNativeDataSource() { }
        public PivotGridNativeDataSource(global::DevExpress.XtraPivotGrid.Data.PivotGridData pivotGridData) { GridData = pivotGridData; }
        public global::DevExpress.XtraPivotGrid.Data.PivotGridData GridData { get; private set; }
        public object[] GetUniqueFieldValues(global::DevExpress.XtraPivotGrid.PivotGridFieldBase field, bool sortValues) => GetUniqueFieldValuesCore(field, sortValues);
        protected virtual object[] GetUniqueFieldValuesCore(global::DevExpress.XtraPivotGrid.PivotGridFieldBase field, bool sortValues)
        {
            var grid = (GridData as global::DevExpress.XtraPivotGrid.Data.PivotGridViewInfoData)?.Control as global::DevExpress.XtraPivotGrid.PivotGridControl;
            var values = grid == null ? new System.Collections.Generic.List<object>() : grid.GetUniqueValues(field as global::DevExpress.XtraPivotGrid.PivotGridField);
            if (sortValues) values.Sort(System.Collections.Generic.Comparer<object>.Default);
            return values.ToArray();
        }
    }
}
