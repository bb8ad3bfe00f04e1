// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemMemoEdit : DevExpress.XtraEditors.Repository.RepositoryItemTextEdit
    {
        public global::System.Windows.Forms.ScrollBars ScrollBars { get; set; }
        public bool WordWrap { get; set; }
    }
}
