// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class ComboBoxEdit : DevExpress.XtraEditors.ButtonEdit
    {
        public void SendKey(global::System.Windows.Forms.KeyEventArgs keyEventArgs) { }
        public event global::DevExpress.XtraEditors.ListBoxDrawItemEventHandler DrawItem;
        public global::DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; set; } = new global::DevExpress.LookAndFeel.UserLookAndFeel();
        public event DevExpress.XtraEditors.Controls.ClosedEventHandler Closed;
        public event System.EventHandler Popup;
        public event global::System.EventHandler PropertiesChanged;
        public bool EnterMoveNextControl { get; set; }
        public event DevExpress.XtraEditors.Controls.ButtonPressedEventHandler ButtonPressed;
        public event global::System.EventHandler SelectedValueChanged;
        public event global::System.EventHandler SelectedIndexChanged;
        public void ShowPopup() { }
        public int SelectedIndex { get; set; }
        public object SelectedItem { get; set; }
        public global::DevExpress.XtraEditors.Repository.RepositoryItemComboBox Properties { get; set; } = new global::DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
    }
}
