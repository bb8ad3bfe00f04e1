/*
 * Extends the pivot grid's own field drag so the OLAP panels can take part. While dragging, it
 * finds the first drop target whose screen bounds contain the point and calls DragOut on a target
 * the point has left. It asks the current target for the drag state whenever the grid would remove
 * the field. Drops and cancels are passed to the current target, after which highlighting is
 * reset.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.DragDrop;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPivotGrid.Data;
using DevExpress.XtraPivotGrid.ViewInfo;

namespace Brarovo.UI.Common.OLAP
{
    internal class OlapPivotGridDragManager : PivotGridDragManager
    {
        private readonly IPivotFields pivotFields;
        private IOlapFieldDropTarget currentTarget;

        public OlapPivotGridDragManager(PivotGridViewInfoData data, PivotFieldItem field, DragCompletedCallback dragCompletedCallback, IPivotFields pivotFields) : base(data, field, dragCompletedCallback)
        {
            this.pivotFields = pivotFields;
            // The areas this field may go to are highlighted as soon as the manager is created.
            HighlightAreas(field.AllowedAreas);
        }

        private void HighlightAreas(PivotGridAllowedAreas areas)
        {
            foreach (var area in pivotFields.HighlightableAreas)
                area.Highlight(areas);
        }

        protected override DragState GetDragState(Point pt)
        {
            var dragState = base.GetDragState(pt);
            var prevDropTarget = currentTarget;
            currentTarget = pivotFields.DropTargets.FirstOrDefault(target => target.ScreenBounds.Contains(pt));
            if (!ReferenceEquals(currentTarget, prevDropTarget) && prevDropTarget != null)
            {
                prevDropTarget.DragOut();
            }
            // The target is consulted only when the grid itself reports Remove, so grid areas take
            // precedence over the panels.
            if (currentTarget != null && dragState == DragState.Remove)
            {
                dragState = currentTarget.DragOver(Data.GetField(Field), pt);
            }
            return dragState;
        }

        protected override void OnDragDrop(Point p)
        {
            base.OnDragDrop(p);
            if (currentTarget != null)
                currentTarget.DragDrop(Data.GetField(Field), p);
            // Every highlightable area is called with All once the drag ends, whether dropped or
            // cancelled.
            HighlightAreas(PivotGridAllowedAreas.All);
        }

        protected override void OnDragCancel()
        {
            base.OnDragCancel();
            if (currentTarget != null)
                currentTarget.DragOut();
            HighlightAreas(PivotGridAllowedAreas.All);
        }
    }
}
