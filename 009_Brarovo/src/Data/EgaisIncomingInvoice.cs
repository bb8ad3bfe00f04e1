using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>A waybill received from a supplier through EGAIS.</summary>
    [DataClass("EgaisIncomingInvoice")]
    public class EgaisIncomingInvoice : EgaisAbstractInvoice
    {
        private EgaisIncomingInvoiceStatus status = EgaisIncomingInvoiceStatus.NO_ACK;

        private string utmName;

        private bool useMarkConfirm;

        private EgaisTicketData ticketActReceiveData;

        private EgaisTicketData ticketActProcessData;

        private EgaisConfirmData supplierConfirmData;

        private bool isRepealable;

        private bool allowCreateInvoice;

        private bool allowCreateReturnedInvoice;

        private bool allowCreateTransferToShop;

        private bool allowCreateWriteoffFromShop;

        public EgaisIncomingInvoice()
        {
            Type = EgaisDocumentTypes.EGAIS_INCOMING_INVOICE;
        }

        public EgaisIncomingInvoiceStatus Status
        {
            get { return status; }
            set { status = value; }
        }

        public string UtmName
        {
            get { return utmName; }
            set { utmName = value; }
        }

        public bool UseMarkConfirm
        {
            get { return useMarkConfirm; }
            set { useMarkConfirm = value; }
        }

        public EgaisTicketData TicketActReceiveData
        {
            get { return ticketActReceiveData; }
            set { ticketActReceiveData = value; }
        }

        public EgaisTicketData TicketActProcessData
        {
            get { return ticketActProcessData; }
            set { ticketActProcessData = value; }
        }

        public EgaisConfirmData SupplierConfirmData
        {
            get { return supplierConfirmData; }
            set { supplierConfirmData = value; }
        }

        public bool IsRepealable
        {
            get { return isRepealable; }
            set { isRepealable = value; }
        }

        public bool AllowCreateInvoice
        {
            get { return allowCreateInvoice; }
            set { allowCreateInvoice = value; }
        }

        public bool AllowCreateReturnedInvoice
        {
            get { return allowCreateReturnedInvoice; }
            set { allowCreateReturnedInvoice = value; }
        }

        public bool AllowCreateTransferToShop
        {
            get { return allowCreateTransferToShop; }
            set { allowCreateTransferToShop = value; }
        }

        public bool AllowCreateWriteoffFromShop
        {
            get { return allowCreateWriteoffFromShop; }
            set { allowCreateWriteoffFromShop = value; }
        }

        /// <summary>An answer (act) can be sent while the status is editable and no act was sent yet.</summary>
        public bool ReadyToConfirm
        {
            get { return Status != null && Status.Editable && !Deleted; }
        }

        public bool ReadyToReject
        {
            get { return ReadyToConfirm; }
        }

        public bool IsReadyToConfirmInvoice(out string message)
        {
            message = ReadyToConfirm ? null : DocumentStatusStr;
            return ReadyToConfirm;
        }

        public bool IsReadyToRejectInvoice(out string message)
        {
            message = ReadyToReject ? null : DocumentStatusStr;
            return ReadyToReject;
        }
    }
}
