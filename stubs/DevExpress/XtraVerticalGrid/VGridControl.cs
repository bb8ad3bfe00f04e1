// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraVerticalGrid
{
    public class VGridControl : DevExpress.XtraVerticalGrid.VGridControlBase, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public event global::DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler CellValueChanged;
        public event global::DevExpress.XtraVerticalGrid.Events.CustomDataEventHandler CustomUnboundData;
        public object RepositoryItems { get; set; }
        public object Appearance { get; set; }
        public void EndDataUpdate() { }
        public int FocusedRecord { get; set; }
        public object FocusedRow { get; set; }
        public void BeginDataUpdate() { }
        public void RefreshDataSource() { }
        public void EndUpdate() { }
        public void BestFit() { }
        public object DataSource { get; set; }
        public void BeginUpdate() { }
        public object Rows { get; set; }
    }
}
