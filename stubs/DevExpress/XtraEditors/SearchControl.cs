// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class SearchControl : global::DevExpress.XtraEditors.TextEdit
    {
        private global::DevExpress.XtraEditors.SearchControlClient clientValue;
        public global::DevExpress.XtraEditors.SearchControlClient Client { get => clientValue ?? (clientValue = new global::DevExpress.XtraEditors.SearchControlClient()); set => clientValue = value; }
        public new global::DevExpress.XtraEditors.Repository.RepositoryItemSearchControl Properties => (global::DevExpress.XtraEditors.Repository.RepositoryItemSearchControl)base.Properties;
        protected override global::DevExpress.XtraEditors.Repository.RepositoryItem CreateRepositoryItem() => new global::DevExpress.XtraEditors.Repository.RepositoryItemSearchControl();
    }
}
