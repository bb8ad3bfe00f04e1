// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridGroupRowInfo
    {
        public global::DevExpress.XtraGrid.Views.Grid.ViewInfo.GridGroupRowInfoGroupText GroupText { get; set; } = new global::DevExpress.XtraGrid.Views.Grid.ViewInfo.GridGroupRowInfoGroupText();
    }
}
