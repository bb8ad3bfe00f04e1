// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemButtonEdit : DevExpress.XtraEditors.Repository.RepositoryItemTextEdit, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public event DevExpress.XtraEditors.Controls.ButtonPressedEventHandler ButtonClick;
        public event DevExpress.XtraEditors.Controls.ButtonPressedEventHandler ButtonPressed;

        internal void RaiseButtonPressed(object editor, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ButtonPressed?.Invoke(editor, e);
            ButtonClick?.Invoke(editor, e);
        }
        private global::DevExpress.XtraEditors.Controls.EditorButtonCollection buttonsValue;
        public global::DevExpress.XtraEditors.Controls.EditorButtonCollection Buttons { get => buttonsValue ?? (buttonsValue = new global::DevExpress.XtraEditors.Controls.EditorButtonCollection()); set => buttonsValue = value; }
        public global::DevExpress.XtraEditors.Controls.TextEditStyles TextEditStyle { get; set; }
        public bool ShowPopupShadow { get; set; }
        public string EditMask { get; set; }
    }
}
