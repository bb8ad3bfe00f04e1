// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridGroupRowInfo
    {
        private global::DevExpress.XtraGrid.Views.Grid.ViewInfo.GridGroupRowInfoGroupText groupTextValue;
        public global::DevExpress.XtraGrid.Views.Grid.ViewInfo.GridGroupRowInfoGroupText GroupText { get => groupTextValue ?? (groupTextValue = new global::DevExpress.XtraGrid.Views.Grid.ViewInfo.GridGroupRowInfoGroupText()); set => groupTextValue = value; }
    }
}
