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
        public event global::DevExpress.XtraEditors.CustomItemDisplayTextEventHandler CustomItemDisplayText;
        /// <summary>The text an item is listed with, as CustomItemDisplayText gives it.</summary>
        internal string GetItemText(object editor, object value, string text)
        {
            var e = new global::DevExpress.XtraEditors.CustomItemDisplayTextEventArgs { Value = value, DisplayText = text };
            CustomItemDisplayText?.Invoke(editor, e);
            return e.DisplayText;
        }
        public void EndInit() { }
        public void BeginInit() { }
        public event global::System.ComponentModel.CancelEventHandler QueryPopUp;
        public event global::System.EventHandler SelectedValueChanged;
        public event global::DevExpress.XtraEditors.ListBoxDrawItemEventHandler DrawItem;
        public bool PopupSizeable { get; set; }
        public bool Enabled { get; set; }
        private global::DevExpress.XtraEditors.Repository.RepositoryItemComboBoxProperties propertiesValue;
        public global::DevExpress.XtraEditors.Repository.RepositoryItemComboBoxProperties Properties { get => propertiesValue ?? (propertiesValue = new global::DevExpress.XtraEditors.Repository.RepositoryItemComboBoxProperties()); set => propertiesValue = value; }
        public int DropDownRows { get; set; }
        public bool AutoComplete { get; set; }
        public bool Sorted { get; set; }
        public event global::System.EventHandler Popup;
        internal override void RaisePopupQuery(object editor, System.ComponentModel.CancelEventArgs e) => QueryPopUp?.Invoke(editor, e);
        internal override void RaisePopupOpened(object editor) => Popup?.Invoke(editor, System.EventArgs.Empty);
        internal override void RaisePopupClosed(object editor, DevExpress.XtraEditors.Controls.ClosedEventArgs e) => Closed?.Invoke(editor, e);
        private global::DevExpress.XtraEditors.Controls.ComboBoxItemCollection itemsValue;
        public global::DevExpress.XtraEditors.Controls.ComboBoxItemCollection Items { get => itemsValue ?? (itemsValue = new global::DevExpress.XtraEditors.Controls.ComboBoxItemCollection()); set => itemsValue = value; }
        public global::DevExpress.Utils.DefaultBoolean ShowToolTipForTrimmedText { get; set; }
        public bool UseReadOnlyAppearance { get; set; }
        public bool HotTrackItems { get; set; }
    }
}
