/*
 * Pivot-grid filter that reports a field value cell as unnecessary when every data value where it
 * crosses the tracked field's column cells is zero. Prepare must run first with the event
 * arguments that GetUnnecessaryCell reads. Until Enable is set true, no cell is reported.
 */
using System.Collections.Generic;
using DevExpress.XtraPivotGrid;
using Brarovo.Common;
using Brarovo.UI.Common.Controls.BrarovoPivotGrid;

namespace Brarovo.Finances.BudgetFlow
{
    internal class MonthZeroFieldValueCellFilter : IPivotGridFilter
    {
        private readonly PivotGridField field;
        private PivotCustomFieldValueCellsEventArgs cellsEventArgs;
        private bool allZeroValues;

        private bool enable;

        public MonthZeroFieldValueCellFilter(PivotGridField field)
        {
            this.field = field;
        }

        public bool Enable
        {
            set { enable = value; }
        }

        public List<FieldValueCell> GetUnnecessaryCell(FieldValueCell cell)
        {
            if (!enable)
            {
                return new List<FieldValueCell>();
            }

            var result = new List<FieldValueCell>(1);

            allZeroValues = true;
            // Scans column cells backward and skips those of other fields. The first nonzero value
            // ends the scan, so allZeroValues stays true only if every matching cell is zero or
            // none match.
            for (int i = cellsEventArgs.GetCellCount(true) - 1; i >= 0; i--)
            {
                var itemCell = cellsEventArgs.GetCell(true, i);
                if (!ReferenceEquals(itemCell.Field, field))
                {
                    continue;
                }

                // The value is narrowed to single precision before the zero test.
                double measuredValue = System.Convert.ToSingle(cellsEventArgs.GetCellValue(itemCell.MaxIndex, cell.MaxIndex));
                if (measuredValue.IsZero())
                {
                    continue;
                }

                allZeroValues = false;
                break;
            }

            if (allZeroValues)
            {
                result.Add(cell);
            }

            return result;
        }

        public void Prepare(PivotCustomFieldValueCellsEventArgs e)
        {
            cellsEventArgs = e;
        }
    }
}
