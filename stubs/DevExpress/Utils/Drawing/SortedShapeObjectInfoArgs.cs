// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Utils.Drawing
{
    public class SortedShapeObjectInfoArgs : global::DevExpress.Utils.Drawing.DrawElementInfoElementInfo
    {
        private global::DevExpress.Utils.AppearanceObject appearanceValue;
        public global::DevExpress.Utils.AppearanceObject Appearance { get => appearanceValue ?? (appearanceValue = new global::DevExpress.Utils.AppearanceObject()); set => appearanceValue = value; }
        public new global::System.Drawing.Rectangle Bounds { get => base.Bounds; set => base.Bounds = value; }
        public object Cache { get; set; }
        public bool Ascending { get; set; }
    }
}
