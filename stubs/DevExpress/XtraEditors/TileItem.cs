// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class TileItem
    {
        private global::DevExpress.Utils.AppearanceObject appearanceValue;
        public global::DevExpress.Utils.AppearanceObject Appearance { get => appearanceValue ?? (appearanceValue = new global::DevExpress.Utils.AppearanceObject()); set => appearanceValue = value; }
        public global::DevExpress.XtraEditors.TileGroup Group { get; set; }
        public global::System.Drawing.Image Image { get; set; }
        public string Text { get; set; }
        private global::DevExpress.Utils.AppearanceObject appearanceItemValue;
        public global::DevExpress.Utils.AppearanceObject AppearanceItem { get => appearanceItemValue ?? (appearanceItemValue = new global::DevExpress.Utils.AppearanceObject()); set => appearanceItemValue = value; }
        public object Tag { get; set; }
        private global::DevExpress.XtraEditors.TileItemElements elementsValue;
        public global::DevExpress.XtraEditors.TileItemElements Elements { get => elementsValue ?? (elementsValue = new global::DevExpress.XtraEditors.TileItemElements()); set => elementsValue = value; }
    }
}
