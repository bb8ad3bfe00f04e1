using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("VatInvoiceReportItem")]
    public class VatInvoiceReportItem
    {
        private decimal? vatSum;

        private string vatPercentages;

        private decimal? sumWithVat;

        private Guid? invoiceId;

        private string documentNumber;

        private DepartmentEntity department;

        private DateTime? date;

        private Customer customer;

        public VatInvoiceReportItem()
        {
        }

        public Customer Customer
        {
            get { return customer; }
            set { customer = value; }
        }

        public DateTime? Date
        {
            get { return date; }
            set { date = value; }
        }

        public DepartmentEntity Department
        {
            get { return department; }
            set { department = value; }
        }

        public string DocumentNumber
        {
            get { return documentNumber; }
            set { documentNumber = value; }
        }

        public Guid? InvoiceId
        {
            get { return invoiceId; }
            set { invoiceId = value; }
        }

        public decimal? SumWithVat
        {
            get { return sumWithVat; }
            set { sumWithVat = value; }
        }

        public string VatPercentages
        {
            get { return vatPercentages; }
            set { vatPercentages = value; }
        }

        public decimal? VatSum
        {
            get { return vatSum; }
            set { vatSum = value; }
        }
    }
}
