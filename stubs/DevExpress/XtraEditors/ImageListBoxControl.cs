// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class ImageListBoxControl : DevExpress.XtraEditors.ListBoxControl, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public global::System.Windows.Forms.SortOrder SortOrder { get; set; }
        public global::System.Windows.Forms.ImageList ImageList { get; set; }
        private global::DevExpress.XtraEditors.Controls.ImageListBoxItemCollection itemsValue;
        public new global::DevExpress.XtraEditors.Controls.ImageListBoxItemCollection Items => itemsValue ?? (itemsValue = new global::DevExpress.XtraEditors.Controls.ImageListBoxItemCollection(this));
        /// <summary>The value of the selected item.</summary>
        public new object SelectedValue { get => (SelectedItem as global::DevExpress.XtraEditors.Controls.ImageListBoxItem)?.Value; set { SelectedIndex = Items.FindIndex(i => Equals(i.Value, value)); } }
    }
}
