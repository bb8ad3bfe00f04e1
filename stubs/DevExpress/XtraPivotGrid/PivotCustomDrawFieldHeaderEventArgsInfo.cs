// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class PivotCustomDrawFieldHeaderEventArgsInfo
    {
        private global::DevExpress.XtraPivotGrid.PivotCustomDrawFieldHeaderEventArgsInfoInnerElements innerElementsValue;
        public global::DevExpress.XtraPivotGrid.PivotCustomDrawFieldHeaderEventArgsInfoInnerElements InnerElements { get => innerElementsValue ?? (innerElementsValue = new global::DevExpress.XtraPivotGrid.PivotCustomDrawFieldHeaderEventArgsInfoInnerElements()); set => innerElementsValue = value; }
        public global::System.Drawing.Rectangle CaptionRect { get; set; }
        public string Caption { get; set; }
        private global::DevExpress.XtraPivotGrid.PivotCustomDrawFieldHeaderEventArgsInfoState stateValue;
        public global::DevExpress.XtraPivotGrid.PivotCustomDrawFieldHeaderEventArgsInfoState State { get => stateValue ?? (stateValue = new global::DevExpress.XtraPivotGrid.PivotCustomDrawFieldHeaderEventArgsInfoState()); set => stateValue = value; }
    }
}
