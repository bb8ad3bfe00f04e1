using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Confirmation of the excise marks received with an incoming waybill.</summary>
    [DataClass("EgaisMarkConfirm")]
    public class EgaisMarkConfirm : EgaisAbstractDocument
    {
        private Guid egaisInvoiceId;

        private Terminal lockedByTerminal;

        private EgaisMarkConfirmStatus markStatus = EgaisMarkConfirmStatus.PENDING;

        public EgaisMarkConfirm()
        {
            Type = EgaisDocumentTypes.EGAIS_MARK_CONFIRM;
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

        public EgaisMarkConfirmStatus MarkStatus
        {
            get { return markStatus; }
            set { markStatus = value; }
        }
    }
}
