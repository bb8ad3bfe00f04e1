using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>A waybill we send through EGAIS (a sale or a return to the supplier).</summary>
    [DataClass("EgaisOutgoingInvoice")]
    public class EgaisOutgoingInvoice : EgaisAbstractInvoice
    {
        private EgaisOutgoingInvoiceType outgoingInvoiceType;

        private EgaisOutgoingInvoiceStatus status = EgaisOutgoingInvoiceStatus.NO_ACK;

        private EgaisOutgoingInvoiceConfirmStatus confirmStatus = EgaisOutgoingInvoiceConfirmStatus.NOT_CONFIRMED;

        private string senderRarId;

        private string recipientRegId;

        private string destinationRarId;

        private EgaisConfirmData recipientConfirmData;

        private EgaisTicketData ticketSentReceiveData;

        private EgaisTicketData ticketSentProcessData;

        private EgaisTicketData ticketChangedReceiveData;

        private EgaisTicketData ticketChangedProcessData;

        private bool _isCreatedFromDocument;

        public EgaisOutgoingInvoice()
        {
            Type = EgaisDocumentTypes.EGAIS_OUTGOING_INVOICE;
        }

        public EgaisOutgoingInvoice(Guid id, Guid? departmentId)
            : base(id, departmentId, null)
        {
            Type = EgaisDocumentTypes.EGAIS_OUTGOING_INVOICE;
        }

        public EgaisOutgoingInvoice(Guid id, Guid? departmentId, string documentNumber, string wbRegId, EgaisOutgoingInvoiceType outgoingInvoiceType,
            EgaisOutgoingInvoiceStatus status, EgaisOutgoingInvoiceConfirmStatus confirmStatus, string senderRarId, string recipientRegId)
            : base(id, departmentId, documentNumber)
        {
            Type = EgaisDocumentTypes.EGAIS_OUTGOING_INVOICE;
            WbRegId = wbRegId;
            this.outgoingInvoiceType = outgoingInvoiceType;
            this.status = status;
            this.confirmStatus = confirmStatus;
            this.senderRarId = senderRarId;
            this.recipientRegId = recipientRegId;
        }

        public EgaisOutgoingInvoiceType OutgoingInvoiceType
        {
            get { return outgoingInvoiceType; }
            set { outgoingInvoiceType = value; }
        }

        public EgaisOutgoingInvoiceStatus Status
        {
            get { return status; }
            set { status = value; }
        }

        public EgaisOutgoingInvoiceConfirmStatus ConfirmStatus
        {
            get { return confirmStatus; }
            set { confirmStatus = value; }
        }

        public string SenderRarId
        {
            get { return senderRarId; }
            set { senderRarId = value; }
        }

        public string RecipientRegId
        {
            get { return recipientRegId; }
            set { recipientRegId = value; }
        }

        public string DestinationRarId
        {
            get { return destinationRarId; }
            set { destinationRarId = value; }
        }

        public EgaisConfirmData RecipientConfirmData
        {
            get { return recipientConfirmData; }
            set { recipientConfirmData = value; }
        }

        public EgaisTicketData TicketSentReceiveData
        {
            get { return ticketSentReceiveData; }
            set { ticketSentReceiveData = value; }
        }

        public EgaisTicketData TicketSentProcessData
        {
            get { return ticketSentProcessData; }
            set { ticketSentProcessData = value; }
        }

        public EgaisTicketData TicketChangedReceiveData
        {
            get { return ticketChangedReceiveData; }
            set { ticketChangedReceiveData = value; }
        }

        public EgaisTicketData TicketChangedProcessData
        {
            get { return ticketChangedProcessData; }
            set { ticketChangedProcessData = value; }
        }

        public bool isCreatedFromDocument
        {
            get { return _isCreatedFromDocument; }
            set { _isCreatedFromDocument = value; }
        }

        /// <summary>Sent by us (not a return to the supplier).</summary>
        public bool IsInvoiceFromMe
        {
            get { return outgoingInvoiceType != EgaisOutgoingInvoiceType.RETURNED; }
        }

        public bool IsReturnedInvoice
        {
            get { return outgoingInvoiceType == EgaisOutgoingInvoiceType.RETURNED; }
        }

        public bool ReadyToSend
        {
            get { return status != null && status.Editable && !Deleted; }
        }

        /// <summary>The recipient changed the waybill: its act of changes waits for our answer.</summary>
        public bool ReadyToConfirmOrReject
        {
            get { return confirmStatus == EgaisOutgoingInvoiceConfirmStatus.CHANGED_BY_RECIPIENT && !Deleted; }
        }

        public bool IsReadyToSend(out string message)
        {
            message = ReadyToSend ? null : DocumentStatusStr;
            return ReadyToSend;
        }

        public bool IsReadyToConfirmOrReject(out string message)
        {
            message = ReadyToConfirmOrReject ? null : DocumentStatusStr;
            return ReadyToConfirmOrReject;
        }

        /// <summary>
        /// The amount that counts for a row: what the recipient accepted once it changed the waybill and the
        /// change was confirmed, else the amount sent.
        /// </summary>
        public decimal GetActualAmountForItemByStatus(EgaisAbstractInvoiceItem item)
        {
            if (item == null)
            {
                return 0m;
            }
            if (confirmStatus == EgaisOutgoingInvoiceConfirmStatus.CONFIRMED_CHANGES_ACT && item.ActualAmount.HasValue)
            {
                return item.ActualAmount.Value;
            }
            return item.Amount.GetValueOrDefault();
        }

        public decimal GetSumForItemByStatus(EgaisAbstractInvoiceItem item)
        {
            return item == null ? 0m : GetActualAmountForItemByStatus(item) * item.Price.GetValueOrDefault();
        }
    }
}
