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

        private EgaisApiVersion versionInvoice;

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

        private string sentErrorMessage;

        private EgaisOrganizationInfo recipientInfo;

        private bool readyToReject;

        private bool readyToConfirm;

        private bool? packed;

        private object items;

        private bool isRepealable;

        private bool isEditable;

        private object egaisConfirmData;

        private string documentNumber;

        private string documentFullCaption;

        private Guid departmentId;

        private Department department;

        private DateTime? dateIncoming;

        private string confirmedComment;

        private string comment;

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

        public string Comment
        {
            get { return comment; }
            set { comment = value; }
        }

        public string ConfirmedComment
        {
            get { return confirmedComment; }
            set { confirmedComment = value; }
        }

        public DateTime? DateIncoming
        {
            get { return dateIncoming; }
            set { dateIncoming = value; }
        }

        public Department Department
        {
            get { return department; }
            set { department = value; }
        }

        public Guid DepartmentId
        {
            get { return departmentId; }
            set { departmentId = value; }
        }

        public string DocumentFullCaption
        {
            get { return documentFullCaption; }
            set { documentFullCaption = value; }
        }

        public string DocumentNumber
        {
            get { return documentNumber; }
            set { documentNumber = value; }
        }

        public object EgaisConfirmData
        {
            get { return egaisConfirmData; }
            set { egaisConfirmData = value; }
        }

        public bool IsEditable
        {
            get { return isEditable; }
            set { isEditable = value; }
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

        public object Items
        {
            get { return items; }
            set { items = value; }
        }

        public bool? Packed
        {
            get { return packed; }
            set { packed = value; }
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

        public string SentErrorMessage
        {
            get { return sentErrorMessage; }
            set { sentErrorMessage = value; }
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

        public EgaisApiVersion VersionInvoice
        {
            get { return versionInvoice; }
            set { versionInvoice = value; }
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
