// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class PivotCustomDrawFieldHeaderEventArgsInfo
    {
        public global::DevExpress.XtraPivotGrid.PivotCustomDrawFieldHeaderEventArgsInfoInnerElements InnerElements { get; set; } = new global::DevExpress.XtraPivotGrid.PivotCustomDrawFieldHeaderEventArgsInfoInnerElements();
        public global::System.Drawing.Rectangle CaptionRect { get; set; }
        public string Caption { get; set; }
        public global::DevExpress.XtraPivotGrid.PivotCustomDrawFieldHeaderEventArgsInfoState State { get; set; } = new global::DevExpress.XtraPivotGrid.PivotCustomDrawFieldHeaderEventArgsInfoState();
    }
}
