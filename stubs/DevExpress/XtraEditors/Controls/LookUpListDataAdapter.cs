// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Controls
{
    /// <summary>Feeds a lookup editor's list from its data source, filtered by the typed prefix.</summary>
    public class LookUpListDataAdapter
    {
        public LookUpListDataAdapter(global::DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit item) { Item = item; }

        public global::DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit Item { get; }

        /// <summary>The text typed so far, used by the filter.</summary>
        public string FilterPrefix { get; set; }

        protected virtual global::DevExpress.Data.Filtering.CriteriaOperator CreateFilterCriteria() { return null; }

        protected virtual object GetUnboundData(string propName, int index, object value) { return value; }

        public void RefreshData() { }
    }
}
