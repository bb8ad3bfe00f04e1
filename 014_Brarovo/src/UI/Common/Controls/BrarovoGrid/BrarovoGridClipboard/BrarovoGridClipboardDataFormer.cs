using System.Collections.Generic;
using System.Linq;

using DevExpress.XtraGrid.Views.Grid;

namespace Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridClipboard
{
    /// <summary>
    /// Takes whole rows to the clipboard: each selected row's copyable columns by BoundedDataId.
    /// </summary>
    public class BrarovoGridClipboardDataFormer
    {
        public virtual BrarovoClipboardData Form(GridView view, IEnumerable<int> rowHandles)
        {
            var data = new BrarovoClipboardData();
            var columns = CopiedColumns(view).ToList();
            foreach (var rowHandle in rowHandles)
            {
                var values = new Dictionary<string, object>();
                foreach (var column in columns)
                    values[column.BoundedDataId] = view.GetRowCellValue(rowHandle, column.Column);
                data.DataSource.Add(values);
            }
            return data;
        }

        protected static IEnumerable<IBrarovoGridClipboardColumn> CopiedColumns(GridView view)
        {
            return view.Columns.OfType<IBrarovoGridClipboardColumn>()
                .Where(column => column.AllowCopy && !string.IsNullOrEmpty(column.BoundedDataId));
        }
    }
}
