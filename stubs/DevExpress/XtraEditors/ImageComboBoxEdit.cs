// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    /// <summary>A combo box of items with descriptions: the list shows the descriptions, the value is the picked item's Value.</summary>
    public class ImageComboBoxEdit : DevExpress.XtraEditors.ComboBoxEdit
    {
        public new global::DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox Properties => (global::DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox)base.Properties;
        protected override global::DevExpress.XtraEditors.Repository.RepositoryItem CreateRepositoryItem() => new global::DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
        protected override System.Collections.IList ItemList => Properties.Items;
        protected override object ItemValue(object item) => ((global::DevExpress.XtraEditors.Controls.ImageComboBoxItem)item).Value;
        protected override string ItemText(object item) => ((global::DevExpress.XtraEditors.Controls.ImageComboBoxItem)item).Description ?? System.Convert.ToString(ItemValue(item));
        protected override bool TextTyped => false;
        /// <summary>The item whose Value is the value.</summary>
        public override object SelectedItem
        {
            get => Properties.Items.Find(item => Equals(item.Value, EditValue));
            set => EditValue = value is global::DevExpress.XtraEditors.Controls.ImageComboBoxItem item ? item.Value : value;
        }
    }
}
