// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
using System.Collections.Generic;

namespace DevExpress.XtraRichEdit.API.Native
{
    public class TableRow
    {
        internal TableRow(Table table)
        {
            Table = table;
        }

        public Table Table { get; }
        internal List<TableCell> Cells { get; } = new List<TableCell>();
        public TableCell FirstCell => Cells[0];
        public TableCell LastCell => Cells[Cells.Count - 1];
        public TableRowAlignment TableRowAlignment { get; set; }
    }
}
