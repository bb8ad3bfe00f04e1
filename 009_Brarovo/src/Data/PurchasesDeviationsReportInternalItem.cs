using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("PurchasesDeviationsReportInternalItem")]
    public class PurchasesDeviationsReportInternalItem
    {
        private User supplier;

        private Store store;

        private Product product;

        private string outgoingInvoiceNum;

        private Guid? outgoingInvoiceId;

        private decimal? outgoingAmount;

        private string orderNum;

        private Guid orderId;

        private DateTime orderDate;

        private decimal? orderAmount;

        private string internalTransferNum;

        private Guid? internalTransferId;

        private decimal? internalTransferAmount;

        private string incomingInvoiceNum;

        private Guid? incomingInvoiceId;

        private decimal? incomingAmount;

        private decimal? deviationPercent;

        private decimal? deviationAmount;

        private DepartmentEntity departmentTo;

        private Guid? containerId;

        public PurchasesDeviationsReportInternalItem()
        {
        }

        public Guid? ContainerId
        {
            get { return containerId; }
            set { containerId = value; }
        }

        public DepartmentEntity DepartmentTo
        {
            get { return departmentTo; }
            set { departmentTo = value; }
        }

        public decimal? DeviationAmount
        {
            get { return deviationAmount; }
            set { deviationAmount = value; }
        }

        public decimal? DeviationPercent
        {
            get { return deviationPercent; }
            set { deviationPercent = value; }
        }

        public decimal? IncomingAmount
        {
            get { return incomingAmount; }
            set { incomingAmount = value; }
        }

        public Guid? IncomingInvoiceId
        {
            get { return incomingInvoiceId; }
            set { incomingInvoiceId = value; }
        }

        public string IncomingInvoiceNum
        {
            get { return incomingInvoiceNum; }
            set { incomingInvoiceNum = value; }
        }

        public decimal? InternalTransferAmount
        {
            get { return internalTransferAmount; }
            set { internalTransferAmount = value; }
        }

        public Guid? InternalTransferId
        {
            get { return internalTransferId; }
            set { internalTransferId = value; }
        }

        public string InternalTransferNum
        {
            get { return internalTransferNum; }
            set { internalTransferNum = value; }
        }

        public decimal? OrderAmount
        {
            get { return orderAmount; }
            set { orderAmount = value; }
        }

        public DateTime OrderDate
        {
            get { return orderDate; }
            set { orderDate = value; }
        }

        public Guid OrderId
        {
            get { return orderId; }
            set { orderId = value; }
        }

        public string OrderNum
        {
            get { return orderNum; }
            set { orderNum = value; }
        }

        public decimal? OutgoingAmount
        {
            get { return outgoingAmount; }
            set { outgoingAmount = value; }
        }

        public Guid? OutgoingInvoiceId
        {
            get { return outgoingInvoiceId; }
            set { outgoingInvoiceId = value; }
        }

        public string OutgoingInvoiceNum
        {
            get { return outgoingInvoiceNum; }
            set { outgoingInvoiceNum = value; }
        }

        public Product Product
        {
            get { return product; }
            set { product = value; }
        }

        public Store Store
        {
            get { return store; }
            set { store = value; }
        }

        public User Supplier
        {
            get { return supplier; }
            set { supplier = value; }
        }
    }
}
