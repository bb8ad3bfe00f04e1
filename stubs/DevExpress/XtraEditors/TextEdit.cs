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
        public global::DevExpress.XtraBars.BarManager MenuManager { get; set; }
        public void ClosePopup() { }
        public bool IsEditorActive { get; set; }
        public void DoValidate() { }
        public global::DevExpress.Utils.ToolTipController ToolTipController { get; set; }
        public bool ShowToolTips { get; set; }
        public string ToolTip { get; set; }
        public void SelectAll() { }
        public global::DevExpress.XtraLayout.LayoutControl StyleController { get; set; }
        public global::DevExpress.XtraEditors.Repository.RepositoryItemTextEdit Properties { get; set; } = new global::DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        public virtual string EditorTypeName { get; set; }
        public bool ReadOnly { get => ((System.Windows.Forms.TextBox)Inner).ReadOnly; set => ((System.Windows.Forms.TextBox)Inner).ReadOnly = value; }

        protected override System.Windows.Forms.Control CreateInner()
        {
            var box = new System.Windows.Forms.TextBox { BorderStyle = System.Windows.Forms.BorderStyle.None };
            box.TextChanged += (s, e) => TakeValue(box.Text);
            return box;
        }
    }
}
