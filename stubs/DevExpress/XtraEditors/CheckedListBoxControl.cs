// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class CheckedListBoxControl : System.Windows.Forms.CheckedListBox, System.ComponentModel.ISupportInitialize
    {
        public new virtual object DataSource { get => base.DataSource; set => base.DataSource = value; }
        /// <summary>The items; each reads back as a CheckedListBoxItem whose Value is the added object.</summary>
        public new global::DevExpress.XtraEditors.CheckedListBoxControl.ItemCollection Items => (global::DevExpress.XtraEditors.CheckedListBoxControl.ItemCollection)base.Items;
        protected override global::System.Windows.Forms.ListBox.ObjectCollection CreateItemCollection() { return new global::DevExpress.XtraEditors.CheckedListBoxControl.ItemCollection(this); }
        public class ItemCollection : global::System.Windows.Forms.CheckedListBox.ObjectCollection
        {
            public ItemCollection(global::System.Windows.Forms.CheckedListBox owner) : base(owner) { }
            public new global::DevExpress.XtraEditors.Controls.CheckedListBoxItem this[int index]
            {
                get { var item = base[index]; return item as global::DevExpress.XtraEditors.Controls.CheckedListBoxItem ?? new global::DevExpress.XtraEditors.Controls.CheckedListBoxItem { Value = item }; }
                set { base[index] = value; }
            }
        }
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public void CheckAll() { for (var i = 0; i < Items.Count; i++) SetItemChecked(i, true); }
        public void UnCheckAll() { for (var i = 0; i < Items.Count; i++) SetItemChecked(i, false); }
        public bool IsAllSelectedItemsChecked() { return default; }
        public int CheckedItemsCount { get; set; }
        public int ItemCount { get; set; }
        public global::DevExpress.XtraEditors.Controls.CheckedListBoxItem GetItem(int indexItemBelowMouse) { return default; }
        public bool HotTrackItems { get; set; }
        public global::DevExpress.XtraLayout.LayoutControl StyleController { get; set; }
        public global::DevExpress.XtraEditors.HotTrackSelectMode HotTrackSelectMode { get; set; }
        public new event global::DevExpress.XtraEditors.Controls.ItemCheckEventHandler ItemCheck;
            public System.Windows.Forms.SortOrder SortOrder { get => Sorted ? System.Windows.Forms.SortOrder.Ascending : System.Windows.Forms.SortOrder.None; set => Sorted = value != System.Windows.Forms.SortOrder.None; }
        public new event global::DevExpress.XtraEditors.ListBoxDrawItemEventHandler DrawItem;
        /// <summary>Raises the item check event with the item's new state.</summary>
        protected override void OnItemCheck(global::System.Windows.Forms.ItemCheckEventArgs ice)
        {
            base.OnItemCheck(ice);
            ItemCheck?.Invoke(this, new global::DevExpress.XtraEditors.Controls.ItemCheckEventArgs { Index = ice.Index, State = ice.NewValue });
        }
        public new global::DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
    }
}
