// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.BandedGrid
{
    /// <summary>The columns of a band.</summary>
    public class BandedGridColumnCollection : System.Collections.Generic.List<global::DevExpress.XtraGrid.Columns.GridColumn>
    {
        public int VisibleColumnCount => System.Linq.Enumerable.Count(this, c => c.Visible);
        public void MoveTo(int newIndex, global::DevExpress.XtraGrid.Columns.GridColumn column)
        {
            Remove(column);
            Insert(System.Math.Min(System.Math.Max(newIndex, 0), Count), column);
        }
    }
}
