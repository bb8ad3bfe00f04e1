using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EgaisOutgoingInvoice")]
    public class EgaisOutgoingInvoice : EgaisAbstractDocument
    {
        private bool _isCreatedFromDocument;

        private string wbRegId;

        private string wbNumber;

        private DateTime? wbDate;

        private object transportInfo;

        private object ticketSentReceiveData;

        private object ticketSentProcessData;

        private object ticketChangedReceiveData;

        private object ticketChangedProcessData;

        private EgaisOrganizationInfo supplierInfo;

        private User supplier;

        private object status;

        private DateTime? shippingDate;

        private EgaisOrganizationInfo shipperInfo;

        private string senderRarId;

        private Guid recipientRegId;

        private EgaisOrganizationInfo recipientInfo;

        private object recipientConfirmData;

        private bool readyToSend;

        private bool readyToConfirmOrReject;

        private object outgoingInvoiceType;

        private bool isReturnedInvoice;

        private bool isInvoiceFromMe;

        private object egaisConfirmData;

        private Guid destinationRarId;

        private string confirmedComment;

        private object confirmStatus;

        public EgaisOutgoingInvoice()
        {
        }

        public EgaisOutgoingInvoice(object arg0, object arg1)
        {
        }

        public EgaisOutgoingInvoice(object arg0, object arg1, object arg2, object arg3, object arg4, object arg5, object arg6, object arg7, object arg8)
        {
        }

        public object ConfirmStatus
        {
            get { return confirmStatus; }
            set { confirmStatus = value; }
        }

        public string ConfirmedComment
        {
            get { return confirmedComment; }
            set { confirmedComment = value; }
        }

        public Guid DestinationRarId
        {
            get { return destinationRarId; }
            set { destinationRarId = value; }
        }

        public object EgaisConfirmData
        {
            get { return egaisConfirmData; }
            set { egaisConfirmData = value; }
        }

        public decimal GetActualAmountForItemByStatus(object arg0)
        {
            return default(decimal);
        }

        public decimal GetSumForItemByStatus(object arg0)
        {
            return default(decimal);
        }

        public bool IsInvoiceFromMe
        {
            get { return isInvoiceFromMe; }
            set { isInvoiceFromMe = value; }
        }

        public bool IsReadyToConfirmOrReject(object arg0)
        {
            return default(bool);
        }

        public bool IsReadyToSend(object arg0)
        {
            return default(bool);
        }

        public bool IsReturnedInvoice
        {
            get { return isReturnedInvoice; }
            set { isReturnedInvoice = value; }
        }

        public object OutgoingInvoiceType
        {
            get { return outgoingInvoiceType; }
            set { outgoingInvoiceType = value; }
        }

        public bool ReadyToConfirmOrReject
        {
            get { return readyToConfirmOrReject; }
            set { readyToConfirmOrReject = value; }
        }

        public bool ReadyToSend
        {
            get { return readyToSend; }
            set { readyToSend = value; }
        }

        public object RecipientConfirmData
        {
            get { return recipientConfirmData; }
            set { recipientConfirmData = value; }
        }

        public EgaisOrganizationInfo RecipientInfo
        {
            get { return recipientInfo; }
            set { recipientInfo = value; }
        }

        public Guid RecipientRegId
        {
            get { return recipientRegId; }
            set { recipientRegId = value; }
        }

        public string SenderRarId
        {
            get { return senderRarId; }
            set { senderRarId = value; }
        }

        public EgaisOrganizationInfo ShipperInfo
        {
            get { return shipperInfo; }
            set { shipperInfo = value; }
        }

        public DateTime? ShippingDate
        {
            get { return shippingDate; }
            set { shippingDate = value; }
        }

        public object Status
        {
            get { return status; }
            set { status = value; }
        }

        public User Supplier
        {
            get { return supplier; }
            set { supplier = value; }
        }

        public EgaisOrganizationInfo SupplierInfo
        {
            get { return supplierInfo; }
            set { supplierInfo = value; }
        }

        public object TicketChangedProcessData
        {
            get { return ticketChangedProcessData; }
            set { ticketChangedProcessData = value; }
        }

        public object TicketChangedReceiveData
        {
            get { return ticketChangedReceiveData; }
            set { ticketChangedReceiveData = value; }
        }

        public object TicketSentProcessData
        {
            get { return ticketSentProcessData; }
            set { ticketSentProcessData = value; }
        }

        public object TicketSentReceiveData
        {
            get { return ticketSentReceiveData; }
            set { ticketSentReceiveData = value; }
        }

        public object TransportInfo
        {
            get { return transportInfo; }
            set { transportInfo = value; }
        }

        public DateTime? WbDate
        {
            get { return wbDate; }
            set { wbDate = value; }
        }

        public string WbNumber
        {
            get { return wbNumber; }
            set { wbNumber = value; }
        }

        public string WbRegId
        {
            get { return wbRegId; }
            set { wbRegId = value; }
        }

        public bool isCreatedFromDocument
        {
            get { return _isCreatedFromDocument; }
            set { _isCreatedFromDocument = value; }
        }
    }
}
