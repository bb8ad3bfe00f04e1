// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
using System.Collections.Generic;

namespace DevExpress.XtraRichEdit.API.Native
{
    public class DocumentTables : List<Table>
    {
        private readonly Document document;

        internal DocumentTables(Document document)
        {
            this.document = document;
        }

        /// <summary>Inserts a table at the position: each cell is an empty place ended by a tab, each row ends with a line break.</summary>
        public Table Create(DocumentPosition position, int rowCount, int columnCount)
        {
            var at = position.ToInt();
            var table = new Table();
            var offset = at;
            for (var r = 0; r < rowCount; r++)
            {
                var row = new TableRow(table);
                for (var c = 0; c < columnCount; c++)
                {
                    row.Cells.Add(new TableCell(row, offset));
                    offset++;
                }
                table.Rows.Add(row);
            }
            var marks = new System.Text.StringBuilder();
            for (var r = 0; r < rowCount; r++)
                marks.Append('\t', columnCount - 1).Append('\n');
            document.InsertText(document.CreatePosition(at), marks.ToString());
            table.Range = new DocumentRange(document.CreatePosition(at), document.CreatePosition(at + marks.Length));
            foreach (var row in table.Rows)
                foreach (var cell in row.Cells)
                    cell.Place(document);
            Add(table);
            return table;
        }

        public void Remove(Table table)
        {
            base.Remove(table);
            document.Delete(table.Range);
        }

        internal void Forget(int start, int end)
        {
            RemoveAll(t => t.Range.Start.ToInt() >= start && t.Range.End.ToInt() <= end && (end > start));
        }
    }
}
