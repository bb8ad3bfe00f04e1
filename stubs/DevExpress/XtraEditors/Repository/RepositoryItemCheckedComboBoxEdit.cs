// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCheckedComboBoxEdit : DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        /// <summary>The text shows the checked items; it is not typed.</summary>
        public RepositoryItemCheckedComboBoxEdit() { TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor; }
        public event global::System.ComponentModel.CancelEventHandler QueryPopUp;
        internal override void RaisePopupQuery(object editor, System.ComponentModel.CancelEventArgs e) => QueryPopUp?.Invoke(editor, e);
        public string ValueMember { get; set; }
        public bool SelectAllItemVisible { get; set; }
        public string DisplayMember { get; set; }
        private global::DevExpress.XtraEditors.Controls.CheckedListBoxItemCollection itemsValue;
        public global::DevExpress.XtraEditors.Controls.CheckedListBoxItemCollection Items { get => itemsValue ?? (itemsValue = new global::DevExpress.XtraEditors.Controls.CheckedListBoxItemCollection(() => (OwnerEdit as global::DevExpress.XtraEditors.CheckedComboBoxEdit)?.OnItemCheckStateChanged())); set => itemsValue = value; }
        public object DataSource { get; set; }
        public char SeparatorChar { get; set; }
        public int DropDownRows { get; set; }
        public bool IncrementalSearch { get; set; }
        public bool ShowButtons { get; set; }
        public global::DevExpress.XtraEditors.Controls.CheckedListBoxItemCollection GetItems() => Items;
        public string SelectAllItemCaption { get; set; }
        public global::DevExpress.XtraEditors.Repository.EditValueTypeCollection EditValueType { get; set; }
        public bool SynchronizeEditValueWithCheckedItems { get; set; } = true;
    }
}
