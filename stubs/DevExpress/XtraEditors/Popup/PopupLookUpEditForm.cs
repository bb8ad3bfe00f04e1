// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Popup
{
    /// <summary>The drop-down list of a look-up editor: a list of the rows it shows (its columns, or the display member); a click on a row picks it.</summary>
    public class PopupLookUpEditForm
    {
        private readonly DevExpress.XtraEditors.LookUpEditBase owner;

        public PopupLookUpEditForm(DevExpress.XtraEditors.LookUpEdit owner) : this((DevExpress.XtraEditors.LookUpEditBase)owner) { }

        internal PopupLookUpEditForm(DevExpress.XtraEditors.LookUpEditBase owner)
        {
            this.owner = owner;
            View = new System.Windows.Forms.ListView
            {
                View = System.Windows.Forms.View.Details, FullRowSelect = true, HideSelection = false, MultiSelect = false,
                HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None,
            };
            View.MouseClick += (s, e) =>
            {
                var item = View.GetItemAt(e.X, e.Y);
                if (item == null) return;
                SelectedIndex = item.Index;
                owner.ClosePopup();
            };
        }

        public PopupLookUpEditForm()
        {
        }

        public DevExpress.XtraEditors.LookUpEdit OwnerEdit => owner as DevExpress.XtraEditors.LookUpEdit;

        /// <summary>The list shown in the drop-down.</summary>
        internal System.Windows.Forms.ListView View { get; }

        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase Item => (DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)((DevExpress.XtraEditors.BaseEdit)owner).Properties;

        /// <summary>The selected row among those shown; -1 for none. A place past the last row selects the last.</summary>
        public int SelectedIndex
        {
            get => View == null || View.SelectedIndices.Count == 0 ? -1 : View.SelectedIndices[0];
            set
            {
                if (View == null) return;
                var index = System.Math.Min(value, View.Items.Count - 1);
                View.SelectedIndices.Clear();
                if (index < 0) return;
                View.Items[index].Selected = true;
                View.Items[index].Focused = true;
                View.EnsureVisible(index);
            }
        }

        /// <summary>The value (ValueMember of the row, or the row itself) of the selected row; null when none is selected.</summary>
        public object CurrentValue
        {
            get
            {
                var index = SelectedIndex;
                if (owner == null || index < 0) return null;
                var row = owner.VisibleRows()[index];
                return Item.GetRowValue(row, Item.GetRows()[row]);
            }
        }

        /// <summary>Fills the list with the rows the editor shows, none selected.</summary>
        internal void ShowRows()
        {
            var lookUp = Item as DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit;
            var columns = new System.Collections.Generic.List<DevExpress.XtraEditors.Controls.LookUpColumnInfo>();
            if (lookUp != null) columns.AddRange(lookUp.Columns.FindAll(c => c.Visible));
            if (columns.Count == 0) columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo(Item.DisplayMember ?? string.Empty));
            var rows = Item.GetRows();
            View.BeginUpdate();
            View.Items.Clear();
            View.Columns.Clear();
            View.HeaderStyle = lookUp != null && lookUp.ShowHeader ? System.Windows.Forms.ColumnHeaderStyle.Nonclickable : System.Windows.Forms.ColumnHeaderStyle.None;
            var total = 0;
            // Column widths share the list's width in proportion (20 for a column that names none).
            columns.ForEach(c => total += c.Width > 0 ? c.Width : 20);
            var width = System.Math.Max(owner.Width, lookUp?.PopupWidth ?? 0) - 24;
            foreach (var column in columns) View.Columns.Add(column.Caption ?? string.Empty, width * (column.Width > 0 ? column.Width : 20) / total);
            foreach (var index in owner.VisibleRows())
            {
                var row = rows[index];
                var cells = columns.ConvertAll(c => System.Convert.ToString(Item.GetFieldValue(index, row, c.FieldName)) ?? string.Empty);
                View.Items.Add(new System.Windows.Forms.ListViewItem(cells.ToArray()));
            }
            View.EndUpdate();
        }
    }
}
