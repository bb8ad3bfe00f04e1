/*
 * Supplies an IPivotFields that does nothing: it has no tags, no filters, no drop targets and no
 * highlightable areas, and it ignores drag, event and summary calls. The aggregation field and its
 * panel fall back to it when given null, so they can call their pivot fields without null checks.
 */
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraPivotGrid;

namespace Brarovo.UI.Common.OLAP
{
    internal sealed class NullPivotFields : IPivotFields
    {
        public IEnumerable<string> GetFieldTags(PivotGridField field)
        {
            yield break;
        }
        public bool HasFilter(PivotGridField field)
        {
            return false;
        }
        public void StartDragField(PivotGridField field)
        {
        }

        /// <summary>
        /// Returning false makes a left press on the filter button fall through to arming a drag in
        /// OlapAggregationField.
        /// </summary>
        public bool TryShowFilterPopupAt(PivotGridField field, Rectangle filterButtonBounds)
        {
            return false;
        }

        public IEnumerable<IOlapFieldDropTarget> DropTargets
        {
            get { yield break; }
        }
        public IEnumerable<IOlapHighlightableArea> HighlightableAreas
        {
            get { yield break; }
        }

        public void HandleFieldAreaChangedEvent(bool handle)
        {
        }

        public void UpdateServerSummaryOnFieldExcluded(PivotGridField excludedField)
        {
        }
    }
}
