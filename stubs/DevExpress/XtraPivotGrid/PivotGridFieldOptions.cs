// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class PivotGridFieldOptions
    {
        public global::DevExpress.Utils.DefaultBoolean AllowSortBySummary { get; set; }
        public bool ShowUnboundExpressionMenu { get; set; }
        public bool ReadOnly { get; set; }
        public global::DevExpress.Utils.DefaultBoolean AllowFilter { get; set; }
        public bool AllowEdit { get; set; }
        public global::DevExpress.Utils.DefaultBoolean AllowSort { get; set; }
        public global::DevExpress.Utils.DefaultBoolean AllowExpand { get; set; }
        public global::DevExpress.Utils.DefaultBoolean AllowDrag { get; set; }
    }
}
