using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Common part of incoming and outgoing EGAIS waybills (TTN).</summary>
    [DataClass("EgaisAbstractInvoice")]
    public class EgaisAbstractInvoice : EgaisAbstractDocument
    {
        private string wbRegId;

        private string wbNumber;

        private DateTime? wbDate;

        private DateTime? shippingDate;

        private EgaisTransportInfo transportInfo;

        private EgaisOrganizationInfo supplierInfo;

        private EgaisOrganizationInfo shipperInfo;

        private EgaisOrganizationInfo recipientInfo;

        private User supplier;

        private EgaisConfirmData egaisConfirmData;

        private string confirmedComment;

        private List<EgaisAbstractInvoiceItem> items = new List<EgaisAbstractInvoiceItem>();

        private string egaisInvoiceConfirmStatusText;

        public EgaisAbstractInvoice()
        {
        }

        protected EgaisAbstractInvoice(Guid id, Guid? departmentId, string documentNumber)
            : base(id, departmentId, documentNumber)
        {
        }

        public string WbRegId
        {
            get { return wbRegId; }
            set { wbRegId = value; }
        }

        public string WbNumber
        {
            get { return wbNumber; }
            set { wbNumber = value; }
        }

        public DateTime? WbDate
        {
            get { return wbDate; }
            set { wbDate = value; }
        }

        public DateTime? ShippingDate
        {
            get { return shippingDate; }
            set { shippingDate = value; }
        }

        public EgaisTransportInfo TransportInfo
        {
            get { return transportInfo; }
            set { transportInfo = value; }
        }

        public EgaisOrganizationInfo SupplierInfo
        {
            get { return supplierInfo; }
            set { supplierInfo = value; }
        }

        public EgaisOrganizationInfo ShipperInfo
        {
            get { return shipperInfo; }
            set { shipperInfo = value; }
        }

        public EgaisOrganizationInfo RecipientInfo
        {
            get { return recipientInfo; }
            set { recipientInfo = value; }
        }

        public User Supplier
        {
            get { return supplier; }
            set { supplier = value; }
        }

        public EgaisConfirmData EgaisConfirmData
        {
            get { return egaisConfirmData; }
            set { egaisConfirmData = value; }
        }

        public string ConfirmedComment
        {
            get { return confirmedComment; }
            set { confirmedComment = value; }
        }

        public new List<EgaisAbstractInvoiceItem> Items
        {
            get { return items; }
            set { items = value; }
        }

        public string EgaisInvoiceConfirmStatusText
        {
            get { return egaisInvoiceConfirmStatusText; }
            set { egaisInvoiceConfirmStatusText = value; }
        }

        public string ShipperFullName
        {
            get { return ShipperInfo == null ? null : ShipperInfo.FullName; }
        }

        public string EgaisInvoiceStatusText
        {
            get { return DocumentStatusStr; }
        }
    }
}
