using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>An EGAIS document the client writes itself (queries, transfers, writeoffs...): it is editable until it is sent.</summary>
    [DataClass("EgaisAbstractInternalDocument")]
    public class EgaisAbstractInternalDocument : EgaisAbstractDocument
    {
        private EgaisInternalDocumentStatus status = EgaisInternalDocumentStatus.NO_ACK;

        private string sourceRarId;

        private EgaisTicketData ticketProcessData;

        private EgaisTicketData ticketReceiveData;

        public EgaisAbstractInternalDocument()
        {
        }

        protected EgaisAbstractInternalDocument(Guid id, Guid? departmentId, string documentNumber, EgaisInternalDocumentStatus status)
            : base(id, departmentId, documentNumber)
        {
            this.status = status;
        }

        public EgaisInternalDocumentStatus Status
        {
            get { return status; }
            set { status = value; }
        }

        public string SourceRarId
        {
            get { return sourceRarId; }
            set { sourceRarId = value; }
        }

        public EgaisTicketData TicketProcessData
        {
            get { return ticketProcessData; }
            set { ticketProcessData = value; }
        }

        public EgaisTicketData TicketReceiveData
        {
            get { return ticketReceiveData; }
            set { ticketReceiveData = value; }
        }

        /// <summary>A document is sent while it is still editable (not sent yet or sending failed).</summary>
        public bool ReadyToSend
        {
            get { return status != null && status.Editable && !Deleted; }
        }
    }
}
