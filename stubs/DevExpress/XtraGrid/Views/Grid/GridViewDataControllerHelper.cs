// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridViewDataControllerHelper
    {
        public object GetRowValue(int i, object columnHandle) { return default; }
    }
}
