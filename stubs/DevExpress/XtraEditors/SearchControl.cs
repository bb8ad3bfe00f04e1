// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class SearchControl
    {
        public event System.EventHandler VisibleChanged;
        public global::DevExpress.XtraBars.BarManager MenuManager { get; set; }
        public void ResetText() { }
        public string Name { get; set; }
        private global::DevExpress.XtraEditors.Repository.RepositoryItemSearchControl propertiesValue;
        public global::DevExpress.XtraEditors.Repository.RepositoryItemSearchControl Properties { get => propertiesValue ?? (propertiesValue = new global::DevExpress.XtraEditors.Repository.RepositoryItemSearchControl()); set => propertiesValue = value; }
        public string Text { get; set; }
        private global::DevExpress.XtraEditors.SearchControlClient clientValue;
        public global::DevExpress.XtraEditors.SearchControlClient Client { get => clientValue ?? (clientValue = new global::DevExpress.XtraEditors.SearchControlClient()); set => clientValue = value; }
        public void Focus() { }
        public bool Visible { get; set; }
    }
}
