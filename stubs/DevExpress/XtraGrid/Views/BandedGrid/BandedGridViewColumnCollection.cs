// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.BandedGrid
{
    /// <summary>The columns of a banded view: read by index as banded columns.</summary>
    public class BandedGridViewColumnCollection : global::DevExpress.XtraGrid.Columns.GridColumnCollection
    {
        public BandedGridViewColumnCollection(global::DevExpress.XtraGrid.Views.Base.ColumnView view) : base(view) { }
        public new global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn this[int index] => base[index] as global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn;
    }
}
