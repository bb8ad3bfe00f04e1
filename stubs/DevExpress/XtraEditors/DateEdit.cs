// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class DateEdit : DevExpress.XtraEditors.PopupBaseEdit
    {
        public void AssertDate() { }
        public global::System.DateTime? DateTime { get; set; }
        public global::DevExpress.XtraEditors.Repository.RepositoryItemDateEdit Properties { get; set; } = new global::DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
    }
}
