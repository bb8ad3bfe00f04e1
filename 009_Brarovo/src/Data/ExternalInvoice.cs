using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ExternalInvoice")]
    public class ExternalInvoice
    {
        private ExternalDocumentType type;

        private string supplierCode;

        private bool proccessed;

        private string number;

        private List<ExternalDocumentItem> items = new List<ExternalDocumentItem>();

        private DateTime incomingDate;

        private bool deleted;

        private string defaultStoreCode;

        private DateTime date;

        private string comment;

        public ExternalInvoice()
        {
        }

        public string Comment
        {
            get { return comment; }
            set { comment = value; }
        }

        public DateTime Date
        {
            get { return date; }
            set { date = value; }
        }

        public string DefaultStoreCode
        {
            get { return defaultStoreCode; }
            set { defaultStoreCode = value; }
        }

        public bool Deleted
        {
            get { return deleted; }
            set { deleted = value; }
        }

        public DateTime IncomingDate
        {
            get { return incomingDate; }
            set { incomingDate = value; }
        }

        public List<ExternalDocumentItem> Items
        {
            get { return items; }
            set { items = value; }
        }

        public string Number
        {
            get { return number; }
            set { number = value; }
        }

        public bool Proccessed
        {
            get { return proccessed; }
            set { proccessed = value; }
        }

        public string SupplierCode
        {
            get { return supplierCode; }
            set { supplierCode = value; }
        }

        public ExternalDocumentType Type
        {
            get { return type; }
            set { type = value; }
        }
    }
}
