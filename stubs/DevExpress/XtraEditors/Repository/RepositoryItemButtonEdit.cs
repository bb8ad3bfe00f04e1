// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemButtonEdit : DevExpress.XtraEditors.Repository.RepositoryItemTextEdit, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public event DevExpress.XtraEditors.Controls.ButtonPressedEventHandler ButtonClick;
        public event DevExpress.XtraEditors.Controls.ButtonPressedEventHandler ButtonPressed;

        /// <summary>Raise the item's own popup events, for the items that have them.</summary>
        internal virtual void RaisePopupQuery(object editor, System.ComponentModel.CancelEventArgs e) { }
        internal virtual void RaisePopupOpened(object editor) { }
        internal virtual void RaisePopupClosed(object editor, DevExpress.XtraEditors.Controls.ClosedEventArgs e) { }

        internal void RaiseButtonPressed(object editor, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ButtonPressed?.Invoke(editor, e);
            ButtonClick?.Invoke(editor, e);
        }
        private global::DevExpress.XtraEditors.Controls.EditorButtonCollection buttonsValue;
        public global::DevExpress.XtraEditors.Controls.EditorButtonCollection Buttons
        {
            get { if (buttonsValue == null) Buttons = new global::DevExpress.XtraEditors.Controls.EditorButtonCollection(); return buttonsValue; }
            set { buttonsValue = value; if (value != null) value.Changed += (s, e) => OnOwnerPropertiesChanged(); OnOwnerPropertiesChanged(); }
        }
        private global::DevExpress.XtraEditors.Controls.TextEditStyles textEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
        /// <summary>Whether the text can be typed (Standard), is shown read-only (DisableTextEditor) or hidden behind the buttons (HideTextEditor).</summary>
        public global::DevExpress.XtraEditors.Controls.TextEditStyles TextEditStyle { get => textEditStyle; set { textEditStyle = value; OnOwnerPropertiesChanged(); } }
        public bool ShowPopupShadow { get; set; }
        public string EditMask { get; set; }
    }
}
