using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("OrderVatInvoiceCustomerDto")]
    public class OrderVatInvoiceCustomerDto
    {
        private string documentNumber;

        private Guid customerId;

        public OrderVatInvoiceCustomerDto()
        {
        }

        public Guid CustomerId
        {
            get { return customerId; }
            set { customerId = value; }
        }

        public string DocumentNumber
        {
            get { return documentNumber; }
            set { documentNumber = value; }
        }
    }
}
