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
        /// <summary>The places (menu links) the item is shown at, in the order they were made.</summary>
        public global::System.Collections.Generic.List<global::DevExpress.XtraBars.BarItemLink> Links { get; } = new global::System.Collections.Generic.List<global::DevExpress.XtraBars.BarItemLink>();
        public bool CloseSubMenuOnClick { get; set; }
        private global::DevExpress.Utils.AppearanceObject appearanceValue;
        public global::DevExpress.Utils.AppearanceObject Appearance { get => appearanceValue ?? (appearanceValue = new global::DevExpress.Utils.AppearanceObject()); set => appearanceValue = value; }
        private global::DevExpress.XtraBars.BarButtonItemItemAppearance itemAppearanceValue;
        public global::DevExpress.XtraBars.BarButtonItemItemAppearance ItemAppearance { get => itemAppearanceValue ?? (itemAppearanceValue = new global::DevExpress.XtraBars.BarButtonItemItemAppearance()); set => itemAppearanceValue = value; }
        private global::DevExpress.XtraBars.BarButtonItemImageOptions imageOptionsValue;
        public global::DevExpress.XtraBars.BarButtonItemImageOptions ImageOptions { get => imageOptionsValue ?? (imageOptionsValue = new global::DevExpress.XtraBars.BarButtonItemImageOptions()); set => imageOptionsValue = value; }
        public global::DevExpress.Utils.DefaultBoolean ShowItemShortcut { get; set; }
        public global::DevExpress.XtraBars.BarShortcut ItemShortcut { get; set; }
    }
}
