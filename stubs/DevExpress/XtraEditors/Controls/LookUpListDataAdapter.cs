// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Controls
{
    /// <summary>Feeds a lookup editor's list from its data source, filtered by the criteria made from the typed prefix.</summary>
    public class LookUpListDataAdapter
    {
        public LookUpListDataAdapter(global::DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit item) { Item = item; }

        public global::DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit Item { get; }

        /// <summary>The text typed so far, used by the filter.</summary>
        public string FilterPrefix { get; set; } = string.Empty;

        /// <summary>The filter of the list; none by default.</summary>
        protected virtual global::DevExpress.Data.Filtering.CriteriaOperator CreateFilterCriteria() { return null; }

        /// <summary>The value of a field that is no property of the row.</summary>
        protected virtual object GetUnboundData(string propName, int index, object value) { return null; }

        private readonly System.Collections.Generic.List<int> visibleRows = new System.Collections.Generic.List<int>();
        /// <summary>The rows were not filtered since the data or the filter changed.</summary>
        private bool stale = true;

        /// <summary>The data source's rows the list shows, by their place in the data source.</summary>
        internal System.Collections.Generic.List<int> VisibleRows
        {
            get
            {
                if (stale) Filter();
                return visibleRows;
            }
        }

        /// <summary>Reads the data source again and filters it.</summary>
        public void RefreshData() { Refilter(); }

        /// <summary>Filters the rows again: at once while the list is open, else when it is next shown.</summary>
        protected void Refilter()
        {
            stale = true;
            if (Item.OwnerEdit is global::DevExpress.XtraEditors.LookUpEditBase edit && edit.IsPopupOpen) Filter();
        }

        /// <summary>Keeps the rows that meet the filter criteria and shows them in the open list.</summary>
        internal void Filter()
        {
            var criteria = CreateFilterCriteria();
            var rows = Item.GetRows();
            visibleRows.Clear();
            for (var i = 0; i < rows.Count; i++)
            {
                var index = i;
                if (global::DevExpress.Data.Filtering.CriteriaOperator.Fits(criteria, name => GetFieldValue(index, rows[index], name))) visibleRows.Add(i);
            }
            stale = false;
            (Item.OwnerEdit as global::DevExpress.XtraEditors.LookUpEditBase)?.ShowPopupRows();
        }

        /// <summary>A field of a row: its property, or the unbound data given for it.</summary>
        internal object GetFieldValue(int index, object row, string field)
        {
            var property = row == null || string.IsNullOrEmpty(field) ? null : System.ComponentModel.TypeDescriptor.GetProperties(row).Find(field, false);
            return property != null ? property.GetValue(row) : string.IsNullOrEmpty(field) ? row : GetUnboundData(field, index, row);
        }
    }
}
