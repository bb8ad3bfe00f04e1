using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Request to repeal a document registered in EGAIS.</summary>
    [DataClass("EgaisRequestRepeal")]
    public class EgaisRequestRepeal : EgaisAbstractInternalDocument
    {
        private EgaisDocumentTypes repealedDocumentType;

        private EgaisRequestRepealStatus repealStatus;

        private string repealedRegId;

        private string repealedIncomingRequestNumber;

        public EgaisRequestRepeal()
        {
            Type = EgaisDocumentTypes.EGAIS_REQUEST_REPEAL;
        }

        public EgaisRequestRepeal(Guid id, Guid? departmentId, string documentNumber, EgaisInternalDocumentStatus status, EgaisDocumentTypes repealedDocumentType, EgaisRequestRepealStatus repealStatus, EgaisTicketData ticketReceiveData, EgaisTicketData ticketProcessData, string repealedRegId)
            : base(id, departmentId, documentNumber, status)
        {
            Type = EgaisDocumentTypes.EGAIS_REQUEST_REPEAL;
            this.repealedDocumentType = repealedDocumentType;
            this.repealStatus = repealStatus;
            this.TicketReceiveData = ticketReceiveData;
            this.TicketProcessData = ticketProcessData;
            this.repealedRegId = repealedRegId;
        }

        public EgaisDocumentTypes RepealedDocumentType
        {
            get { return repealedDocumentType; }
            set { repealedDocumentType = value; }
        }

        public EgaisRequestRepealStatus RepealStatus
        {
            get { return repealStatus; }
            set { repealStatus = value; }
        }

        public string RepealedRegId
        {
            get { return repealedRegId; }
            set { repealedRegId = value; }
        }

        public string RepealedIncomingRequestNumber
        {
            get { return repealedIncomingRequestNumber; }
            set { repealedIncomingRequestNumber = value; }
        }

        /// <summary>A request we send: it goes out while it is editable.</summary>
        public bool IsSendable
        {
            get { return !IsIncomingRequest && ReadyToSend; }
        }

        /// <summary>A request our partner sent: we answer it while it is still requested.</summary>
        public bool IsConfirmable
        {
            get { return IsIncomingRequest && repealStatus == EgaisRequestRepealStatus.REQUESTED && !Deleted; }
        }

        public bool IsIncomingRequest
        {
            get { return !string.IsNullOrEmpty(repealedIncomingRequestNumber); }
        }
    }
}
