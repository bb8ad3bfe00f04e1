/*
 * Moves the focused pivot grid data cell with Tab and Shift+Tab, one cell right or left, wrapping
 * between the last column of a row and the first column of the next. Other keys go to the base
 * handler, and keys are ignored when the only modifiers held are Ctrl and Alt.
 */
using System.Windows.Forms;
using DevExpress.XtraPivotGrid.Data;
using DevExpress.XtraPivotGrid.ViewInfo;

namespace Brarovo.UI.Common.Controls.BrarovoPivotGrid {
    public class BrarovoPivotGridViewInfo : PivotGridViewInfo  {
        public BrarovoPivotGridViewInfo(PivotGridViewInfoData data)
            : base(data) {
        }

        /// <summary>
        /// Focus stays put at the ends: Shift+Tab at (0,0) and Tab at the last cell of the last row
        /// change nothing. In a 3-column area, Tab at (2,0) gives (0,1).
        /// </summary>
        void ProcessTabKey(bool shift) {
            var position = VisualItems.FocusedCell;
            if(shift) {
                if(position.X == 0 && position.Y > 0) {
                    position.X = CellsArea.ColumnCount - 1;
                    position.Y--;
                } else if(position.X > 0) {
                    position.X--;
                }
            } else {
                if(position.X == CellsArea.ColumnCount - 1 && position.Y < CellsArea.RowCount - 1) {
                    position.X = 0;
                    position.Y++;
                } else if(position.X < CellsArea.ColumnCount - 1) {
                    position.X++;
                }
            }

            VisualItems.StartSelection(true);
            VisualItems.FocusedCell = position;
        }

        public override void KeyDown(KeyEventArgs e) {
            //Не нажимать вместе с Ctrl + Alt
            if (e.Modifiers == (Keys.Control | Keys.Alt))
                return;

            if(e.KeyCode == Keys.Tab) {
                ProcessTabKey(e.Shift);
            } else {
                base.KeyDown(e);
            }
        }
    }
}
