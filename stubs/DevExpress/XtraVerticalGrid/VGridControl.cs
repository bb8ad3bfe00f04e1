// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraVerticalGrid
{
    public class VGridControl : DevExpress.XtraVerticalGrid.VGridControlBase, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public event global::DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler CellValueChanged;
        public event global::DevExpress.XtraVerticalGrid.Events.CustomDataEventHandler CustomUnboundData;
        public global::DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; set; } = new global::DevExpress.XtraEditors.Repository.RepositoryItemCollection();
        public global::DevExpress.Utils.AppearanceObject Appearance { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public void EndDataUpdate() { }
        public int FocusedRecord { get; set; }
        public global::DevExpress.XtraVerticalGrid.VGridControlFocusedRow FocusedRow { get; set; } = new global::DevExpress.XtraVerticalGrid.VGridControlFocusedRow();
        public void BeginDataUpdate() { }
        public void RefreshDataSource() { }
        public void EndUpdate() { }
        public void BestFit() { }
        public object DataSource { get; set; }
        public void BeginUpdate() { }
        public global::DevExpress.XtraVerticalGrid.VGridControlRows Rows { get; set; } = new global::DevExpress.XtraVerticalGrid.VGridControlRows();
        public global::DevExpress.XtraVerticalGrid.VGridHitInfo CalcHitInfo(global::System.Drawing.Point location) { return default; }
    }
}
