using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("InternalTransfer")]
    public class InternalTransfer : AbstractDocument
    {
        private Store storeTo;

        private Store storeFrom;

        private DocumentStatus status;

        private bool isDuplicate;

        private string documentNumber;

        private Store docStoreTo;

        private Store docStore;

        private System.ComponentModel.BindingList<IncomingDocumentItem> docItems;

        private Account docAccount;

        private DateTime dateIncoming;

        private DateTime date;

        private Conception conception;

        private string comment;

        // Защищенный конструктор только для ORM.
        protected InternalTransfer()
        {
        }

        public InternalTransfer(Guid id)
            : base(id)
        {
        }

        public InternalTransfer(object arg0, object arg1, object arg2)
        {
        }

        public InternalTransfer(object arg0, object arg1, object arg2, object arg3, object arg4, object arg5)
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

        public Account DocAccount
        {
            get { return docAccount; }
            set { docAccount = value; }
        }

        public System.ComponentModel.BindingList<IncomingDocumentItem> DocItems
        {
            get { return docItems; }
            set { docItems = value; }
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

        public string DocumentNumber
        {
            get { return documentNumber; }
            set { documentNumber = value; }
        }

        public bool IsDuplicate
        {
            get { return isDuplicate; }
            set { isDuplicate = value; }
        }

        public DocumentStatus Status
        {
            get { return status; }
            set { status = value; }
        }

        public Store StoreFrom
        {
            get { return storeFrom; }
            set { storeFrom = value; }
        }

        public Store StoreTo
        {
            get { return storeTo; }
            set { storeTo = value; }
        }
    }
}
