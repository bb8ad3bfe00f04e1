// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class CheckedListBoxControl : System.Windows.Forms.CheckedListBox, System.ComponentModel.ISupportInitialize
    {
        public new virtual object DataSource { get => base.DataSource; set => base.DataSource = value; }
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public void CheckAll() { }
        public void UnCheckAll() { }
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
    }
}
