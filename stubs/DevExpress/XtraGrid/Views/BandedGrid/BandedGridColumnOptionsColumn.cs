// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridColumnOptionsColumn
    {
        public bool AllowMove { get; set; }
        public global::DevExpress.Utils.DefaultBoolean AllowMerge { get; set; }
        public bool FixedWidth { get; set; }
        public bool AllowSize { get; set; }
        public global::DevExpress.Utils.DefaultBoolean AllowSort { get; set; }
        public bool AllowFocus { get; set; }
        public bool AllowEdit { get; set; }
        public bool ReadOnly { get; set; }
    }
}
