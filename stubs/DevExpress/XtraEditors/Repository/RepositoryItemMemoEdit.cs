// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemMemoEdit : DevExpress.XtraEditors.Repository.RepositoryItemTextEdit
    {
        private global::System.Windows.Forms.ScrollBars scrollBars = global::System.Windows.Forms.ScrollBars.Vertical;
        private bool wordWrap = true;
        public global::System.Windows.Forms.ScrollBars ScrollBars { get => scrollBars; set { scrollBars = value; OnOwnerPropertiesChanged(); } }
        public bool WordWrap { get => wordWrap; set { wordWrap = value; OnOwnerPropertiesChanged(); } }
    }
}
