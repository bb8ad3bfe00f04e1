using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("AbstractInvoiceDocument")]
    public class AbstractInvoiceDocument : AbstractDocument
    {
        private object suppressedWarnings;

        private User supplier;

        private DocumentStatus status;

        private string number;

        private DateTime manualPaymentDate;

        private List<object> items;

        private bool isDuplicate;

        private string invoice;

        private DateTime dueDate;

        private DocumentType documentType;

        private string documentShortCaption;

        private string documentNumber;

        private object documentID;

        private string documentFullCaption;

        private Store defaultStore;

        private DateTime dateIncoming;

        private DateTime date;

        private Conception conception;

        private string comment;

        // Защищенный конструктор только для ORM.
        protected AbstractInvoiceDocument()
        {
        }

        public AbstractInvoiceDocument(Guid id)
            : base(id)
        {
        }

        public string Comment
        {
            get { return comment; }
            set { comment = value; }
        }

        public Conception Conception
        {
            get { return conception; }
            set { conception = value; }
        }

        public DateTime Date
        {
            get { return date; }
            set { date = value; }
        }

        public DateTime DateIncoming
        {
            get { return dateIncoming; }
            set { dateIncoming = value; }
        }

        public AbstractInvoiceDocument DeepClone(object arg0)
        {
            return default(AbstractInvoiceDocument);
        }

        public Store DefaultStore
        {
            get { return defaultStore; }
            set { defaultStore = value; }
        }

        public string DocumentFullCaption
        {
            get { return documentFullCaption; }
            set { documentFullCaption = value; }
        }

        public object DocumentID
        {
            get { return documentID; }
            set { documentID = value; }
        }

        public string DocumentNumber
        {
            get { return documentNumber; }
            set { documentNumber = value; }
        }

        public string DocumentShortCaption
        {
            get { return documentShortCaption; }
            set { documentShortCaption = value; }
        }

        public DocumentType DocumentType
        {
            get { return documentType; }
            set { documentType = value; }
        }

        public DateTime DueDate
        {
            get { return dueDate; }
            set { dueDate = value; }
        }

        public string Invoice
        {
            get { return invoice; }
            set { invoice = value; }
        }

        public bool IsDuplicate
        {
            get { return isDuplicate; }
            set { isDuplicate = value; }
        }

        public List<object> Items
        {
            get { return items; }
            set { items = value; }
        }

        public DateTime ManualPaymentDate
        {
            get { return manualPaymentDate; }
            set { manualPaymentDate = value; }
        }

        public string Number
        {
            get { return number; }
            set { number = value; }
        }

        public DocumentStatus Status
        {
            get { return status; }
            set { status = value; }
        }

        public User Supplier
        {
            get { return supplier; }
            set { supplier = value; }
        }

        public object SuppressedWarnings
        {
            get { return suppressedWarnings; }
            set { suppressedWarnings = value; }
        }
    }
}
