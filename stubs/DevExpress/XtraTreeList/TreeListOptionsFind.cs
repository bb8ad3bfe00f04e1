// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsFind
    {
        public bool ShowCloseButton { get; set; }
        public int FindDelay { get; set; }
        public bool AlwaysVisible { get; set; }
        public bool AllowFindPanel { get; set; }
        public global::DevExpress.XtraTreeList.FindMode FindMode { get; set; }
    }
}
