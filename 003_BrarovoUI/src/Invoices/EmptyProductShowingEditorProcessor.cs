/*
 * Grid editor rule that cancels opening an editor in the configured columns for a line with no
 * product chosen yet; a null record is let through.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraGrid.Columns;
using Brarovo.Common.Models;
using Brarovo.UI.Invoices.Selectors.NomenclatureFilters;

namespace Brarovo.UI.Invoices
{
    public class EmptyProductShowingEditorProcessor : BaseShownEditorRuleProcessor<AbstractInvoiceRecord>
    {
        public override void ProcessShownEditor(AbstractInvoiceRecord record, CancelEventArgs e)
        {
            if (record != null && record.InvoiceProduct == null)
            {
                e.Cancel = true;
            }
        }

        public EmptyProductShowingEditorProcessor(List<GridColumn> processedColumns) : base(processedColumns)
        {
        }
    }
}
