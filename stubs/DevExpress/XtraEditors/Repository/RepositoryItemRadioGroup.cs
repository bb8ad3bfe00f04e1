// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemRadioGroup : DevExpress.XtraEditors.Repository.RepositoryItem, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public event System.EventHandler SelectedIndexChanged;
        private int columns;
        /// <summary>The items' columns; 0 puts them all in one row.</summary>
        public int Columns { get => columns; set { columns = value; OnOwnerPropertiesChanged(); } }
        private global::DevExpress.XtraEditors.Controls.RadioGroupItemCollection itemsValue;
        public global::DevExpress.XtraEditors.Controls.RadioGroupItemCollection Items
        {
            get { if (itemsValue == null) Items = new global::DevExpress.XtraEditors.Controls.RadioGroupItemCollection(); return itemsValue; }
            set { itemsValue = value; if (value != null) value.Changed += (s, e) => OnOwnerPropertiesChanged(); OnOwnerPropertiesChanged(); }
        }
    }
}
