// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    /// <summary>A search box: each change of its text applies the client's criterion of the new text.</summary>
    public class SearchControl : global::DevExpress.XtraEditors.TextEdit, global::DevExpress.Utils.ISearchControl
    {
        private global::DevExpress.Utils.ISearchControlClient client;

        public global::DevExpress.Utils.ISearchControlClient Client
        {
            get => client;
            set
            {
                client = value;
                client?.SetSearchControl(this);
            }
        }

        public new global::DevExpress.XtraEditors.Repository.RepositoryItemSearchControl Properties => (global::DevExpress.XtraEditors.Repository.RepositoryItemSearchControl)base.Properties;
        protected override global::DevExpress.XtraEditors.Repository.RepositoryItem CreateRepositoryItem() => new global::DevExpress.XtraEditors.Repository.RepositoryItemSearchControl();

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            if (client == null)
                return;
            var provider = client.CreateSearchProvider();
            if (provider != null)
            {
                provider.SearchText = Text;
                client.ApplyFindFilter(provider.GetCriteriaInfo());
            }
        }
    }
}
