using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EgaisMarkConfirm")]
    public class EgaisMarkConfirm : EgaisAbstractDocument
    {
        private object markStatus;

        private Terminal lockedByTerminal;

        private List<object> items;

        private Guid egaisInvoiceId;

        private string documentStatusStr;

        private string documentNumber;

        private DateTime? dateIncoming;

        private DateTime dateCreated;

        public EgaisMarkConfirm()
        {
        }

        public DateTime DateCreated
        {
            get { return dateCreated; }
            set { dateCreated = value; }
        }

        public DateTime? DateIncoming
        {
            get { return dateIncoming; }
            set { dateIncoming = value; }
        }

        public string DocumentNumber
        {
            get { return documentNumber; }
            set { documentNumber = value; }
        }

        public string DocumentStatusStr
        {
            get { return documentStatusStr; }
            set { documentStatusStr = value; }
        }

        public Guid EgaisInvoiceId
        {
            get { return egaisInvoiceId; }
            set { egaisInvoiceId = value; }
        }

        public List<object> Items
        {
            get { return items; }
            set { items = value; }
        }

        public Terminal LockedByTerminal
        {
            get { return lockedByTerminal; }
            set { lockedByTerminal = value; }
        }

        public object MarkStatus
        {
            get { return markStatus; }
            set { markStatus = value; }
        }
    }
}
