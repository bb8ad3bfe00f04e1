// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Tiles in groups on a panel: the visible groups are laid out one after the other, each
    /// item a square of ItemSize; the control draws each item's first text and finds the item
    /// or group under a point.
    /// </summary>
    public class TileControl : Panel
    {
        public TileControl()
        {
            Groups = new TileGroupCollection(this);
        }

        public TileGroupCollection Groups { get; }
        public bool ShowGroupText { get; set; }
        public int ItemSize { get; set; } = 120;
        public Padding ItemPadding { get; set; }
        public int IndentBetweenGroups { get; set; }
        public Size DragSize { get; set; }
        public AppearanceObjectSet AppearanceItem { get; } = new AppearanceObjectSet();
        public global::DevExpress.Utils.AppearanceObject AppearanceGroupText { get; } = new global::DevExpress.Utils.AppearanceObject();
        public bool AllowDrag { get; set; }
        public TileItemContentAlignment ItemImageAlignment { get; set; }

        /// <summary>Each visible item with its place.</summary>
        internal IEnumerable<KeyValuePair<TileItem, Rectangle>> Layout()
        {
            var x = 0;
            var step = ItemSize + ItemPadding.Horizontal;
            foreach (var group in Groups.Where(g => g.Visible))
            {
                var y = ShowGroupText ? Font.Height + 4 : 0;
                var rowsPerColumn = System.Math.Max(1, (Height - y) / System.Math.Max(1, step));
                var i = 0;
                foreach (var item in group.Items)
                {
                    yield return new KeyValuePair<TileItem, Rectangle>(item, new Rectangle(x + (i / rowsPerColumn) * step, y + (i % rowsPerColumn) * step, ItemSize, ItemSize));
                    i++;
                }
                x += ((group.Items.Count + rowsPerColumn - 1) / rowsPerColumn) * step + IndentBetweenGroups;
            }
        }

        public TileControlHitInfo CalcHitInfo(Point location)
        {
            var info = new TileControlHitInfo();
            foreach (var pair in Layout())
            {
                if (pair.Value.Contains(location))
                {
                    info.ItemInfo = new TileItemViewInfo(pair.Key);
                    info.GroupInfo = new TileGroupViewInfo(pair.Key.Group);
                    break;
                }
            }
            return info;
        }

        internal void OnContentChanged() => Invalidate();

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (var pair in Layout())
            {
                var text = pair.Key.Elements.Select(el => el.Text).FirstOrDefault(t => t != null) ?? pair.Key.Text;
                using (var brush = new SolidBrush(pair.Key.AppearanceItem.Normal.BackColor))
                    e.Graphics.FillRectangle(brush, pair.Value);
                if (text != null)
                    TextRenderer.DrawText(e.Graphics, text, Font, pair.Value, pair.Key.AppearanceItem.Normal.ForeColor, TextFormatFlags.WordBreak | TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }
    }
}
