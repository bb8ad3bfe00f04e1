// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraVerticalGrid
{
    public class VGridControl : DevExpress.XtraVerticalGrid.VGridControlBase, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public event global::DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler CellValueChanged;
        public event global::DevExpress.XtraVerticalGrid.Events.CustomDataEventHandler CustomUnboundData;
        private global::DevExpress.XtraEditors.Repository.RepositoryItemCollection repositoryItemsValue;
        public global::DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get => repositoryItemsValue ?? (repositoryItemsValue = new global::DevExpress.XtraEditors.Repository.RepositoryItemCollection()); set => repositoryItemsValue = value; }
        private global::DevExpress.Utils.AppearanceObject appearanceValue;
        public global::DevExpress.Utils.AppearanceObject Appearance { get => appearanceValue ?? (appearanceValue = new global::DevExpress.Utils.AppearanceObject()); set => appearanceValue = value; }
        public void EndDataUpdate() { }
        public int FocusedRecord { get; set; }
        private global::DevExpress.XtraVerticalGrid.VGridControlFocusedRow focusedRowValue;
        public global::DevExpress.XtraVerticalGrid.VGridControlFocusedRow FocusedRow { get => focusedRowValue ?? (focusedRowValue = new global::DevExpress.XtraVerticalGrid.VGridControlFocusedRow()); set => focusedRowValue = value; }
        public void BeginDataUpdate() { }
        public void RefreshDataSource() { }
        public void EndUpdate() { }
        public void BestFit() { }
        public object DataSource { get; set; }
        public void BeginUpdate() { }
        private global::DevExpress.XtraVerticalGrid.VGridControlRows rowsValue;
        public global::DevExpress.XtraVerticalGrid.VGridControlRows Rows { get => rowsValue ?? (rowsValue = new global::DevExpress.XtraVerticalGrid.VGridControlRows()); set => rowsValue = value; }
        public global::DevExpress.XtraVerticalGrid.VGridHitInfo CalcHitInfo(global::System.Drawing.Point location) { return new global::DevExpress.XtraVerticalGrid.VGridHitInfo(); }
    }
}
