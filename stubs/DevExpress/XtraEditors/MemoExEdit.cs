// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class MemoExEdit : DevExpress.XtraEditors.PopupBaseEdit
    {
        public global::DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit Properties { get; set; } = new global::DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
    }
}
