// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCheckedComboBoxEdit : DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public event global::DevExpress.XtraEditors.Controls.ChangingEventHandler EditValueChanging;
        public event global::System.ComponentModel.CancelEventHandler QueryPopUp;
        public event global::DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler CustomDisplayText;
        public event global::System.EventHandler EditValueChanged;
        public string ValueMember { get; set; }
        public bool SelectAllItemVisible { get; set; }
        public global::System.Drawing.Size PopupFormSize { get; set; }
        public string Name { get; set; }
        public string DisplayMember { get; set; }
        public object Buttons { get; set; }
        public object Items { get; set; }
        public object DataSource { get; set; }
        public char SeparatorChar { get; set; }
    }
}
