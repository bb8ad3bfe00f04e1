// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfoHitPoint
    {
        public int Y { get; set; }
        public int X { get; set; }
    }
}
