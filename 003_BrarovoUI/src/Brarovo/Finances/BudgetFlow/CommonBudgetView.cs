/*
 * Base user control for budget pivot views. It can pick one segment out of a pipe-separated
 * department value, and it applies the application's currency format to every format slot of a
 * pivot field.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using Brarovo.Framework.Common.Currency;

namespace Brarovo.Finances.BudgetFlow
{
    internal class CommonBudgetView : XtraUserControl
    {
        /// <summary>
        /// For example, "A|B|C" with index 1 gives "B". An index past the last segment throws
        /// IndexOutOfRangeException, and a null value throws NullReferenceException.
        /// </summary>
        protected string GetDepartmentValue(string value, int index)
        {
            return value.Split('|')[index];
        }
        
        protected void SetCurrencyFormatForField(PivotGridField field)
        {
            // The same format string goes to the cell, grand-total, total-cell, total-value and
            // value formats, so totals display like ordinary cells.
            var format = CurrencyHelper.GetFormat();
            field.CellFormat.FormatType = FormatType.Numeric;
            field.CellFormat.FormatString = format;

            field.GrandTotalCellFormat.FormatType = FormatType.Numeric;
            field.GrandTotalCellFormat.FormatString = format;

            field.TotalCellFormat.FormatType = FormatType.Numeric;
            field.TotalCellFormat.FormatString = format;

            field.TotalValueFormat.FormatType = FormatType.Numeric;
            field.TotalValueFormat.FormatString = format;

            field.ValueFormat.FormatType = FormatType.Numeric;
            field.ValueFormat.FormatString = format;
        }
    }
}
