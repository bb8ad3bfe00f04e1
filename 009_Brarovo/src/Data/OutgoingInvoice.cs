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




        public string GetDeliveryAddress()
        {
            return default(string);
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
