using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("OutgoingInvoice")]
    public class OutgoingInvoice : AbstractAssemblyWriteoffOutgoingDocument
    {

        private Account revenueDebitAccount;




        private bool manualDueDate;


        private Guid? internalIncomingInvoiceId;




        // Защищенный конструктор только для ORM.
        protected OutgoingInvoice()
        {
        }

        public OutgoingInvoice(Guid id)
            : base(id)
        {
        }




        /// <summary>Where the goods go: the counteragent's actual address, else its address; empty without either.</summary>
        public string GetDeliveryAddress()
        {
            if (Supplier == null)
                return string.Empty;
            return !string.IsNullOrEmpty(Supplier.ActualAddress) ? Supplier.ActualAddress : Supplier.Address ?? string.Empty;
        }

        public Guid? InternalIncomingInvoiceId
        {
            get { return internalIncomingInvoiceId; }
            set { internalIncomingInvoiceId = value; }
        }


        public bool ManualDueDate
        {
            get { return manualDueDate; }
            set { manualDueDate = value; }
        }




        public Account RevenueDebitAccount
        {
            get { return revenueDebitAccount; }
            set { revenueDebitAccount = value; }
        }

    }
}
