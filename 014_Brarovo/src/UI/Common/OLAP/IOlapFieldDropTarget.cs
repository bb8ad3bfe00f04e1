using System.Drawing;
using DevExpress.Utils.DragDrop;
using DevExpress.XtraPivotGrid;

namespace Brarovo.UI.Common.OLAP
{
    /// <summary>
    /// A place a pivot field can be dragged to from the pivot grid.
    /// </summary>
    public interface IOlapFieldDropTarget
    {
        /// <summary>
        /// Where the target lies on the screen.
        /// </summary>
        Rectangle ScreenBounds { get; }

        DragState DragOver(PivotGridField field, Point screenCoordinates);

        void DragDrop(PivotGridField field, Point screenCoordinates);

        void DragOut();
    }
}
