// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemImageComboBox : DevExpress.XtraEditors.Repository.RepositoryItemComboBox, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public void EndInit() { }
        public void BeginInit() { }
        public global::DevExpress.Utils.ImageCollection SmallImages { get; set; }
        private global::DevExpress.XtraEditors.Controls.ImageComboBoxItemCollection itemsValue;
        public global::DevExpress.XtraEditors.Controls.ImageComboBoxItemCollection Items { get => itemsValue ?? (itemsValue = new global::DevExpress.XtraEditors.Controls.ImageComboBoxItemCollection()); set => itemsValue = value; }
        public global::DevExpress.XtraEditors.Controls.ShowDropDown ShowDropDown { get; set; }
        public global::DevExpress.XtraEditors.Repository.ExportMode ExportMode { get; set; }
    }
}
