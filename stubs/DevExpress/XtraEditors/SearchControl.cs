// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class SearchControl
    {
        public event System.EventHandler VisibleChanged;
        public global::DevExpress.XtraBars.BarManager MenuManager { get; set; }
        public void ResetText() { }
        public string Name { get; set; }
        public global::DevExpress.XtraEditors.Repository.RepositoryItemSearchControl Properties { get; set; } = new global::DevExpress.XtraEditors.Repository.RepositoryItemSearchControl();
        public string Text { get; set; }
        public global::DevExpress.XtraEditors.SearchControlClient Client { get; set; } = new global::DevExpress.XtraEditors.SearchControlClient();
        public void Focus() { }
        public bool Visible { get; set; }
    }
}
