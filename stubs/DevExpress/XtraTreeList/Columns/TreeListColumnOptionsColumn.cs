// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumnOptionsColumn
    {
        public bool ShowInCustomizationForm { get; set; }
        public bool AllowSize { get; set; }
        public bool AllowFocus { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool FixedWidth { get; set; }
        public bool AllowMoveToCustomizationForm { get; set; }
        public bool AllowMove { get; set; }
        public bool AllowEdit { get; set; } = true;
        public bool AllowSort { get; set; }
    }
}
