// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class CheckEdit : DevExpress.XtraEditors.BaseEdit
    {
        public event global::System.EventHandler CheckStateChanged;
        public object ErrorText { get; set; }
        public void Toggle() { }
        public event global::DevExpress.XtraEditors.Controls.ChangingEventHandler EditValueChanging;
        public global::DevExpress.XtraBars.BarManager MenuManager { get; set; }
        public bool EditValue { get; set; }
        public event global::System.EventHandler EditValueChanged;
        public global::DevExpress.XtraLayout.LayoutControl StyleController { get; set; }
        public bool AutoSizeInLayoutControl { get; set; }
        public string ToolTip { get; set; }
        public event global::System.EventHandler CheckedChanged;
        public global::DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit Properties { get; set; } = new global::DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
        public global::System.Windows.Forms.CheckState CheckState { get; set; }
        public bool Checked { get; set; }
    }
}
