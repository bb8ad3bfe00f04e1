/*
 * Lays out a pivot grid's data-area fields as wrapping rows of OlapAggregationField boxes, and
 * acts as a drop target and highlightable area for field drags. SetFields builds the boxes in
 * AreaIndex order, and AdjustFields with the nested FieldsLayout places them and fits the panel's
 * height. While a drag is over the panel, DragOver maps the mouse to a row and insertion column,
 * stores it as currentDropPoint and paints it as a vertical indicator. DragDrop turns that point
 * into a new order by moving the field into the data area and renumbering AreaIndex for every
 * field in the resulting list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.DragDrop;
using DevExpress.XtraPivotGrid;
using Brarovo.Common;
using Brarovo.Framework.Common;
using Pair = Brarovo.Framework.Common.Pair<System.Drawing.Point, System.Drawing.Point>;

namespace Brarovo.UI.Common.OLAP
{
    public class OlapAggregationFieldsPanel : DevExpress.XtraEditors.XtraUserControl, IOlapFieldDropTarget, IOlapHighlightableArea
    {
        /// <summary>
        /// Marks both parts of a drop point that is not over any row. It is also compared with
        /// List.IndexOf results in DragDrop, where -1 means not found.
        /// </summary>
        private const int AreaIndexUndroppable = -1;

        /// <summary>
        /// A drop position given as a row index plus the column in that row before which the field
        /// goes; an InsertBefore equal to the row's count means after the last box. Equality is the
        /// struct's default field-by-field comparison.
        /// </summary>
        private struct FieldDropPoint
        {
            public static readonly FieldDropPoint Undroppable = new FieldDropPoint(AreaIndexUndroppable, AreaIndexUndroppable);
            public FieldDropPoint(int row, int insertBefore) : this()
            {
                Row = row;
                InsertBefore = insertBefore;
            }

            /// <summary> Номер строки </summary>
            public int Row { get; private set; }
            /// <summary> Номер столбца, перед которым будет вставлено поле </summary>
            public int InsertBefore { get; private set; }
        }

        private readonly IList<OlapAggregationField> fields = new List<OlapAggregationField>();

        private IPivotFields pivotFields = new NullPivotFields();
        private bool highlighted;
        /// <summary>
        /// Stays Undroppable whenever no drag is over the panel, and OnPaint draws the indicator
        /// only for other values.
        /// </summary>
        private FieldDropPoint currentDropPoint = FieldDropPoint.Undroppable;
        /// <summary>
        /// Null until the first run-time AdjustFields, and replaced only when the row composition
        /// changes.
        /// </summary>
        private FieldsLayout fieldsLayout;

        /// <summary>
        ///     Разложить по панели агрегационные поля из <paramref name="gridFields"/>.
        /// </summary>
        public void SetFields(IEnumerable<PivotGridField> gridFields)
        {
            // The child controls and the fields list are emptied together so both keep the same
            // order, which FieldsLayout relies on when it maps row positions back to fields.
            this.Controls.Clear();
            fields.Clear();
            var olapFields = gridFields
                .OrderBy(gridField => gridField.AreaIndex)
                .Select(gridField => new OlapAggregationField(gridField, pivotFields));
            foreach (var field in olapFields)
            {
                fields.Add(field);
                this.Controls.Add(field);
            }
            AdjustFields();
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IPivotFields PivotFields
        {
            get { return pivotFields; }
            set
            {
                pivotFields = value ?? new NullPivotFields();
                // Existing boxes are switched to the new instance too, so their filter, drag and
                // paint calls go to it.
                fields.ForEach(@field => @field.PivotFields = pivotFields);
            }
        }

        private void AdjustFields()
        {
            // At design time no layout is built, so fieldsLayout stays null.
            if (VsHelper.IsDesigntime)
                return;
            var newFieldsLayout = new FieldsLayout(this);
            // A new layout is always computed, but boxes move only when the rows differ. A resize
            // that leaves every row holding the same boxes repositions nothing.
            if (!newFieldsLayout.IsSame(fieldsLayout))
            {
                fieldsLayout = newFieldsLayout;
                fieldsLayout.Adjust();
            }
        }

        private void SetCurrentDropPoint(FieldDropPoint newDropPoint)
        {
            // Repainting only on change avoids invalidating on every drag-over mouse move within
            // the same slot.
            var changed = !newDropPoint.Equals(currentDropPoint);
            currentDropPoint = newDropPoint;
            if (changed)
                Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (highlighted)
                e.Graphics.FillRectangle(OlapUiSettings.AreaHighlightBrush, ClientRectangle);
            // The top border spans the full width and is drawn after the highlight so it stays
            // visible.
            e.Graphics.DrawLine(OlapUiSettings.BorderPen, 0, 0, Width, 0);
            if (!currentDropPoint.Equals(FieldDropPoint.Undroppable))
            {
                var dropLine = fieldsLayout.GetDropIndicatorCoords(currentDropPoint);
                e.Graphics.DrawLine(OlapUiSettings.AggregationAreaDragIndicatorPen, dropLine.First, dropLine.Second);
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            AdjustFields();
        }

        #region IOlapFieldDropTarget

        Rectangle IOlapFieldDropTarget.ScreenBounds
        {
            get { return RectangleToScreen(ClientRectangle); }
        }

        DragState IOlapFieldDropTarget.DragOver(PivotGridField field, Point screenCoordinates)
        {
            // Fields not allowed in the data area are refused before any drop point is stored, so
            // no indicator appears for them.
            if ((field.AllowedAreas & PivotGridAllowedAreas.DataArea) == 0)
                return DragState.Remove;
            SetCurrentDropPoint(fieldsLayout.GetDropPoint(screenCoordinates));
            // Points outside the client area or below the last row also yield Remove.
            if (currentDropPoint.Equals(FieldDropPoint.Undroppable))
                return DragState.Remove;
            return DragState.Move;
        }

        void IOlapFieldDropTarget.DragDrop(PivotGridField field, Point screenCoordinates)
        {
            if (currentDropPoint.Equals(FieldDropPoint.Undroppable))
                return;
            // The dragged field is taken out of the current order (if it was here at all) and
            // reinserted at the drop position. Example: with fields A, B, C and C dropped before
            // A, the list becomes [A, B] and then [C, A, B], so C gets AreaIndex 1, A gets 2 and B
            // gets 3.
            var fieldsToAdjustAreaIndexes = fields.Select(f => f.Field).Except(field.AsSequence()).ToList();
            var insertBeforeField = fieldsLayout.GetInsertBeforeField(currentDropPoint);
            var shouldAdjustField = true;
            // Null means the drop point lies past the last box, so the field is appended.
            if (insertBeforeField == null)
            {
                fieldsToAdjustAreaIndexes.Add(field);
            }
            else
            {
                // IndexOf returns -1 when the field to insert before is the dragged field itself,
                // which was excluded above. Dropping a field in front of itself therefore changes
                // nothing.
                var dropIndex = fieldsToAdjustAreaIndexes.IndexOf(insertBeforeField);
                if (dropIndex == AreaIndexUndroppable)
                    shouldAdjustField = false;
                else
                    fieldsToAdjustAreaIndexes.Insert(dropIndex, field);
            }
            if (shouldAdjustField)
            {
                // Area-change handling is switched off while Area and every AreaIndex are
                // rewritten from 1 in list order, and the finally block turns it back on even if
                // an assignment throws.
                pivotFields.HandleFieldAreaChangedEvent(false);
                try
                {
                    field.Area = PivotArea.DataArea;
                    for (int i = 0; i < fieldsToAdjustAreaIndexes.Count; i++)
                        fieldsToAdjustAreaIndexes[i].AreaIndex = i + 1;
                }
                finally
                {
                    pivotFields.HandleFieldAreaChangedEvent(true);
                }
            }
            // The indicator is cleared whether or not the drop changed anything.
            SetCurrentDropPoint(FieldDropPoint.Undroppable);
        }

        void IOlapFieldDropTarget.DragOut()
        {
            SetCurrentDropPoint(FieldDropPoint.Undroppable);
        }

        #endregion

        #region IOlapHighlightableArea
        void IOlapHighlightableArea.Highlight(PivotGridAllowedAreas areasToHighlight)
        {
            // Only the data-area bit matters; any request that includes it highlights the whole
            // panel.
            highlighted = (areasToHighlight & PivotGridAllowedAreas.DataArea) != 0;
            Invalidate();
        }
        #endregion

        /// <summary>
        ///     Вычисление координат плавающих полей в <see cref="OlapAggregationFieldsPanel"/>.<br/>
        ///     Определение перемещения полей, в зависимости от положения мыши.
        /// </summary>
        private sealed class FieldsLayout
        {
            /// <summary>
            /// Gap in pixels between the panel edge and the boxes, between boxes in a row, and
            /// between rows.
            /// </summary>
            private const int LayoutOffset = 4;
            private readonly IList<IList<OlapAggregationField>> rows = new List<IList<OlapAggregationField>>();
            private readonly OlapAggregationFieldsPanel owner;
            /// <summary>
            /// Row height comes from a sample letter in the panel's font plus 8, the same padding
            /// the boxes add to their caption height. Rows are spaced by this value, not by each
            /// box's own height.
            /// </summary>
            private int fieldHeight;
            public FieldsLayout(OlapAggregationFieldsPanel owner)
            {
                this.owner = owner;
                CalcFieldHeight();
                AddRow();
                // Boxes are taken in the panel's list order, so reading the rows left to right and
                // top to bottom gives that order back.
                owner.fields.ForEach(AddField);
            }

            private void CalcFieldHeight()
            {
                var graphics = owner.CreateGraphics();
                var textSize = graphics.MeasureString("A", owner.Font).ToSize();
                fieldHeight = textSize.Height + 8;
            }
            private IList<OlapAggregationField> AddRow()
            {
                var newRow = new List<OlapAggregationField>();
                rows.Add(newRow);
                return newRow;
            }
            private void AddField(OlapAggregationField field)
            {
                var lastRow = rows.Last();
                // The first box of a row is placed even when it is wider than the panel.
                if (lastRow.IsEmpty())
                {
                    lastRow.Add(field);
                    return;
                }
                // Each box counts as its width plus TextMargin, and the new box fits if that sum
                // plus one more margin and its width stays within the panel. Example: in a panel
                // 200 wide, a row of 80 and 60 sums to 148, and a 50-wide box needs 148 + 4 + 50 =
                // 202, so it starts a new row.
                var width = lastRow.Sum(f => f.Width + OlapAggregationField.TextMargin);
                if (width + OlapAggregationField.TextMargin + field.Width > owner.Width)
                    lastRow = AddRow();
                lastRow.Add(field);
            }

            public void Adjust()
            {
                // Rows sit at a fixed pitch of fieldHeight plus LayoutOffset; with fieldHeight 21,
                // their tops are 4, 29 and 54.
                var top = LayoutOffset;
                foreach (var row in rows)
                {
                    var left = LayoutOffset;
                    foreach (var field in row)
                    {
                        field.Location = new Point(left, top);
                        left = field.Right + LayoutOffset;
                    }
                    top += fieldHeight + LayoutOffset;
                }
                // The height fits the last box's bottom plus the offset. With no boxes it is
                // fieldHeight plus two offsets, for example 21 + 8 = 29.
                owner.Height = owner.fields.Any() ? owner.fields.Last().Bottom + LayoutOffset : fieldHeight + 2 * LayoutOffset;
            }
            public PivotGridField GetInsertBeforeField(FieldDropPoint dropPoint)
            {
                if (dropPoint.Equals(FieldDropPoint.Undroppable))
                {
                    throw new BrarovoException("DropPoint is unassigned");
                }
                // Flattens the drop point into an index into owner.fields by counting the boxes in
                // earlier rows. Example: with rows of 2 and 3 boxes, drop point (1, 1) gives 2 + 1
                // = 3, the fourth box. An index past the end yields null.
                var insertBeforeFieldIndex = rows.Take(dropPoint.Row).Sum(row => row.Count) + dropPoint.InsertBefore;
                var insertBeforeField = owner.fields.Skip(insertBeforeFieldIndex).FirstOrDefault();
                return insertBeforeField == null ? null : insertBeforeField.Field;
            }

            public FieldDropPoint GetDropPoint(Point screenCoordinates)
            {
                var result = FieldDropPoint.Undroppable;
                var coordsInClient = owner.PointToClient(screenCoordinates);
                if (!owner.ClientRectangle.Contains(coordsInClient))
                    return result;
                // Integer division by the row pitch picks the row, so the gap above each row
                // belongs to it. Example: with a pitch of 25, Y = 30 gives row 1.
                var rowIndex = coordsInClient.Y / (fieldHeight + LayoutOffset);
                if (rowIndex > rows.Count - 1)
                    return result;
                var row = rows[rowIndex];
                // The field goes before the first box whose right edge lies to the right of the
                // mouse, so pointing anywhere on a box inserts before that box. Past the last box,
                // the field is appended to the row.
                for (int i = 0; i < row.Count; i++)
                {
                    if (coordsInClient.X < row[i].Right)
                    {
                        return new FieldDropPoint(rowIndex, i);
                    }
                }
                return new FieldDropPoint(rowIndex, row.Count);
            }
            public Pair GetDropIndicatorCoords(FieldDropPoint dropPoint)
            {
                var row = rows[dropPoint.Row];
                // For the end position, the summed widths plus offsets equal the last box's Right,
                // so the line sits 2 pixels after it; otherwise it sits 2 pixels left of the
                // target box. The line spans one row height from that row's top.
                var dropLineLeft = dropPoint.InsertBefore >= row.Count
                    ? row.Sum(field => field.Width + LayoutOffset) + 2
                    : row[dropPoint.InsertBefore].Left - 2;
                var dropLineTop = LayoutOffset + dropPoint.Row * (fieldHeight + LayoutOffset);
                return new Pair(new Point(dropLineLeft, dropLineTop), new Point(dropLineLeft, dropLineTop + fieldHeight));
            }

            public bool IsSame(FieldsLayout other)
            {
                // Layouts match when every row holds the same box instances in the same order;
                // positions and sizes are not compared.
                if (other == null || other.rows.Count != rows.Count)
                    return false;
                for (int i = 0; i < rows.Count; i++)
                {
                    var thisRow = this.rows[i];
                    var otherRow = other.rows[i];
                    if (thisRow.Count != otherRow.Count)
                        return false;
                    for (int j = 0; j < thisRow.Count; j++)
                    {
                        if (!ReferenceEquals(thisRow[j], otherRow[j]))
                            return false;
                    }
                }
                return true;
            }
        }
    }
}
