// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Columns
{
    public class GridColumnOptionsColumn : global::DevExpress.XtraGrid.Columns.OptionsColumn
    {
        public bool ShowInExpressionEditor { get; set; }
        public bool AllowShowHide { get; set; }
        public bool ShowCaption { get; set; }
        public bool AllowIncrementalSearch { get; set; }
        public global::DevExpress.Utils.DefaultBoolean Printable { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool AllowMove { get; set; }
        public global::DevExpress.Utils.DefaultBoolean AllowMerge { get; set; }
        public bool FixedWidth { get; set; }
        public bool AllowSize { get; set; }
        public global::DevExpress.Utils.DefaultBoolean AllowSort { get; set; }
        public bool AllowFocus { get; set; } = true;
        public global::DevExpress.Utils.DefaultBoolean AllowGroup { get; set; }
    }
}
