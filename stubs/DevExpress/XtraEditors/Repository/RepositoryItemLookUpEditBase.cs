// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemLookUpEditBase : DevExpress.XtraEditors.Repository.RepositoryItemPopupBaseAutoSearchEdit
    {
        public object DataSource { get; set; }
        public bool ShowFooter { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }

        /// <summary>The rows of the data source (none without one).</summary>
        internal System.Collections.Generic.List<object> GetRows()
        {
            var rows = new System.Collections.Generic.List<object>();
            if ((DataSource is System.ComponentModel.IListSource source ? source.GetList() : DataSource as System.Collections.IEnumerable) is System.Collections.IEnumerable list)
                foreach (var row in list) rows.Add(row);
            return rows;
        }

        /// <summary>A field of a row by name (the row itself for no name).</summary>
        internal virtual object GetFieldValue(int index, object row, string field)
        {
            if (string.IsNullOrEmpty(field)) return row;
            return row == null ? null : System.ComponentModel.TypeDescriptor.GetProperties(row).Find(field, false)?.GetValue(row);
        }

        /// <summary>The value a row stands for: its value member, or the row itself.</summary>
        internal object GetRowValue(int index, object row) => GetFieldValue(index, row, ValueMember);

        /// <summary>The text a row is shown with: its display member.</summary>
        internal string GetRowText(int index, object row) => System.Convert.ToString(GetFieldValue(index, row, DisplayMember)) ?? string.Empty;

        /// <summary>The place of the row whose value member equals the value; -1 when none does.</summary>
        internal int IndexOfValue(object keyValue)
        {
            var rows = GetRows();
            for (var i = 0; i < rows.Count; i++)
                if (Equals(GetRowValue(i, rows[i]), keyValue)) return i;
            return -1;
        }

        /// <summary>The data source row whose value member equals the value.</summary>
        public object GetRowByKeyValue(object keyValue)
        {
            var index = IndexOfValue(keyValue);
            return index < 0 ? null : GetRows()[index];
        }

        /// <summary>The display member of the row whose value member equals the value.</summary>
        public string GetDisplayText(object keyValue)
        {
            var index = IndexOfValue(keyValue);
            if (index < 0 || GetRows()[index] == null) return keyValue == null ? string.Empty : System.Convert.ToString(keyValue);
            return GetRowText(index, GetRows()[index]);
        }
        /// <summary>Raised when the user enters a value that is not in the list.</summary>
        public event global::DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler ProcessNewValue;
        public void RaiseProcessNewValue(global::DevExpress.XtraEditors.Controls.ProcessNewValueEventArgs e) { ProcessNewValue?.Invoke(this, e); }
    }
}
