// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPrinting
{
    public class PrintableComponentLink
    {
        public void ShowPreview() { }
        public void CreateDocument() { }
        public bool Landscape { get; set; }
        public global::System.Drawing.Printing.Margins Margins { get; set; }
        public event DevExpress.XtraPrinting.CreateAreaEventHandler CreateReportHeaderArea;
        public object Component { get; set; }
        public PrintableComponentLink() { }
        public PrintableComponentLink(global::DevExpress.XtraPrinting.PrintingSystem printingSystem) { }

        /// <summary>
        /// The printed rows of the component: for a grid, the captions of its visible columns and
        /// then the shown text of every row's cells in those columns.
        /// </summary>
        internal void CollectRows(System.Collections.Generic.List<string[]> rows)
        {
            var header = new global::DevExpress.XtraPrinting.CreateAreaEventArgs();
            CreateReportHeaderArea?.Invoke(this, header);
            var headerRow = header.Graph.TakeRow();
            if (headerRow.Length > 0) rows.Add(headerRow);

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
