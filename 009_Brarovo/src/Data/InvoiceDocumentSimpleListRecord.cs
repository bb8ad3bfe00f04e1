using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("InvoiceDocumentSimpleListRecord")]
    public class InvoiceDocumentSimpleListRecord
    {
        private string documentShortCaption;

        private Guid? documentId;

        private DateTime? date;

        private User counterParty;

        public InvoiceDocumentSimpleListRecord()
        {
        }

        public User CounterParty
        {
            get { return counterParty; }
            set { counterParty = value; }
        }

        public DateTime? Date
        {
            get { return date; }
            set { date = value; }
        }

        public Guid? DocumentId
        {
            get { return documentId; }
            set { documentId = value; }
        }

        public string DocumentShortCaption
        {
            get { return documentShortCaption; }
            set { documentShortCaption = value; }
        }
    }
}
