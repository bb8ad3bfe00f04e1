// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>Identifies the grid cell a tooltip belongs to: row handle, column and a name.</summary>
    public class CellToolTipInfo
    {
        public CellToolTipInfo(int rowHandle, global::DevExpress.XtraGrid.Columns.GridColumn column, object cellName)
        {
            RowHandle = rowHandle;
            Column = column;
            CellName = cellName;
        }

        public int RowHandle { get; }

        public global::DevExpress.XtraGrid.Columns.GridColumn Column { get; }

        public object CellName { get; }
    }
}
