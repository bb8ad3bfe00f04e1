// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemLookUpEdit : DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public bool ShowLines { get; set; }
        public bool HotTrackItems { get; set; }
        public int DropDownRows { get; set; }
        private global::DevExpress.XtraEditors.Controls.LookUpColumnInfoCollection columnsValue;
        public global::DevExpress.XtraEditors.Controls.LookUpColumnInfoCollection Columns { get => columnsValue ?? (columnsValue = new global::DevExpress.XtraEditors.Controls.LookUpColumnInfoCollection()); set => columnsValue = value; }
        public bool ShowHeader { get; set; }
        public int SortColumnIndex { get; set; }
        public virtual void Assign(global::DevExpress.XtraEditors.Repository.RepositoryItem item) { }
        /// <summary>A field of a row: its property, or the data adapter's unbound data for it.</summary>
        internal override object GetFieldValue(int index, object row, string field) => DataAdapter.GetFieldValue(index, row, field);
        protected virtual void RaiseCustomDrawCell(global::DevExpress.XtraEditors.Controls.LookUpCustomDrawCellArgs e) { }
        public bool PopupSizeable { get; set; }
        public int PopupWidth { get; set; }
        private global::DevExpress.XtraEditors.Controls.LookUpListDataAdapter dataAdapter;
        /// <summary>The adapter that feeds the drop-down list (made on first use).</summary>
        public global::DevExpress.XtraEditors.Controls.LookUpListDataAdapter DataAdapter => dataAdapter ?? (dataAdapter = CreateDataAdapter());
        protected virtual global::DevExpress.XtraEditors.Controls.LookUpListDataAdapter CreateDataAdapter() { return new global::DevExpress.XtraEditors.Controls.LookUpListDataAdapter(this); }
            /// <summary>Raised after the drop-down list of an editor of this item closes.</summary>
        public event global::DevExpress.XtraEditors.Controls.ClosedEventHandler Closed;
        public void RaiseClosed(object sender, global::DevExpress.XtraEditors.Controls.ClosedEventArgs e) { Closed?.Invoke(sender, e); }
        internal override void RaisePopupClosed(object editor, global::DevExpress.XtraEditors.Controls.ClosedEventArgs e) => RaiseClosed(editor, e);
        private global::DevExpress.Utils.AppearanceObject appearanceDropDownValue, appearanceDropDownHeaderValue;
        public global::DevExpress.Utils.AppearanceObject AppearanceDropDown { get => appearanceDropDownValue ?? (appearanceDropDownValue = new global::DevExpress.Utils.AppearanceObject()); set => appearanceDropDownValue = value; }
        public global::DevExpress.Utils.AppearanceObject AppearanceDropDownHeader { get => appearanceDropDownHeaderValue ?? (appearanceDropDownHeaderValue = new global::DevExpress.Utils.AppearanceObject()); set => appearanceDropDownHeaderValue = value; }
    }
}
