using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("AbstractIncomingDocument")]
    public class AbstractIncomingDocument : AbstractInvoiceDocument
    {
        private decimal sum;

        private string incomingDocumentNumber;

        private DateTime incomingDate;

        public AbstractIncomingDocument()
        {
        }

        public DateTime IncomingDate
        {
            get { return incomingDate; }
            set { incomingDate = value; }
        }

        public string IncomingDocumentNumber
        {
            get { return incomingDocumentNumber; }
            set { incomingDocumentNumber = value; }
        }

        public decimal Sum
        {
            get { return sum; }
            set { sum = value; }
        }
    }
}
