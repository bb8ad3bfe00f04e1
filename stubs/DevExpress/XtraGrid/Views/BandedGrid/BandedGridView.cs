// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridView : DevExpress.XtraGrid.Views.Grid.GridView
    {
        public object GetFocusedRow<T0>() { return default; }
        public void BestFitColumns() { }
        public System.Collections.Generic.List<global::DevExpress.XtraGrid.GridGroupSummaryItem> GroupSummary { get; set; }
        public void Focus() { }
        public int FocusedRowHandle { get; set; }
        public event global::System.Windows.Forms.KeyEventHandler KeyDown;
        public event global::DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler CellValueChanged;
        public event global::DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler CustomDrawCell;
        public event global::DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler CustomColumnSort;
        public object SortInfo { get; set; }
        public object OptionsSelection { get; set; }
        public void EndDataUpdate() { }
        public void BeginDataUpdate() { }
        public object OptionsView { get; set; }
        public object OptionsMenu { get; set; }
        public object OptionsFilter { get; set; }
        public object OptionsCustomization { get; set; }
        public object OptionsBehavior { get; set; }
        public string Name { get; set; }
        public object GridControl { get; set; }
        public object Columns { get; set; }
        public object Bands { get; set; }
        public object Appearance { get; set; }
        public void RefreshData() { }
    }
}
