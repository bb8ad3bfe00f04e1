// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
using System.Collections.Generic;

namespace DevExpress.XtraEditors
{
    public class TileItem
    {
        public global::DevExpress.Utils.AppearanceObject Appearance => AppearanceItem.Normal;
        public AppearanceObjectSet AppearanceItem { get; } = new AppearanceObjectSet();
        public TileGroup Group { get; internal set; }
        public System.Drawing.Image Image { get; set; }
        public string Text { get; set; }
        public object Tag { get; set; }
        public List<TileItemElement> Elements { get; } = new List<TileItemElement>();
    }
}
