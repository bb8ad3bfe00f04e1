using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("OrderVatInvoiceData")]
    public class OrderVatInvoiceData
    {
        private string vatInvoiceNumber;

        private Guid? vatInvoiceId;

        private Guid? vatInvoiceCustomerId;

        private decimal? sumWithVat;

        private decimal? sum;

        private int? sessionNumber;

        private Guid? orderPaymentEventId;

        private int orderNum;

        private Guid? orderId;

        private List<Guid> orderCustomerIds = new List<Guid>();

        private DateTime? date;

        public OrderVatInvoiceData()
        {
        }

        public DateTime? Date
        {
            get { return date; }
            set { date = value; }
        }

        public List<Guid> OrderCustomerIds
        {
            get { return orderCustomerIds; }
            set { orderCustomerIds = value; }
        }

        public Guid? OrderId
        {
            get { return orderId; }
            set { orderId = value; }
        }

        public int OrderNum
        {
            get { return orderNum; }
            set { orderNum = value; }
        }

        public Guid? OrderPaymentEventId
        {
            get { return orderPaymentEventId; }
            set { orderPaymentEventId = value; }
        }

        public int? SessionNumber
        {
            get { return sessionNumber; }
            set { sessionNumber = value; }
        }

        public decimal? Sum
        {
            get { return sum; }
            set { sum = value; }
        }

        public decimal? SumWithVat
        {
            get { return sumWithVat; }
            set { sumWithVat = value; }
        }

        public Guid? VatInvoiceCustomerId
        {
            get { return vatInvoiceCustomerId; }
            set { vatInvoiceCustomerId = value; }
        }

        public Guid? VatInvoiceId
        {
            get { return vatInvoiceId; }
            set { vatInvoiceId = value; }
        }

        public string VatInvoiceNumber
        {
            get { return vatInvoiceNumber; }
            set { vatInvoiceNumber = value; }
        }
    }
}
