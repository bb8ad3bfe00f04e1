// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemLookUpEditBase : DevExpress.XtraEditors.Repository.RepositoryItemPopupBaseAutoSearchEdit
    {
        public object DataSource { get; set; }
        public bool ShowFooter { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }

        /// <summary>The data source row whose value member equals the value.</summary>
        public object GetRowByKeyValue(object keyValue)
        {
            var rows = DataSource is System.ComponentModel.IListSource source ? source.GetList() : DataSource as System.Collections.IEnumerable;
            if (rows == null) return null;
            foreach (var row in rows)
            {
                var value = string.IsNullOrEmpty(ValueMember) ? row : System.ComponentModel.TypeDescriptor.GetProperties(row).Find(ValueMember, false)?.GetValue(row);
                if (Equals(value, keyValue)) return row;
            }
            return null;
        }

        /// <summary>The display member of the row whose value member equals the value.</summary>
        public string GetDisplayText(object keyValue)
        {
            var row = GetRowByKeyValue(keyValue);
            if (row == null) return keyValue == null ? string.Empty : System.Convert.ToString(keyValue);
            var text = string.IsNullOrEmpty(DisplayMember) ? row : System.ComponentModel.TypeDescriptor.GetProperties(row).Find(DisplayMember, false)?.GetValue(row);
            return System.Convert.ToString(text);
        }
        /// <summary>Raised when the user enters a value that is not in the list.</summary>
        public event global::DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler ProcessNewValue;
        public void RaiseProcessNewValue(global::DevExpress.XtraEditors.Controls.ProcessNewValueEventArgs e) { ProcessNewValue?.Invoke(this, e); }
    }
}
