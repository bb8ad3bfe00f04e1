using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraPivotGrid;

namespace Brarovo.UI.Common.OLAP
{
    /// <summary>
    /// What the OLAP report offers its field panels: tags and filters of the fields, dragging,
    /// and the places a field may be dropped on.
    /// </summary>
    public interface IPivotFields
    {
        IEnumerable<string> GetFieldTags(PivotGridField field);

        bool HasFilter(PivotGridField field);

        void StartDragField(PivotGridField field);

        /// <summary>
        /// Opens the field's filter popup; false when the field has none.
        /// </summary>
        bool TryShowFilterPopupAt(PivotGridField field, Rectangle filterButtonBounds);

        IEnumerable<IOlapFieldDropTarget> DropTargets { get; }

        IEnumerable<IOlapHighlightableArea> HighlightableAreas { get; }

        void HandleFieldAreaChangedEvent(bool handle);

        void UpdateServerSummaryOnFieldExcluded(PivotGridField excludedField);
    }
}
