// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemRadioGroup : DevExpress.XtraEditors.Repository.RepositoryItem, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public event System.EventHandler SelectedIndexChanged;
        public int Columns { get; set; }
        private global::DevExpress.XtraEditors.Controls.RadioGroupItemCollection itemsValue;
        public global::DevExpress.XtraEditors.Controls.RadioGroupItemCollection Items { get => itemsValue ?? (itemsValue = new global::DevExpress.XtraEditors.Controls.RadioGroupItemCollection()); set => itemsValue = value; }
    }
}
