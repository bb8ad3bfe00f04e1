// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Grid
{
    public class ColumnHeaderCustomDrawEventArgsInfo
    {
        public global::DevExpress.XtraGrid.Views.Grid.ViewInfo.GridColumnInfoType Type { get; set; }
        public System.Collections.Generic.List<global::DevExpress.Utils.Drawing.DrawElementInfo> InnerElements { get; set; } = new System.Collections.Generic.List<global::DevExpress.Utils.Drawing.DrawElementInfo>();
    }
}
