// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class MemoEdit : DevExpress.XtraEditors.TextEdit
    {
        public void Copy() { }
        public void SelectAll() { }
        public int SelectionLength { get; set; }
        public string[] Lines
        {
            get => Text.Split(new[] { "\r\n", "\n" }, global::System.StringSplitOptions.None);
            set => Text = string.Join(global::System.Environment.NewLine, value ?? new string[0]);
        }
        public new global::DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit Properties => (global::DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit)base.Properties;
        protected override global::DevExpress.XtraEditors.Repository.RepositoryItem CreateRepositoryItem() => new global::DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
    }
}
