/*
 * Turns raw mouse events into a drag decision. A press records its point and a release clears it.
 * Each left-button move that travels at least the system drag distance on either axis calls the
 * callback given at construction.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Brarovo.UI.Common.OLAP
{
    public class DragStarter
    {
        private readonly Action startDragAction;
        private readonly Size dragSize = SystemInformation.DragSize;

        public DragStarter(Action startDragAction)
        {
            this.startDragAction = startDragAction;
        }

        public Point DragStartPoint { get; private set; }

        public void HandleMouseDown(MouseEventArgs e)
        {
            DragStartPoint = new Point(e.X, e.Y);
        }

        public void HandleMouseUp(MouseEventArgs e)
        {
            DragStartPoint = new Point();
        }

        public void HandleMouseMove(MouseEventArgs e)
        {
            // The empty point (0,0) stands for "no press recorded", so moves after a release, or
            // without a press, do nothing.
            if (e.Button != MouseButtons.Left || DragStartPoint.IsEmpty)
                return;
            var dx = Math.Abs(DragStartPoint.X - e.X);
            var dy = Math.Abs(DragStartPoint.Y - e.Y);
            if (dx >= dragSize.Width || dy >= dragSize.Height)
            {
                startDragAction();
            }
        }
    }
}
