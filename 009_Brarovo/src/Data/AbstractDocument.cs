using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("AbstractDocument")]
    public class AbstractDocument : PersistedEntity, Brarovo.Common.Interfaces.IGroupProcessableDocument
    {
        private DocumentStatus status;

        private bool processed;

        private string number;

        private bool isDuplicate;

        private DocumentType documentType;

        private string documentNumber;

        private string documentFullCaption;

        private Store docStoreTo;

        private Store docStore;

        private List<IncomingDocumentItem> docItems;

        private DepartmentEntity docDepartmentTo;

        private Account docAccount;

        private DateTime dateModified;

        private DateTime dateIncoming;

        private DateTime dateCreated;

        private DateTime date;

        private Conception conception;

        private string comment;

        // Защищенный конструктор только для ORM.
        protected AbstractDocument()
        {
        }

        public AbstractDocument(Guid id)
            : base(id)
        {
        }

        /// <summary>A new document's header: id, date, number, status and its store and target store.</summary>
        protected AbstractDocument(Guid id, DateTime dateIncoming, string documentNumber, DocumentStatus status, Store store, Store storeTo)
            : base(id)
        {
            this.dateIncoming = dateIncoming;
            this.documentNumber = documentNumber;
            this.status = status;
            docStore = store;
            docStoreTo = storeTo;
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

        public DateTime DateCreated
        {
            get { return dateCreated; }
            set { dateCreated = value; }
        }

        public DateTime DateIncoming
        {
            get { return dateIncoming; }
            set { dateIncoming = value; }
        }

        public DateTime DateModified
        {
            get { return dateModified; }
            set { dateModified = value; }
        }

        /// <summary>A copy of the whole document (items included) under the given id.</summary>
        public object DeepClone(Guid id)
        {
            var copy = Brarovo.Framework.Common.XmlSerialization.Serializer.DeepClone(this);
            copy.Id = id;
            return copy;
        }

        public Account DocAccount
        {
            get { return docAccount; }
            set { docAccount = value; }
        }

        public DepartmentEntity DocDepartmentTo
        {
            get { return docDepartmentTo; }
            set { docDepartmentTo = value; }
        }

        /// <summary>The rows of a store document (kept as a list of the rows given).</summary>
        public IEnumerable<IncomingDocumentItem> DocItems
        {
            get
            {
                // An invoice keeps its rows in Items.
                var invoice = this as AbstractInvoiceDocument;
                if ((docItems == null || docItems.Count == 0) && invoice != null && invoice.Items != null && invoice.Items.Count > 0)
                    return invoice.Items.Select((item, i) => new IncomingDocumentItem(item.Id, i + 1, item.Product, null, 1m, item.Amount, item.AmountUnit, item.ContainerId, null)).ToList();
                return docItems ?? (docItems = new List<IncomingDocumentItem>());
            }
            set { docItems = value == null ? null : new List<IncomingDocumentItem>(value); }
        }

        public Store DocStore
        {
            get { return docStore; }
            set { docStore = value; }
        }

        public Store DocStoreTo
        {
            get { return docStoreTo; }
            set { docStoreTo = value; }
        }

        public string DocumentFullCaption
        {
            get { return documentFullCaption; }
            set { documentFullCaption = value; }
        }

        public string DocumentNumber
        {
            get { return documentNumber; }
            set { documentNumber = value; }
        }

        public DocumentType DocumentType
        {
            get { return documentType; }
            set { documentType = value; }
        }

        public bool IsDuplicate
        {
            get { return isDuplicate; }
            set { isDuplicate = value; }
        }

        public string Number
        {
            get { return number; }
            set { number = value; }
        }

        public bool Processed
        {
            get { return processed; }
            set { processed = value; }
        }

        public DocumentStatus Status
        {
            get { return status; }
            set { status = value; }
        }

        Guid? Brarovo.Common.Interfaces.IGroupProcessableDocument.DocumentID
        {
            get { return Id; }
        }

        DateTime? Brarovo.Common.Interfaces.IGroupProcessableDocument.Date
        {
            get { return DateIncoming; }
        }
    }
}
