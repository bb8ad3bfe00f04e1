/*
 * Draws one pivot field as a small owner-painted, double-buffered box that shows its caption, is
 * sized to the text and repaints on hover. A left press on the filter button asks the pivot fields
 * to open a filter popup at that button's screen bounds. Any other left press arms a DragStarter,
 * and once the drag threshold is crossed it asks the pivot fields to start dragging this field.
 * The fill colour depends on hover and on whether the pivot fields report an active filter.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPivotGrid;

namespace Brarovo.UI.Common.OLAP
{
    public class OlapAggregationField : DevExpress.XtraEditors.XtraUserControl
    {
        public const int TextMargin = 4;

        private IPivotFields pivotFields = new NullPivotFields();

        private bool mouseHovered;
        private readonly DragStarter dragStarter;

        public OlapAggregationField(PivotGridField field, IPivotFields pivotFields)
        {
            SetStyle(ControlStyles.UserPaint | 
                ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);

            Field = field;
            // AdjustSize reads Field.Caption, so Field must be assigned first.
            AdjustSize();
            PivotFields = pivotFields;

            // The lambda reads PivotFields at call time, so the drag goes to whatever instance is
            // assigned when the threshold is crossed.
            dragStarter = new DragStarter(() => PivotFields.StartDragField(Field));
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IPivotFields PivotFields
        {
            get { return pivotFields; }
            set { pivotFields = value ?? new NullPivotFields(); }
        }

        public PivotGridField Field { get; private set; }

        private void AdjustSize()
        {
            var graphics = CreateGraphics();
            var textSize = graphics.MeasureString(Field.Caption, Font).ToSize();

            // The padding of 8 leaves TextMargin on each side, and filterable fields get 4 more. A
            // caption measuring 60 by 13 gives 68 by 21, or 72 by 21 when filterable.
            var width = textSize.Width + 8;
            if (Field.CanFilter)
                width += 4;
            var height = textSize.Height + 8;
            Size = new Size(width, height);
        }

        private bool TryShowFilterPopup(Point pt)
        {
            if (!Field.CanFilter)
                return false;
            var buttonBounds = OlapUiSettings.GetFilterButtonBounds(ClientRectangle);
            if (!buttonBounds.Contains(pt))
                return false;
            // The popup is placed using the button rectangle converted to screen coordinates. The
            // pivot fields' answer decides whether the press counts as handled.
            return PivotFields.TryShowFilterPopupAt(Field, new Rectangle(PointToScreen(buttonBounds.Location), buttonBounds.Size));
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            mouseHovered = true;
            Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            mouseHovered = false;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var hasFilter = PivotFields.HasFilter(Field);
            var fieldBrush = OlapUiSettings.GetFieldBrush(hasFilter, mouseHovered);
            // Shrinking by one pixel keeps the DrawRectangle border, which covers width plus one
            // pixels, inside the client area.
            var areaRectangle = new Rectangle(0, 0, ClientRectangle.Width - 1, ClientRectangle.Height - 1);
            e.Graphics.FillRectangle(fieldBrush, areaRectangle);
            e.Graphics.DrawRectangle(OlapUiSettings.BorderPen, areaRectangle);
            e.Graphics.DrawString(Field.Caption, Font, Brushes.Black, new PointF(OlapAggregationField.TextMargin, OlapAggregationField.TextMargin));
            // The filter button appears only on filterable fields, and only while hovered or while
            // a filter is active.
            if (Field.CanFilter && (mouseHovered || hasFilter))
            {
                OlapUiSettings.DrawFilterButton(
                    Field, e.Graphics, areaRectangle, fieldBrush, mouseHovered);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // A press the filter popup handled does not arm a drag, and non-left presses are
            // ignored here.
            if (e.Button == MouseButtons.Left && !TryShowFilterPopup(e.Location))
                dragStarter.HandleMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            dragStarter.HandleMouseUp(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            dragStarter.HandleMouseMove(e);
        }
    }
}
