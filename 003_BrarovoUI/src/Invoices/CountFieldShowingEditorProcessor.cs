/*
 * Grid editor rule for the configured columns that cancels opening an editor while a line's amount
 * in measure units is zero; a null record is let through.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraGrid.Columns;
using Brarovo.Common.Models;
using Brarovo.UI.Invoices.Selectors.NomenclatureFilters;

namespace Brarovo.UI.Invoices
{
    public class CountFieldShowingEditorProcessor : BaseShownEditorRuleProcessor<AbstractInvoiceRecord>
    {
        public override void ProcessShownEditor(AbstractInvoiceRecord record, CancelEventArgs e)
        {
            if (record != null && record.AmountInMeasureUnit == 0)
            {
                e.Cancel = true;
            }
        }

        public CountFieldShowingEditorProcessor(List<GridColumn> processedColumns) : base(processedColumns)
        {
        }
    }
}
