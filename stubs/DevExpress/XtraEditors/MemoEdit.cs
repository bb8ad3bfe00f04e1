// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class MemoEdit : DevExpress.XtraEditors.TextEdit
    {
        public void Copy() { }
        public void SelectAll() { }
        public int SelectionLength { get; set; }
        public global::DevExpress.XtraEditors.MemoEditLines Lines { get; set; } = new global::DevExpress.XtraEditors.MemoEditLines();
        public global::DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit Properties { get; set; } = new global::DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
    }
}
