// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemComboBox : DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public event global::System.EventHandler SelectedIndexChanged;
        public event global::DevExpress.XtraEditors.Controls.ClosedEventHandler Closed;
        public bool ImmediatePopup { get; set; }
        public event global::DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler CustomDisplayText;
        public event global::DevExpress.XtraEditors.Controls.ButtonPressedEventHandler ButtonClick;
        public event global::DevExpress.XtraEditors.CustomItemDisplayTextEventHandler CustomItemDisplayText;
        public void EndInit() { }
        public void BeginInit() { }
        public event global::System.ComponentModel.CancelEventHandler QueryPopUp;
        public event global::System.EventHandler SelectedValueChanged;
        public event global::DevExpress.XtraEditors.Controls.ChangingEventHandler EditValueChanging;
        public event global::DevExpress.XtraEditors.ListBoxDrawItemEventHandler DrawItem;
        public bool PopupSizeable { get; set; }
        public bool Enabled { get; set; }
        public string NullText { get; set; }
        public global::DevExpress.XtraEditors.Repository.RepositoryItemComboBoxProperties Properties { get; set; } = new global::DevExpress.XtraEditors.Repository.RepositoryItemComboBoxProperties();
        public int DropDownRows { get; set; }
        public bool AutoComplete { get; set; }
        public bool ValidateOnEnterKey { get; set; }
        public bool Sorted { get; set; }
        public event global::System.EventHandler EditValueChanged;
        public event global::System.EventHandler Popup;
        public string Name { get; set; }
        public global::DevExpress.XtraEditors.Controls.EditorButtonCollection Buttons { get; set; } = new global::DevExpress.XtraEditors.Controls.EditorButtonCollection();
        public global::DevExpress.XtraEditors.Controls.ComboBoxItemCollection Items { get; set; } = new global::DevExpress.XtraEditors.Controls.ComboBoxItemCollection();
        public global::DevExpress.XtraEditors.Controls.TextEditStyles TextEditStyle { get; set; }
        public global::DevExpress.Utils.DefaultBoolean ShowToolTipForTrimmedText { get; set; }
        public bool UseReadOnlyAppearance { get; set; }
        public global::DevExpress.Utils.AppearanceObject Appearance { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public bool HotTrackItems { get; set; }
        public bool ShowPopupShadow { get; set; }
    }
}
