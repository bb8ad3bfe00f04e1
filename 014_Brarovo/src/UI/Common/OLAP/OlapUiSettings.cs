/*
 * Shared brushes, pens and drawing helpers, so the field list box and the pivot grid headers paint
 * fields with the same colours and filter button.
 */
using System.Drawing;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraPivotGrid;

namespace Brarovo.UI.Common.OLAP
{
    public static class OlapUiSettings
    {
        public static readonly Brush RegularFieldBackBrush = SystemBrushes.Control;
        public static readonly Brush FilteredFieldBackBrush = SystemBrushes.ControlDark;
        public static readonly Brush HotFieldBackBrush = SystemBrushes.MenuHighlight;
        public static readonly Pen BorderPen = SystemPens.ActiveBorder;
        /// <summary>
        /// Black pen 3 pixels wide.
        /// </summary>
        public static readonly Pen AggregationAreaDragIndicatorPen = new Pen(Color.Black, 3);
        public static readonly Brush AreaHighlightBrush = Brushes.LightSkyBlue;

        /// <summary>
        /// Hot takes priority over filtered: (true, true) and (false, true) give HotFieldBackBrush,
        /// (true, false) gives FilteredFieldBackBrush, and (false, false) gives
        /// RegularFieldBackBrush.
        /// </summary>
        public static Brush GetFieldBrush(bool hasFilter, bool hot)
        {
            if (hot)
                return HotFieldBackBrush;

            return !hasFilter ? RegularFieldBackBrush : FilteredFieldBackBrush;
        }
            
        /// <summary>
        /// Fills the button area with the caller's brush first, then paints the look-and-feel
        /// filter button with Filtered always set. Hovering shows the button pressed.
        /// </summary>
        public static void DrawFilterButton(PivotGridField field, Graphics graphics, Rectangle bounds,
            Brush backgroundBrush, bool mouseHovered)
        {
            var buttonBounds = GetFilterButtonBounds(bounds);
            graphics.FillRectangle(backgroundBrush, buttonBounds);
            var state = mouseHovered ? ObjectState.Pressed : ObjectState.Normal;
            var smartPainter = FilterButtonHelper.GetSmartPainter(DevExpress.LookAndFeel.UserLookAndFeel.Default);
            smartPainter.DrawObject(new GridFilterButtonInfoArgs
                {
                    Bounds = buttonBounds,
                    Filtered = true,
                    Graphics = graphics,
                    ParentObject = new ObjectInfoArgs {State = state},
                    State = state
                });
        }
        
        /// <summary>
        /// Returns a 9 by 9 square 2 pixels in from the right and top edges. For bounds (0, 0, 200,
        /// 36) the result is (189, 2, 9, 9).
        /// </summary>
        public static Rectangle GetFilterButtonBounds(Rectangle controlBounds)
        {
            const int buttonSize = 9;
            const int horizontalMargin = 2;
            return new Rectangle(controlBounds.Right - buttonSize - horizontalMargin, controlBounds.Top + 2,
                buttonSize, buttonSize);
        }
    }
}
