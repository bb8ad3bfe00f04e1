// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridGroupRowInfoGroupText
    {
        public global::DevExpress.XtraGrid.Views.Grid.ViewInfo.GridGroupRowInfoGroupText Replace(string @string, string @string2) { return default; }
    }
}
