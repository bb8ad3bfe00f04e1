// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Drawing
{
    public class GridFilterButtonInfoArgs
    {
        public global::DevExpress.Utils.Drawing.ObjectInfoArgs ParentObject { get; set; }
        public global::System.Drawing.Graphics Graphics { get; set; }
        public bool Filtered { get; set; }
        public global::System.Drawing.Rectangle Bounds { get; set; }
        public global::DevExpress.Utils.Drawing.ObjectState State { get; set; }
    }
}
