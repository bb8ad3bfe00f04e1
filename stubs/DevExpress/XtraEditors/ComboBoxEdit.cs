// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class ComboBoxEdit : DevExpress.XtraEditors.PopupBaseEdit
    {
        public void SendKey(global::System.Windows.Forms.KeyEventArgs keyEventArgs) { }
        public event global::DevExpress.XtraEditors.ListBoxDrawItemEventHandler DrawItem;
        private global::DevExpress.LookAndFeel.UserLookAndFeel lookAndFeelValue;
        public global::DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get => lookAndFeelValue ?? (lookAndFeelValue = new global::DevExpress.LookAndFeel.UserLookAndFeel()); set => lookAndFeelValue = value; }
        public event DevExpress.XtraEditors.Controls.ClosedEventHandler Closed;
        public event System.EventHandler Popup;
        public event global::System.EventHandler SelectedValueChanged;
        public event global::System.EventHandler SelectedIndexChanged;
        public int SelectedIndex
        {
            get => Properties.Items.IndexOf(SelectedItem);
            set => SelectedItem = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null;
        }

        public virtual object SelectedItem { get => EditValue; set => EditValue = value; }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            SelectedIndexChanged?.Invoke(this, System.EventArgs.Empty);
            SelectedValueChanged?.Invoke(this, System.EventArgs.Empty);
        }
        public new global::DevExpress.XtraEditors.Repository.RepositoryItemComboBox Properties => (global::DevExpress.XtraEditors.Repository.RepositoryItemComboBox)base.Properties;
        protected override global::DevExpress.XtraEditors.Repository.RepositoryItem CreateRepositoryItem() => new global::DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
    }
}
