using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("OutgoingService")]
    public class OutgoingService : AbstractDocument
    {
        private Account revenueDebitAccount;

        private DepartmentEntity department;

        // Защищенный конструктор только для ORM.
        protected OutgoingService()
        {
        }

        public OutgoingService(Guid id)
            : base(id)
        {
        }

        public DepartmentEntity Department
        {
            get { return department; }
            set { department = value; }
        }

        public void Do(object arg0)
        {
        }

        public Account RevenueDebitAccount
        {
            get { return revenueDebitAccount; }
            set { revenueDebitAccount = value; }
        }
    }
}
