using System.Collections.Generic;
using System.Linq;

using DevExpress.XtraGrid.Views.Grid;

namespace Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridClipboard
{
    /// <summary>
    /// Takes only the focused cell of each selected row to the clipboard.
    /// </summary>
    public class BrarovoGridClipboardDataCellFormer : BrarovoGridClipboardDataFormer
    {
        public override BrarovoClipboardData Form(GridView view, IEnumerable<int> rowHandles)
        {
            var data = new BrarovoClipboardData();
            var column = CopiedColumns(view).FirstOrDefault(c => c.Column == view.FocusedColumn);
            if (column == null)
                return data;
            foreach (var rowHandle in rowHandles)
                data.DataSource.Add(new Dictionary<string, object> { { column.BoundedDataId, view.GetRowCellValue(rowHandle, column.Column) } });
            return data;
        }
    }
}
