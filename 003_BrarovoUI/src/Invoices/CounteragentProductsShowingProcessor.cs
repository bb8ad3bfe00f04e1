/*
 * Grid editor rule that cancels editing of the configured columns whenever the supplied function
 * returns no user. The record itself is not examined, and without a function nothing is cancelled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraGrid.Columns;
using Brarovo.Data;
using Brarovo.UI.Common.Controls.SelectorControl;
using Brarovo.Common.Models;
using Brarovo.UI.Invoices.Selectors.NomenclatureFilters;

namespace Brarovo.UI.Invoices
{
    public class CounteragentProductsShowingProcessor : BaseShownEditorRuleProcessor<AbstractInvoiceRecord>
    {
        private readonly Func<User> userFunction;

        public CounteragentProductsShowingProcessor(Func<User> userFunction, List<GridColumn> processedColumns) : base(processedColumns)
        {
            this.userFunction = userFunction;
        }

        public override void ProcessShownEditor(AbstractInvoiceRecord record, CancelEventArgs e)
        {
            if (userFunction != null)
            {
                // The function is called on each editor opening, so the check follows the user at
                // that moment rather than at construction.
                User user = userFunction();
                if (user == null)
                {
                    e.Cancel = true;
                }
            }
        }
    }
}
