// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class ComboBoxEdit : DevExpress.XtraEditors.ButtonEdit
    {
        public bool ShowToolTips { get; set; }
        public global::DevExpress.Utils.ToolTipController ToolTipController { get; set; }
        public global::DevExpress.XtraBars.BarManager MenuManager { get; set; }
        public void SendKey(global::System.Windows.Forms.KeyEventArgs keyEventArgs) { }
        public bool ReadOnly { get; set; }
        public event global::DevExpress.XtraEditors.ListBoxDrawItemEventHandler DrawItem;
        public global::DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; set; } = new global::DevExpress.LookAndFeel.UserLookAndFeel();
        public event DevExpress.XtraEditors.Controls.ClosedEventHandler Closed;
        public event System.EventHandler Popup;
        public event global::System.EventHandler PropertiesChanged;
        public event global::DevExpress.XtraEditors.Controls.ButtonPressedEventHandler ButtonClick;
        public string ToolTip { get; set; }
        public bool EnterMoveNextControl { get; set; }
        public event DevExpress.XtraEditors.Controls.ButtonPressedEventHandler ButtonPressed;
        public event DevExpress.XtraEditors.Controls.ChangingEventHandler EditValueChanging;
        public event global::System.EventHandler SelectedValueChanged;
        public global::DevExpress.XtraLayout.LayoutControl StyleController { get; set; }
        public event global::System.EventHandler SelectedIndexChanged;
        public event System.EventHandler EditValueChanged;
        public void ShowPopup() { }
        public object EditValue { get; set; }
        public int SelectedIndex { get; set; }
        public object SelectedItem { get; set; }
        public global::DevExpress.XtraEditors.Repository.RepositoryItemComboBox Properties { get; set; } = new global::DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
    }
}
