using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("OutgoingInvoice")]
    public class OutgoingInvoice : AbstractInvoiceDocument
    {

        private Account revenueDebitAccount;

        private Account revenueAccount;

        private decimal recalculateSumByCost;


        private bool manualDueDate;


        private Guid internalIncomingInvoiceId;



        private Account accountTo;

        // Защищенный конструктор только для ORM.
        protected OutgoingInvoice()
        {
        }

        public OutgoingInvoice(Guid id)
            : base(id)
        {
        }

        public Account AccountTo
        {
            get { return accountTo; }
            set { accountTo = value; }
        }



        public string GetDeliveryAddress()
        {
            return default(string);
        }

        public Guid InternalIncomingInvoiceId
        {
            get { return internalIncomingInvoiceId; }
            set { internalIncomingInvoiceId = value; }
        }


        public bool ManualDueDate
        {
            get { return manualDueDate; }
            set { manualDueDate = value; }
        }


        public decimal RecalculateSumByCost
        {
            get { return recalculateSumByCost; }
            set { recalculateSumByCost = value; }
        }

        public Account RevenueAccount
        {
            get { return revenueAccount; }
            set { revenueAccount = value; }
        }

        public Account RevenueDebitAccount
        {
            get { return revenueDebitAccount; }
            set { revenueDebitAccount = value; }
        }

    }
}
