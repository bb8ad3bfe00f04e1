// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Columns
{
    public class GridColumnSortInfoCollection : System.Collections.Generic.List<DevExpress.XtraGrid.Columns.GridColumnSortInfo>
    {
        public void EndUpdate() { }
        public int GroupCount { get; set; }
        public void BeginUpdate() { }
        public void ClearSorting() { }
    }
}
