// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class MemoEdit : DevExpress.XtraEditors.TextEdit
    {
        public void Copy() { }
        public void SelectAll() { }
        public int SelectionLength { get; set; }
        private global::DevExpress.XtraEditors.MemoEditLines linesValue;
        public global::DevExpress.XtraEditors.MemoEditLines Lines { get => linesValue ?? (linesValue = new global::DevExpress.XtraEditors.MemoEditLines()); set => linesValue = value; }
        public new global::DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit Properties => (global::DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit)base.Properties;
        protected override global::DevExpress.XtraEditors.Repository.RepositoryItem CreateRepositoryItem() => new global::DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
    }
}
