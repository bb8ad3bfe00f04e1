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

        private Guid egaisInvoiceId;

        private DateTime dateCreated;

        public EgaisMarkConfirm()
        {
        }

        public DateTime DateCreated
        {
            get { return dateCreated; }
            set { dateCreated = value; }
        }

        public Guid EgaisInvoiceId
        {
            get { return egaisInvoiceId; }
            set { egaisInvoiceId = value; }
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
