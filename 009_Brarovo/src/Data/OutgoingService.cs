using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("OutgoingService")]
    public class OutgoingService
    {
        private Account revenueDebitAccount;

        private DepartmentEntity department;

        public OutgoingService()
        {
        }

        public DepartmentEntity Department
        {
            get { return department; }
            set { department = value; }
        }

        public Account RevenueDebitAccount
        {
            get { return revenueDebitAccount; }
            set { revenueDebitAccount = value; }
        }
    }
}
