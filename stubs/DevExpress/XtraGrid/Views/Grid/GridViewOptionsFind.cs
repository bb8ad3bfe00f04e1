// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridViewOptionsFind
    {
        public bool AllowFindPanel { get; set; }
        public bool ShowCloseButton { get; set; }
        public int FindDelay { get; set; }
        public bool ShowFindButton { get; set; }
        public bool AlwaysVisible { get; set; }
        public global::DevExpress.XtraEditors.FindMode FindMode { get; set; }
        public string FindFilterColumns { get; set; } = "*";
        public string FindNullPrompt { get; set; }
    }
}
