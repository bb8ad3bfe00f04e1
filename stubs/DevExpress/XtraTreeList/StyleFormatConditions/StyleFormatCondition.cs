// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraTreeList.StyleFormatConditions
{
    public class StyleFormatCondition
    {
        public string Value1 { get; set; }
        public global::DevExpress.XtraTreeList.Columns.TreeListColumn Column { get; set; }
        public global::DevExpress.Utils.AppearanceObject Appearance { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public global::DevExpress.XtraGrid.FormatConditionEnum Condition { get; set; }
    }
}
