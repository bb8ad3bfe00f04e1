using DevExpress.XtraPivotGrid;

namespace Brarovo.UI.Common.OLAP
{
    /// <summary>
    /// A place that lights up while a field that may go to it is dragged.
    /// </summary>
    public interface IOlapHighlightableArea
    {
        void Highlight(PivotGridAllowedAreas areasToHighlight);
    }
}
