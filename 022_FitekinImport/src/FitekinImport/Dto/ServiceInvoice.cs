using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;

namespace FitekinImport.Dto
{
    /// <summary>
    /// A row of the import list: the part of an e-invoice that goes to one department, to be
    /// created as an incoming service document.
    /// </summary>
    public class ServiceInvoice
    {
        public long InvoiceId { get; set; }

        public DepartmentEntity Department { get; set; }

        public User Supplier { get; set; }

        public string InvoiceNumber { get; set; }

        public DateTime InvoiceDate { get; set; }

        public DateTime AcceptedDateTime { get; set; }

        public DateTime DueDate { get; set; }

        public string Comment { get; set; }

        public List<ServiceInvoiceItems> Items { get; set; }

        public bool Posted { get; set; }

        public bool Export { get; set; }

        /// <summary>
        /// The ledger accounts of the items, for the list.
        /// </summary>
        public string WriteOffAccount
        {
            get { return string.Join(", ", Items.Select(i => i.Account).Distinct()); }
        }

        public decimal SumBrutto
        {
            get { return Items.Sum(i => i.SumBrutto); }
        }

        public decimal SumNetto
        {
            get { return Items.Sum(i => i.SumNetto); }
        }
    }
}
