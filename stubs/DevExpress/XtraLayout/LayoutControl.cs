// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    /// <summary>
    /// Lays out the items of its Root group: each LayoutControlItem's control stands at the item's
    /// Location and Size (less the item's Padding), after its caption (a label as wide as the
    /// item's TextSize, or above the control with TextLocation Top, at least a line high) while TextVisible. Item places
    /// count from their group's Padding, or, where the code sets none, from where the group's Size
    /// centres them; an item that overlaps a shown item above it stands below that one, as
    /// DevExpress keeps items apart. A table group places its items by column and row (a column as wide as its
    /// definition or, sized to content, its widest control; a row likewise). Items that are Never
    /// visible or hidden by HideItem are not shown; the control scrolls to what lies beyond it.
    /// </summary>
    public class LayoutControl : System.Windows.Forms.Panel, System.ComponentModel.ISupportInitialize
    {
        private readonly Dictionary<LayoutControlItem, Label> captions = new Dictionary<LayoutControlItem, Label>();
        private readonly Dictionary<LayoutControlItem, bool> shown = new Dictionary<LayoutControlItem, bool>();
        private LayoutControlGroup root;
        private bool arranging;

        public LayoutControl() { AutoScroll = true; }

        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { PerformLayout(); }
        public void EndUpdate() { PerformLayout(); }
        public void HideItem(global::DevExpress.XtraLayout.LayoutControlItem layoutControlItemGridAsList) { layoutControlItemGridAsList.HiddenByLayout = true; PerformLayout(); }
        public void BeginUpdate() { }
        private global::DevExpress.XtraLayout.LayoutControlOptionsView optionsViewValue;
        public global::DevExpress.XtraLayout.LayoutControlOptionsView OptionsView { get => optionsViewValue ?? (optionsViewValue = new global::DevExpress.XtraLayout.LayoutControlOptionsView()); set => optionsViewValue = value; }
        public bool AllowCustomization { get; set; }
        private global::DevExpress.Utils.AppearanceObject appearanceValue;
        public global::DevExpress.Utils.AppearanceObject Appearance { get => appearanceValue ?? (appearanceValue = new global::DevExpress.Utils.AppearanceObject()); set => appearanceValue = value; }
        private global::DevExpress.XtraLayout.LayoutControlOptionsFocus optionsFocusValue;
        public global::DevExpress.XtraLayout.LayoutControlOptionsFocus OptionsFocus { get => optionsFocusValue ?? (optionsFocusValue = new global::DevExpress.XtraLayout.LayoutControlOptionsFocus()); set => optionsFocusValue = value; }
        public bool AllowCustomizationMenu { get; set; }
        public global::DevExpress.XtraLayout.LayoutControlGroup Root { get => root; set { root = value; PerformLayout(); } }
        private global::DevExpress.XtraLayout.LayoutControlOptionsCustomizationForm optionsCustomizationFormValue;
        public global::DevExpress.XtraLayout.LayoutControlOptionsCustomizationForm OptionsCustomizationForm { get => optionsCustomizationFormValue ?? (optionsCustomizationFormValue = new global::DevExpress.XtraLayout.LayoutControlOptionsCustomizationForm()); set => optionsCustomizationFormValue = value; }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            if (!arranging && root != null)
            {
                arranging = true;
                try { PlaceGroup(root, Point.Empty, true); }
                finally { arranging = false; }
            }
            // The scroll bars follow the placed controls.
            base.OnLayout(levent);
        }

        private void PlaceGroup(LayoutControlGroup group, Point origin, bool visible)
        {
            visible &= group.Visibility != LayoutVisibility.Never;
            if (group.LayoutMode == LayoutMode.Table) { PlaceTable(group, origin, visible); return; }
            var places = Arrange(group, out var used);
            var start = group.PaddingSet
                ? new Point(origin.X + group.Padding.Left, origin.Y + group.Padding.Top)
                : new Point(origin.X + System.Math.Max(0, (group.Size.Width - used.Width) / 2), origin.Y + System.Math.Max(0, (group.Size.Height - used.Height) / 2));
            foreach (var item in group.Items)
            {
                var at = places.TryGetValue(item, out var moved) ? moved : new Rectangle(item.Location, item.Size);
                Place(item, new Rectangle(start.X + at.X, start.Y + at.Y, at.Width, at.Height), visible);
            }
        }

        /// <summary>
        /// The places of a group's shown items and the room they take. Items never overlap: one that
        /// overlaps a shown item above it stands below that one, and a group is as high as its
        /// items so placed need.
        /// </summary>
        private static Dictionary<BaseLayoutItem, Rectangle> Arrange(LayoutControlGroup group, out Size used)
        {
            var places = new Dictionary<BaseLayoutItem, Rectangle>();
            int right = 0, bottom = 0;
            foreach (var item in System.Linq.Enumerable.OrderBy(group.Items, i => i.Location.Y * 100000 + i.Location.X))
            {
                var at = new Rectangle(item.Location, item.Size);
                var shownItem = item is LayoutControlItem controlItem ? controlItem.Visibility != LayoutVisibility.Never && !controlItem.HiddenByLayout
                    : !(item is LayoutControlGroup inner) || inner.Visibility != LayoutVisibility.Never;
                if (item is LayoutControlGroup subgroup && subgroup.LayoutMode != LayoutMode.Table && shownItem)
                {
                    Arrange(subgroup, out var inside);
                    at.Height = System.Math.Max(at.Height, inside.Height + (subgroup.PaddingSet ? subgroup.Padding.Top + subgroup.Padding.Bottom : 0));
                }
                while (shownItem && System.Linq.Enumerable.Any(places.Values, p => p.IntersectsWith(at)))
                    at.Y = System.Linq.Enumerable.Max(System.Linq.Enumerable.Where(places.Values, p => p.IntersectsWith(at)), p => p.Bottom);
                if (shownItem) places[item] = at;
                right = System.Math.Max(right, at.Right);
                bottom = System.Math.Max(bottom, at.Bottom);
            }
            used = new Size(right, bottom);
            return places;
        }

        private void PlaceTable(LayoutControlGroup group, Point origin, bool visible)
        {
            var columns = group.OptionsTableLayoutGroup.ColumnDefinitions;
            var rows = group.OptionsTableLayoutGroup.RowDefinitions;
            var widths = new int[columns.Count];
            var heights = new int[rows.Count];
            for (var c = 0; c < columns.Count; c++) widths[c] = (int)columns[c].Width;
            for (var r = 0; r < rows.Count; r++) heights[r] = (int)rows[r].Height;
            foreach (var item in group.Items)
            {
                var cell = (item as LayoutControlItem)?.OptionsTableLayoutItem;
                var control = (item as LayoutControlItem)?.Control;
                if (cell == null || control == null || cell.RowIndex >= rows.Count || cell.ColumnIndex >= columns.Count) continue;
                if (columns[cell.ColumnIndex].SizeType == SizeType.AutoSize) widths[cell.ColumnIndex] = System.Math.Max(widths[cell.ColumnIndex], control.PreferredSize.Width);
                if (rows[cell.RowIndex].SizeType == SizeType.AutoSize) heights[cell.RowIndex] = System.Math.Max(heights[cell.RowIndex], control.Height);
            }
            foreach (var item in group.Items)
            {
                var cell = (item as LayoutControlItem)?.OptionsTableLayoutItem;
                if (cell == null || cell.RowIndex >= rows.Count || cell.ColumnIndex >= columns.Count) continue;
                int x = origin.X, y = origin.Y;
                for (var c = 0; c < cell.ColumnIndex; c++) x += widths[c];
                for (var r = 0; r < cell.RowIndex; r++) y += heights[r];
                Place(item, new Rectangle(x, y, widths[cell.ColumnIndex], heights[cell.RowIndex]), visible);
            }
        }

        private void Place(BaseLayoutItem item, Rectangle at, bool visible)
        {
            if (item is LayoutControlGroup group) { PlaceGroup(group, at.Location, visible); return; }
            if (!(item is LayoutControlItem controlItem) || controlItem.Control == null) return;
            visible &= controlItem.Visibility != LayoutVisibility.Never && !controlItem.HiddenByLayout;
            var control = controlItem.Control;
            if (control.Parent != this) Controls.Add(control);
            at.Offset(AutoScrollPosition);
            at = new Rectangle(at.X + item.Padding.Left, at.Y + item.Padding.Top, at.Width - item.Padding.Left - item.Padding.Right, at.Height - item.Padding.Top - item.Padding.Bottom);
            var withCaption = item.TextVisible && !string.IsNullOrEmpty(controlItem.Text);
            if (withCaption && !captions.ContainsKey(controlItem))
            {
                captions[controlItem] = new Label { Name = item.Name + "Caption", AutoEllipsis = true, TextAlign = ContentAlignment.MiddleLeft };
                Controls.Add(captions[controlItem]);
            }
            if (captions.TryGetValue(controlItem, out var caption))
            {
                caption.Text = controlItem.Text;
                caption.Visible = visible && withCaption;
                if (withCaption && controlItem.TextLocation == global::DevExpress.Utils.Locations.Top)
                {
                    // at least the caption's own height: Mono draws no line in a lower label
                    var height = System.Math.Max(item.TextSize.Height, caption.PreferredHeight);
                    caption.Bounds = new Rectangle(at.X, at.Y, at.Width, height);
                    at = new Rectangle(at.X, at.Y + height + controlItem.TextToControlDistance, at.Width, at.Height - height - controlItem.TextToControlDistance);
                }
                else if (withCaption)
                {
                    var width = item.TextSize.Width > 0 ? item.TextSize.Width : caption.PreferredWidth;
                    caption.Bounds = new Rectangle(at.X, at.Y, width, at.Height);
                    at = new Rectangle(at.X + width + controlItem.TextToControlDistance, at.Y, at.Width - width - controlItem.TextToControlDistance, at.Height);
                }
            }
            control.Bounds = new Rectangle(at.X, at.Y, System.Math.Max(0, at.Width), System.Math.Max(0, at.Height));
            // Only a change of the item's own visibility is passed on, so the client's own hiding of the control stays.
            if ((shown.TryGetValue(controlItem, out var was) ? was : true) != visible)
            {
                control.Visible = visible;
                shown[controlItem] = visible;
            }
        }
    }
}
