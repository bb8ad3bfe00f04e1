// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraBars
{
    public class BarButtonItem : DevExpress.XtraBars.BarItem
    {
        public global::System.Guid CategoryGuid { get; set; }
        public global::System.Drawing.Image LargeGlyph { get; set; }
        public global::System.Drawing.Image Glyph { get; set; }
        public BarButtonItem() { }
        public BarButtonItem(global::DevExpress.XtraBars.BarManager manager, string caption)
        {
            Manager = manager;
            Caption = caption;
            manager?.Items.Add(this);
        }
        public object Links { get; set; }
        public bool CloseSubMenuOnClick { get; set; }
        public global::DevExpress.Utils.AppearanceObject Appearance { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public global::DevExpress.XtraBars.BarButtonItemItemAppearance ItemAppearance { get; set; } = new global::DevExpress.XtraBars.BarButtonItemItemAppearance();
        public global::DevExpress.XtraBars.BarButtonItemImageOptions ImageOptions { get; set; } = new global::DevExpress.XtraBars.BarButtonItemImageOptions();
        public string Tag { get; set; }
        public bool Enabled { get; set; }
        public global::DevExpress.Utils.DefaultBoolean ShowItemShortcut { get; set; }
        public global::DevExpress.XtraBars.BarShortcut ItemShortcut { get; set; }
    }
}
