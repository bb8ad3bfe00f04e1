using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// A row of the list of incoming returns (goods a buyer sends back): the document, its
    /// counteragent and sum.
    /// </summary>
    [DataClass("IncomingReturnedInvoiceListRecord")]
    public class IncomingReturnedInvoiceListRecord : AccountingDocumentListRecord
    {
        public IncomingReturnedInvoiceListRecord()
        {
        }
    }
}
