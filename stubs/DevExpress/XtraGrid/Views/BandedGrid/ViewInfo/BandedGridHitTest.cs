// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.BandedGrid.ViewInfo
{
    public enum BandedGridHitTest
    {
        None, Column, ColumnEdge, RowCell, EmptyRow, Band, BandEdge
    }
}
