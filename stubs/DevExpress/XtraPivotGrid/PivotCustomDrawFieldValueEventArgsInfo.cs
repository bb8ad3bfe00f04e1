// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class PivotCustomDrawFieldValueEventArgsInfo
    {
        private global::DevExpress.XtraPivotGrid.PivotCustomDrawFieldValueEventArgsInfoInnerElements innerElementsValue;
        public global::DevExpress.XtraPivotGrid.PivotCustomDrawFieldValueEventArgsInfoInnerElements InnerElements { get => innerElementsValue ?? (innerElementsValue = new global::DevExpress.XtraPivotGrid.PivotCustomDrawFieldValueEventArgsInfoInnerElements()); set => innerElementsValue = value; }
        public global::System.Drawing.Rectangle CaptionRect { get; set; }
        public string Caption { get; set; }
        public global::System.Drawing.Rectangle Bounds { get; set; }
        private global::DevExpress.Utils.AppearanceObject appearanceValue;
        public global::DevExpress.Utils.AppearanceObject Appearance { get => appearanceValue ?? (appearanceValue = new global::DevExpress.Utils.AppearanceObject()); set => appearanceValue = value; }
        public global::System.Drawing.Graphics Graphics { get; set; }
    }
}
