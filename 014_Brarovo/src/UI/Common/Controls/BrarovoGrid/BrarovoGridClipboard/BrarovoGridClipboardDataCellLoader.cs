using System.Collections.Generic;
using System.Linq;

namespace Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridClipboard
{
    /// <summary>
    /// Pastes a copied cell value into the focused cell of the focused row.
    /// </summary>
    public class BrarovoGridClipboardDataCellLoader : BrarovoGridClipboardDataLoader
    {
        public override List<int> Load(BrarovoGridClipboard clipboard, BrarovoClipboardData data)
        {
            var indexes = new List<int>();
            var view = clipboard.GridView;
            var column = PastedColumns(view).FirstOrDefault(c => c.Column == view.FocusedColumn);
            var values = data.DataSource.FirstOrDefault();
            var record = view.GetRow(view.FocusedRowHandle);
            if (column == null || values == null || values.Count == 0 || record == null)
                return indexes;
            object value;
            if (!values.TryGetValue(column.BoundedDataId, out value))
                value = values.Values.First();
            SetValue(record, column, value);
            indexes.Add(view.GetDataSourceRowIndex(view.FocusedRowHandle));
            view.RefreshRow(view.FocusedRowHandle);
            return indexes;
        }
    }
}
