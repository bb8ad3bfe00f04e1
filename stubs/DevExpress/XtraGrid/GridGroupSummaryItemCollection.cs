// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid
{
    public class GridGroupSummaryItemCollection : System.Collections.Generic.List<DevExpress.XtraGrid.GridSummaryItem>
    {
    }
}
