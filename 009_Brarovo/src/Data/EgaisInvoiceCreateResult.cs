using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Result of creating an invoice on the server: the invoice, or the queries that must be answered first.</summary>
    [DataClass("EgaisInvoiceCreateResult")]
    public class EgaisInvoiceCreateResult
    {
        private EgaisOutgoingInvoice invoice;

        private List<EgaisAbstractDocument> queries = new List<EgaisAbstractDocument>();

        public EgaisInvoiceCreateResult()
        {
        }

        public EgaisOutgoingInvoice Invoice
        {
            get { return invoice; }
            set { invoice = value; }
        }

        public List<EgaisAbstractDocument> Queries
        {
            get { return queries; }
            set { queries = value; }
        }
    }
}
