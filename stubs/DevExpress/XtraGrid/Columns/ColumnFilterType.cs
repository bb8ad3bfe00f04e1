// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Columns
{
    public enum ColumnFilterType
    {
        None,
        Value,
        Custom,
        AutoFilter
    }
}
