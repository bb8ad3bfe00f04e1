using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("OutgoingService")]
    public class OutgoingService : BaseService
    {
        private Account revenueDebitAccount;


        // Защищенный конструктор только для ORM.
        protected OutgoingService()
        {
        }

        public OutgoingService(Guid id)
            : base(id)
        {
        }


        public Account RevenueDebitAccount
        {
            get { return revenueDebitAccount; }
            set { revenueDebitAccount = value; }
        }
    }
}
