/*
 * Shows pivot fields as owner-drawn two-line items and lets the user open a field's filter popup
 * or drag the field away. The first line is the caption and the second is the field's tags from
 * PivotFields. A left press first goes to TryShowFilterPopup, and only if that fails to the
 * DragStarter. Mouse moves update the hovered item, whose change triggers a repaint in DoDrawItem
 * with the hot brush. The DragStarter callback resolves the field under the recorded start point
 * and asks PivotFields to drag it, and dropping a field onto this list moves it to the filter
 * area.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.DragDrop;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraPivotGrid;
using Brarovo.Common;
using Brarovo.UI.Common.Controls.ListBoxControl;
using Brarovo.UI.Common.OLAP.Utils;

namespace Brarovo.UI.Common.OLAP
{
    public class OlapFieldListBox : ListBoxControl, IOlapFieldDropTarget
    {
        /// <summary>
        /// Pixel height of each item. DoDrawItem splits it into two rows of (36 - 1) / 2 = 17
        /// pixels each, and the last pixel row holds the bottom border.
        /// </summary>
        private const int DefaultItemHeight = 36;

        [NotNull]
        private readonly Brush firstRowForeBrush = SystemBrushes.ControlText;
        
        [NotNull]
        private readonly Brush secondRowForeBrush = Brushes.Gray;

        /// <summary>
        /// Item under the mouse, or null when the pointer is off every item or has left the
        /// control. It is compared by reference to pick the hot brush and to decide whether the
        /// filter button is drawn.
        /// </summary>
        [CanBeNull]
        private object hoveredItem;
        
        [NotNull]
        private readonly DragStarter dragStarter;

        [NotNull]
        private IPivotFields pivotFields = new NullPivotFields();
        /// <summary>
        /// The setter replaces null with a new NullPivotFields, so members call PivotFields without
        /// null checks.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IPivotFields PivotFields
        {
            get { return pivotFields; }
            set { pivotFields = value ?? new NullPivotFields(); }
        }
 
        /// <summary>
        /// In the designer, setup is skipped: the item height stays at its default, there is no
        /// custom drawing and no drag starter is created.
        /// </summary>
        public OlapFieldListBox()
        {
            if (VsHelper.IsDesigntime)
                return;

            ItemHeight = DefaultItemHeight;
            DrawItem += DoDrawItem;

            dragStarter = new DragStarter(StartDragField);
        }

        /// <summary>
        /// Returns true only when pt is on the filter button of a filterable field and PivotFields
        /// reports that the popup opened. The button rectangle comes from the same
        /// GetFilterButtonBounds call DoDrawItem uses, so the hit test matches what is drawn; it is
        /// then converted to screen coordinates for the popup.
        /// </summary>
        private bool TryShowFilterPopup(Point pt)
        {
            var itemInfo = GetItemInfoAt(pt);
            if (itemInfo == null || itemInfo.Item == null)
                return false;

            var field = (PivotGridField) itemInfo.Item;
            if (!field.CanFilter)
                return false;

            var itemBounds = GetItemRectangle(itemInfo.Index);
            var buttonBounds = OlapUiSettings.GetFilterButtonBounds(itemBounds);
            if (!buttonBounds.Contains(pt))
                return false;

            return PivotFields.TryShowFilterPopupAt(field, 
                new Rectangle(PointToScreen(buttonBounds.Location), buttonBounds.Size));
        }

        /// <summary>
        /// Invalidates only when the hovered item really changes, so mouse moves inside one item
        /// cause no repaint.
        /// </summary>
        private void SetHoveredItem(object newHoveredItem)
        {
            if (newHoveredItem == hoveredItem)
                return;
            hoveredItem = newHoveredItem;
            Invalidate();
        }

        /// <summary>
        /// Paints the whole item itself and sets Handled, so the list box's default item drawing
        /// does not also run.
        /// </summary>
        private void DoDrawItem(object sender, ListBoxDrawItemEventArgs e)
        {
            var field = (PivotGridField) Items[e.Index];
            var backBrush = OlapUiSettings.GetFieldBrush(PivotFields.HasFilter(field), hoveredItem == field);
            e.Cache.FillRectangle(backBrush, e.Bounds);

            // Both rows are indented 4 pixels. For a 36-pixel item at Top = 0, the first row
            // covers 0..17 and the second 17..34.
            var firstRowBounds = new Rectangle(e.Bounds.Left + 4, e.Bounds.Top,
                e.Bounds.Width - 4, (e.Bounds.Height - 1)/2);
            var secondRowBounds = new Rectangle(e.Bounds.Left + 4, firstRowBounds.Bottom,
                e.Bounds.Width - 4, firstRowBounds.Height);
            e.Cache.DrawString(field.Caption, e.Appearance.Font, firstRowForeBrush,
                firstRowBounds, e.Appearance.GetStringFormat());
            // Each tag is wrapped in brackets and joined, giving for example "(a), (b)". With no
            // tags, the second row is an empty string.
            var secondRowText = string.Join(", ", PivotFields.GetFieldTags(field)
                .Select(tag => string.Format("({0})", tag)));
            e.Cache.DrawString(secondRowText, e.Appearance.Font, secondRowForeBrush,
                secondRowBounds, e.Appearance.GetStringFormat());
        
            // The filter button is shown only for filterable fields that are hovered or already
            // filtered.
            if (field.CanFilter && (hoveredItem == field || PivotFields.HasFilter(field)))
                OlapUiSettings.DrawFilterButton(field, e.Graphics, e.Bounds, backBrush, hoveredItem == field);
            
            e.Cache.Paint.DrawLine(e.Cache.Graphics, OlapUiSettings.BorderPen, 
                new Point(e.Bounds.Left, e.Bounds.Bottom - 1), new Point(e.Bounds.Right, e.Bounds.Bottom - 1));

            e.Handled = true;
        }
        
        private BaseListBoxViewInfo.ItemInfo GetItemInfoAt(Point pt)
        {
            return ((BaseListBoxViewInfo) GetViewInfo()).GetItemInfoByPoint(pt);
        }

        /// <summary>
        /// Runs as the DragStarter callback. It looks up the item at the point where the press
        /// began, not the current pointer position, and does nothing if that point is not on an
        /// item.
        /// </summary>
        private void StartDragField()
        {
            var itemInfo = GetItemInfoAt(dragStarter.DragStartPoint);
            if (itemInfo == null || itemInfo.Item == null)
                return;

            pivotFields.StartDragField((PivotGridField) itemInfo.Item);
        }

        protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // A press used by the filter button must not also start drag tracking.
            if (e.Button == MouseButtons.Left && !TryShowFilterPopup(e.Location))
                dragStarter.HandleMouseDown(e);
        }

        protected override void OnMouseUp(System.Windows.Forms.MouseEventArgs e)
        {
            base.OnMouseUp(e);
            dragStarter.HandleMouseUp(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (VsHelper.IsDesigntime)
                return;

            SetHoveredItem(null);
        }

        protected override void OnMouseMove(System.Windows.Forms.MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (VsHelper.IsDesigntime)
                return;

            var itemInfo = GetItemInfoAt(new Point(e.X, e.Y));
            SetHoveredItem(itemInfo == null ? null : itemInfo.Item);

            // Drag tracking is fed mouse moves only while some item is selected.
            if (SelectedItem != null)
                dragStarter.HandleMouseMove(e);
        }

        /// <summary>
        /// Replaces all items in one batch. The finally block makes sure EndUpdate runs even if
        /// enumerating fields throws.
        /// </summary>
        public void ShowFields([NotNull] IEnumerable<PivotGridField> fields)
        {
            Items.BeginUpdate();
            try
            {
                Items.Clear();
                Items.AddRange(fields.Cast<object>().ToArray());
            }
            finally
            {
                Items.EndUpdate();
            }
        }

        Rectangle IOlapFieldDropTarget.ScreenBounds
        {
            get { return RectangleToScreen(ClientRectangle); }
        }

        /// <summary>
        /// Returns the default DragState value whatever the field or position.
        /// </summary>
        DevExpress.Utils.DragDrop.DragState IOlapFieldDropTarget.DragOver(PivotGridField field, Point screenCoordinates)
        {
            return default(DevExpress.Utils.DragDrop.DragState);
        }

        /// <summary>
        /// The summary update is requested before the field's area changes to FilterArea.
        /// </summary>
        void IOlapFieldDropTarget.DragDrop(PivotGridField field, Point screenCoordinates)
        {
            PivotFields.UpdateServerSummaryOnFieldExcluded(field);
            field.Area = PivotArea.FilterArea;
        }

        void IOlapFieldDropTarget.DragOut()
        {
        }
    }
}
