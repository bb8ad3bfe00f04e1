// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsEditForm
    {
        public int EditFormColumnCount { get; set; }
    }
}
