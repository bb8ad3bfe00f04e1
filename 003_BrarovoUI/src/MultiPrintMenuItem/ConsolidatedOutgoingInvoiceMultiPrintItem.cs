/*
 * Builds a multi-print menu entry for consolidated outgoing invoices. The entry wraps a print
 * manager that starts with two empty Guid lists and uses a resource caption.
 */
namespace Brarovo.UI.MultiPrintMenuItem
{
    using System;
    using System.Collections.Generic;

    using Brarovo.UI.DocumentManager;

    using Properties;

    public class ConsolidatedOutgoingInvoiceMultiPrintItem : PrintManagerMultiPrintItem
    {
        public ConsolidatedOutgoingInvoiceMultiPrintItem()
            : base(
                new ConsolidatedOutgoingInvoicePrintManager(new List<Guid>(), new List<Guid>()),
                Resources.ConsolidatedOutgoingInvoiceMultiPrintItem_Name)
        {
        }
    }
}
