// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class MemoExEdit : DevExpress.XtraEditors.PopupBaseEdit
    {
        public new global::DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit Properties => (global::DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit)base.Properties;
        protected override global::DevExpress.XtraEditors.Repository.RepositoryItem CreateRepositoryItem() => new global::DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
    }
}
