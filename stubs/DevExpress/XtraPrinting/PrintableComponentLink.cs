// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPrinting
{
    public class PrintableComponentLink : System.IDisposable
    {
        public void ShowPreview() { }
        public void CreateDocument() { }
        public bool Landscape { get; set; }
        public global::System.Drawing.Printing.Margins Margins { get; set; }
        public event DevExpress.XtraPrinting.CreateAreaEventHandler CreateReportHeaderArea;
        public object Component { get; set; }
        public PrintableComponentLink() { }
        public PrintableComponentLink(global::DevExpress.XtraPrinting.PrintingSystem printingSystem) { PrintingSystem = printingSystem; }
        public global::DevExpress.XtraPrinting.PrintingSystem PrintingSystem { get; set; }
        public void Dispose() { }

        /// <summary>
        /// The printed rows of the component: for a grid, the captions of its visible columns and
        /// then the shown text of every row's cells in those columns; for a tree list, likewise per node.
        /// </summary>
        internal void CollectRows(System.Collections.Generic.List<string[]> rows)
        {
            var header = new global::DevExpress.XtraPrinting.CreateAreaEventArgs();
            CreateReportHeaderArea?.Invoke(this, header);
            var headerRow = header.Graph.TakeRow();
            if (headerRow.Length > 0) rows.Add(headerRow);

            var tree = Component as global::DevExpress.XtraTreeList.TreeList;
            if (tree != null)
            {
                // A tree list: the captions of its shown columns (a tree column is hidden by a
                // negative visible index), then every node's values in them.
                var treeColumns = System.Linq.Enumerable.ToList(System.Linq.Enumerable.OrderBy(System.Linq.Enumerable.Where(tree.Columns, c => c.VisibleIndex >= 0), c => c.VisibleIndex));
                rows.Add(System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(treeColumns, c => string.IsNullOrEmpty(c.Caption) ? c.FieldName : c.Caption)));
                foreach (var node in tree.GetNodeList())
                    rows.Add(System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(treeColumns, c => System.Convert.ToString(node[c]) ?? string.Empty)));
                return;
            }
            if (Component is global::DevExpress.XtraPivotGrid.PivotGridControl pivot)
            {
                // A pivot grid: the table it shows.
                pivot.CollectRows(rows);
                return;
            }
            var grid = Component as global::DevExpress.XtraGrid.GridControl;
            var view = grid?.MainView as global::DevExpress.XtraGrid.Views.Base.ColumnView;
            if (view == null) return;
            var columns = System.Linq.Enumerable.ToList(System.Linq.Enumerable.OrderBy(System.Linq.Enumerable.Where(view.Columns, c => c.Visible), c => c.VisibleIndex));
            rows.Add(System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(columns, c => string.IsNullOrEmpty(c.Caption) ? c.FieldName : c.Caption)));
            for (var handle = 0; handle < view.RowCount; handle++)
            {
                var h = handle;
                rows.Add(System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(columns, c => view.GetRowCellDisplayText(h, c))));
            }
        }
    }
}
