// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraVerticalGrid
{
    /// <summary>A vertical grid over a list: each record of the data source is a column of values.</summary>
    public class VGridControl : DevExpress.XtraVerticalGrid.VGridControlBase, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public event global::DevExpress.XtraVerticalGrid.Events.CustomDataEventHandler CustomUnboundData;
        private global::DevExpress.XtraEditors.Repository.RepositoryItemCollection repositoryItemsValue;
        public global::DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get => repositoryItemsValue ?? (repositoryItemsValue = new global::DevExpress.XtraEditors.Repository.RepositoryItemCollection()); set => repositoryItemsValue = value; }
        private global::DevExpress.Utils.AppearanceObject appearanceValue;
        public global::DevExpress.Utils.AppearanceObject Appearance { get => appearanceValue ?? (appearanceValue = new global::DevExpress.Utils.AppearanceObject()); set => appearanceValue = value; }
        public void EndDataUpdate() => EndUpdate();
        public void BeginDataUpdate() => BeginUpdate();
        /// <summary>The focused record (value column).</summary>
        public int FocusedRecord { get => FocusedRecordIndex; set => FocusedRecordIndex = value; }
        /// <summary>The focused row (its tag), or null.</summary>
        public global::DevExpress.XtraVerticalGrid.VGridControlFocusedRow FocusedRow
        {
            get => FocusedBaseRow == null ? null : new global::DevExpress.XtraVerticalGrid.VGridControlFocusedRow { Tag = FocusedBaseRow.Tag };
            set => FocusedBaseRow = value == null ? null : System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.OfType<global::DevExpress.XtraVerticalGrid.Rows.BaseRow>(Rows), r => Equals(r.Tag, value.Tag));
        }
        private object dataSource;
        /// <summary>The records, a column each.</summary>
        public object DataSource { get => dataSource; set { dataSource = value; RowsChanged(); } }

        private System.Collections.IList Records => dataSource is System.ComponentModel.IListSource source ? source.GetList() : dataSource as System.Collections.IList;
        internal override int RecordCount => Records?.Count ?? 0;
        internal override object Record(int index) => index >= 0 && index < RecordCount ? Records[index] : null;

        /// <summary>An unbound row's value: CustomUnboundData gives it, or takes it.</summary>
        internal override object UnboundValue(global::DevExpress.XtraVerticalGrid.Rows.EditorRow row, int record, object value, bool get)
        {
            var e = new global::DevExpress.XtraVerticalGrid.Events.CustomDataEventArgs { Row = row, ListSourceRowIndex = record, IsGetData = get, Value = value as bool? };
            CustomUnboundData?.Invoke(this, e);
            return e.Value;
        }
    }
}
