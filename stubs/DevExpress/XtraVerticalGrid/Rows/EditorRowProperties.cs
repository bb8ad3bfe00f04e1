// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraVerticalGrid.Rows
{
    public class EditorRowProperties : global::DevExpress.XtraVerticalGrid.Rows.BaseRowProperties
    {
        public global::DevExpress.Data.UnboundColumnType UnboundType { get; set; }
        public global::DevExpress.XtraEditors.Repository.RepositoryItem RowEdit { get; set; }
        public string FieldName { get; set; }
        public global::DevExpress.Utils.FormatInfo Format { get; } = new global::DevExpress.Utils.FormatInfo();
    }
}
