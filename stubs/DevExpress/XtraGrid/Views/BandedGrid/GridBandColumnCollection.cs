// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class GridBandColumnCollection : global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumnCollection
    {
        /// <summary>The band the columns belong to; a column added here gets it as its owner band.</summary>
        public global::DevExpress.XtraGrid.Views.BandedGrid.GridBand Band { get; set; }
        public new void Add(global::DevExpress.XtraGrid.Columns.GridColumn column) { base.Add(column); column.OwnerBand = Band; }
        public new void AddRange(System.Collections.Generic.IEnumerable<global::DevExpress.XtraGrid.Columns.GridColumn> columns) { foreach (var column in columns) Add(column); }
        public new global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn this[int index] { get => (global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn)base[index]; set => base[index] = value; }
    }
}
