// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Popup
{
    /// <summary>The drop-down list of a look-up editor: the selected row of the editor's data source.</summary>
    public class PopupLookUpEditForm
    {
        private readonly DevExpress.XtraEditors.LookUpEdit owner;

        public PopupLookUpEditForm(DevExpress.XtraEditors.LookUpEdit owner)
        {
            this.owner = owner;
        }

        public PopupLookUpEditForm()
        {
        }

        public DevExpress.XtraEditors.LookUpEdit OwnerEdit => owner;

        public int SelectedIndex { get; set; } = -1;

        /// <summary>The value (ValueMember of the row, or the row itself) of the selected row; null when none is selected.</summary>
        public object CurrentValue
        {
            get
            {
                var item = owner?.Properties;
                if (item == null || SelectedIndex < 0) return null;
                var rows = item.DataSource is System.ComponentModel.IListSource source ? source.GetList() : item.DataSource as System.Collections.IEnumerable;
                if (rows == null) return null;
                var index = 0;
                foreach (var row in rows)
                {
                    if (index++ == SelectedIndex)
                    {
                        return string.IsNullOrEmpty(item.ValueMember) ? row : System.ComponentModel.TypeDescriptor.GetProperties(row).Find(item.ValueMember, false)?.GetValue(row);
                    }
                }
                return null;
            }
        }
    }
}
