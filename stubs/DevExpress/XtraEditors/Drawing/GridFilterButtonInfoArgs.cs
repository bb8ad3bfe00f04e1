// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Drawing
{
    public class GridFilterButtonInfoArgs : global::DevExpress.Utils.Drawing.DrawElementInfoElementInfo
    {
        public global::DevExpress.Utils.Drawing.ObjectInfoArgs ParentObject { get; set; }
        public global::System.Drawing.Graphics Graphics { get; set; }
        public bool Filtered { get; set; }
        public new global::System.Drawing.Rectangle Bounds { get => base.Bounds; set => base.Bounds = value; }
        public global::DevExpress.Utils.Drawing.ObjectState State { get; set; }
    }
}
