// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
using System.Collections.Generic;

namespace DevExpress.XtraRichEdit.API.Native
{
    public class Table
    {
        internal List<TableRow> Rows { get; } = new List<TableRow>();
        public DocumentRange Range { get; internal set; }
        public TableRow FirstRow => Rows[0];
        public TableRow LastRow => Rows[Rows.Count - 1];
        public TableBorders Borders { get; } = new TableBorders();
        public TableRowAlignment TableAlignment { get; set; }
        public float PreferredWidth { get; set; }
        public WidthType PreferredWidthType { get; set; }
        public float LeftPadding { get; set; }
        public float RightPadding { get; set; }

        public float TopPadding { get; set; }
        public float BottomPadding { get; set; }

        public TableCell Cell(int row, int column) => Rows[row].Cells[column];

        /// <summary>Runs the action for each cell with its row and column index.</summary>
        public void ForEachCell(System.Action<TableCell, int, int> action)
        {
            for (var i = 0; i < Rows.Count; i++)
                for (var j = 0; j < Rows[i].Cells.Count; j++)
                    action(Rows[i].Cells[j], i, j);
        }
    }
}
