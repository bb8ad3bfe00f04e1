// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class TimeEdit : DevExpress.XtraEditors.ButtonEdit
    {
        public event global::DevExpress.XtraEditors.Controls.SpinEventHandler Spin;
        public string ErrorText { get; set; }
        public new global::DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit Properties => (global::DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit)base.Properties;
        protected override global::DevExpress.XtraEditors.Repository.RepositoryItem CreateRepositoryItem() => new global::DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
        public global::System.DateTime Time
        {
            get => EditValue is global::System.DateTime time ? time : global::System.DateTime.MinValue;
            set => EditValue = value;
        }
    }
}
