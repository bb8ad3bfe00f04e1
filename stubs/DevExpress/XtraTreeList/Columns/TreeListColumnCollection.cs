// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumnCollection : System.Collections.Generic.List<DevExpress.XtraTreeList.Columns.TreeListColumn>
    {
        public DevExpress.XtraTreeList.Columns.TreeListColumn ColumnByFieldName(string @string) { return Find(column => column.FieldName == @string); }
        /// <summary>The column of that field name, else of that name; null when there is none.</summary>
        public DevExpress.XtraTreeList.Columns.TreeListColumn this[string name] { get { return Find(c => c.FieldName == name) ?? Find(c => c.Name == name); } }
        public DevExpress.XtraTreeList.Columns.TreeListColumn AddField(string @string) { var column = new DevExpress.XtraTreeList.Columns.TreeListColumn { FieldName = @string }; Add(column); return column; }
        /// <summary>Adds a new, empty column and gives it back.</summary>
        public DevExpress.XtraTreeList.Columns.TreeListColumn Add() { var column = new DevExpress.XtraTreeList.Columns.TreeListColumn(); Add(column); return column; }
    }
}
