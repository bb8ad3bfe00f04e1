// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class TextEdit : DevExpress.XtraEditors.BaseEdit
    {
        public event DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler ParseEditValue;
        public bool In(global::DevExpress.XtraEditors.TextEdit textEditLoadPoint, global::DevExpress.XtraEditors.TextEdit textEditUnloadPoint, global::DevExpress.XtraEditors.TextEdit textEditRedirect) { return default; }
        public bool In(global::DevExpress.XtraEditors.TextEdit textEditCompany, global::DevExpress.XtraEditors.TextEdit textEditCar, global::DevExpress.XtraEditors.TextEdit textEditTrailer, global::DevExpress.XtraEditors.TextEdit textEditCustomer, global::DevExpress.XtraEditors.TextEdit textEditDriver, global::DevExpress.XtraEditors.TextEdit textEditForwarder) { return default; }
        public bool In(global::DevExpress.XtraEditors.TextEdit textEditType, global::DevExpress.XtraEditors.TextEdit textEditTransportRegNumber) { return default; }
        public bool In(global::DevExpress.XtraEditors.ComboBoxEdit comboBoxChangeOwnership, global::DevExpress.XtraEditors.ComboBoxEdit comboBoxEditTransportType) { return default; }
        public void ClosePopup() { }
        public bool IsEditorActive { get; set; }
        /// <summary>Validates the editor; the stand-in accepts every value.</summary>
        public virtual bool DoValidate() { return true; }
        public int SelectionStart
        {
            get => Inner is System.Windows.Forms.TextBox box ? box.SelectionStart : 0;
            set { if (Inner is System.Windows.Forms.TextBox box) box.SelectionStart = value; }
        }
        public int SelectionLength
        {
            get => Inner is System.Windows.Forms.TextBox box ? box.SelectionLength : 0;
            set { if (Inner is System.Windows.Forms.TextBox box) box.SelectionLength = value; }
        }
        protected void UpdateDisplayText() { }
        public bool ShowToolTips { get; set; }
        public void SelectAll() { }
        /// <summary>Clears the selection, leaving the caret where the selection started.</summary>
        public void DeselectAll() { SelectionLength = 0; }
        public new global::DevExpress.XtraEditors.Repository.RepositoryItemTextEdit Properties => (global::DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)base.Properties;
        protected override global::DevExpress.XtraEditors.Repository.RepositoryItem CreateRepositoryItem() => new global::DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        public virtual string EditorTypeName { get; set; }
        private bool readOnly;

        public bool ReadOnly
        {
            get => readOnly;
            set
            {
                readOnly = value;
                if (Inner is System.Windows.Forms.TextBox box) box.ReadOnly = value;
                else if (Inner != null) Inner.Enabled = !value;
            }
        }

        protected override System.Windows.Forms.Control CreateInner()
        {
            var box = new System.Windows.Forms.TextBox { BorderStyle = System.Windows.Forms.BorderStyle.None };
            box.TextChanged += (s, e) => TakeValue(box.Text);
            return box;
        }
    }
}
