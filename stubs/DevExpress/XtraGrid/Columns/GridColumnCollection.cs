// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Columns
{
    public class GridColumnCollection : System.Collections.Generic.List<DevExpress.XtraGrid.Columns.GridColumn>
    {
        public GridColumnCollection() { }
        public GridColumnCollection(global::DevExpress.XtraGrid.Views.Base.ColumnView view) { this.view = view; }

        private readonly global::DevExpress.XtraGrid.Views.Base.ColumnView view;

        /// <summary>A column added to a view's collection belongs to that view.</summary>
        public new void Add(global::DevExpress.XtraGrid.Columns.GridColumn column)
        {
            if (view != null && column != null) column.View = view;
            base.Add(column);
        }
        public new void AddRange(System.Collections.Generic.IEnumerable<global::DevExpress.XtraGrid.Columns.GridColumn> columns) { foreach (var column in columns) Add(column); }

        public global::DevExpress.XtraGrid.Columns.GridColumn this[string fieldName] => ColumnByFieldName(fieldName);

        public global::DevExpress.XtraGrid.Columns.GridColumn ColumnByFieldName(string fieldName) => System.Linq.Enumerable.FirstOrDefault(this, c => c.FieldName == fieldName);

        public global::DevExpress.XtraGrid.Columns.GridColumn AddField(string fieldName)
        {
            var column = CreateColumn();
            column.FieldName = fieldName;
            Add(column);
            return column;
        }
        /// <summary>The column a collection makes for a new field (a subclass makes its own kind).</summary>
        protected virtual global::DevExpress.XtraGrid.Columns.GridColumn CreateColumn() { return new global::DevExpress.XtraGrid.Columns.GridColumn(); }
        public void AddVisible(string @string, string @string2) { }
        /// <summary>Adds a new, empty column and gives it back.</summary>
        public DevExpress.XtraGrid.Columns.GridColumn Add() { var column = CreateColumn(); Add(column); return column; }
    }
}
