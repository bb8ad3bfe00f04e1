using System.Linq;
using System.Windows.Forms;

namespace Brarovo.UI.Common
{
    public static class TableLayoutPanelExtension
    {
        /// <summary>
        /// Возвращает видимый контрол расположенный в ячейке (col, row)
        /// </summary>        
        /// <returns>
        /// Control или null (пустая ячейка)
        /// </returns>
        public static Control GetVisibleControlAt(this TableLayoutPanel panel, int col, int row)
        {
            // Hidden controls are skipped, so an occupied cell whose control is invisible counts
            // as empty.
            var controls = panel.Controls.Cast<Control>().Where(c => c.Visible);
            foreach (var control in controls)
            {
                // GetCellPosition returns -1 for a control without an explicit cell, so such a
                // control never matches a non-negative col.
                if (panel.GetCellPosition(control).Column == col)
                {
                    if (panel.GetCellPosition(control).Row == row)
                    {
                        return control;
                    }
                }
            }
            return null;
        }
    }
}
