// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class PivotCustomDrawFieldValueEventArgsInfo
    {
        public global::DevExpress.XtraPivotGrid.PivotCustomDrawFieldValueEventArgsInfoInnerElements InnerElements { get; set; } = new global::DevExpress.XtraPivotGrid.PivotCustomDrawFieldValueEventArgsInfoInnerElements();
        public global::System.Drawing.Rectangle CaptionRect { get; set; }
        public string Caption { get; set; }
        public global::System.Drawing.Rectangle Bounds { get; set; }
        public global::DevExpress.Utils.AppearanceObject Appearance { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public global::System.Drawing.Graphics Graphics { get; set; }
    }
}
