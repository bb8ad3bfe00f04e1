// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class TimeEdit : DevExpress.XtraEditors.ButtonEdit
    {
        public event global::DevExpress.XtraEditors.Controls.SpinEventHandler Spin;
        public string ErrorText { get; set; }
        public event global::System.EventHandler Modified;
        public global::DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit Properties { get; set; } = new global::DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
        public global::System.DateTime Time { get; set; }
        public global::System.EventHandler EditValueChanged { get; set; }
    }
}
