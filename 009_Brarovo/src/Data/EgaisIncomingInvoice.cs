using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EgaisIncomingInvoice")]
    public class EgaisIncomingInvoice : EgaisAbstractDocument
    {
        private object wbRegId;

        private string wbNumber;

        private DateTime wbDate;

        private string utmName;

        private bool useMarkConfirm;

        private object transportInfo;

        private object ticketActReceiveData;

        private object ticketActProcessData;

        private EgaisOrganizationInfo supplierInfo;

        private object supplierConfirmData;

        private User supplier;

        private object status;

        private DateTime shippingDate;

        private EgaisOrganizationInfo shipperInfo;

        private EgaisOrganizationInfo recipientInfo;

        private bool readyToReject;

        private bool readyToConfirm;

        private bool isRepealable;

        private object egaisConfirmData;

        private string confirmedComment;

        private bool allowCreateWriteoffFromShop;

        private bool allowCreateTransferToShop;

        private bool allowCreateReturnedInvoice;

        private bool allowCreateInvoice;

        public EgaisIncomingInvoice()
        {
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

        public string ConfirmedComment
        {
            get { return confirmedComment; }
            set { confirmedComment = value; }
        }

        public object EgaisConfirmData
        {
            get { return egaisConfirmData; }
            set { egaisConfirmData = value; }
        }

        public bool IsReadyToConfirmInvoice(object arg0)
        {
            return default(bool);
        }

        public bool IsReadyToRejectInvoice(object arg0)
        {
            return default(bool);
        }

        public bool IsRepealable
        {
            get { return isRepealable; }
            set { isRepealable = value; }
        }

        public bool ReadyToConfirm
        {
            get { return readyToConfirm; }
            set { readyToConfirm = value; }
        }

        public bool ReadyToReject
        {
            get { return readyToReject; }
            set { readyToReject = value; }
        }

        public EgaisOrganizationInfo RecipientInfo
        {
            get { return recipientInfo; }
            set { recipientInfo = value; }
        }

        public EgaisOrganizationInfo ShipperInfo
        {
            get { return shipperInfo; }
            set { shipperInfo = value; }
        }

        public DateTime ShippingDate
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

        public object SupplierConfirmData
        {
            get { return supplierConfirmData; }
            set { supplierConfirmData = value; }
        }

        public EgaisOrganizationInfo SupplierInfo
        {
            get { return supplierInfo; }
            set { supplierInfo = value; }
        }

        public object TicketActProcessData
        {
            get { return ticketActProcessData; }
            set { ticketActProcessData = value; }
        }

        public object TicketActReceiveData
        {
            get { return ticketActReceiveData; }
            set { ticketActReceiveData = value; }
        }

        public object TransportInfo
        {
            get { return transportInfo; }
            set { transportInfo = value; }
        }

        public bool UseMarkConfirm
        {
            get { return useMarkConfirm; }
            set { useMarkConfirm = value; }
        }

        public string UtmName
        {
            get { return utmName; }
            set { utmName = value; }
        }

        public DateTime WbDate
        {
            get { return wbDate; }
            set { wbDate = value; }
        }

        public string WbNumber
        {
            get { return wbNumber; }
            set { wbNumber = value; }
        }

        public object WbRegId
        {
            get { return wbRegId; }
            set { wbRegId = value; }
        }
    }
}
