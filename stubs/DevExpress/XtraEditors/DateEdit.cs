// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class DateEdit : DevExpress.XtraEditors.PopupBaseEdit
    {
        public global::DevExpress.Utils.ToolTipController ToolTipController { get; set; }
        public void AssertDate() { }
        public global::DevExpress.XtraLayout.LayoutControl StyleController { get; set; }
        public event System.EventHandler EditValueChanged;
        public global::System.DateTime? DateTime { get; set; }
        public object EditValue { get; set; }
        public global::DevExpress.XtraEditors.Repository.RepositoryItemDateEdit Properties { get; set; } = new global::DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
    }
}
