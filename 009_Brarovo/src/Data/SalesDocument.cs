using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("SalesDocument")]
    public class SalesDocument : AbstractAssemblyWriteoffOutgoingDocument
    {

        private Guid? sessionId;

        private Account revenueDebitAccount;



        private bool? isAutomatic;



        // Защищенный конструктор только для ORM.
        protected SalesDocument()
        {
        }

        public SalesDocument(Guid id)
            : base(id)
        {
        }



        public bool? IsAutomatic
        {
            get { return isAutomatic; }
            set { isAutomatic = value; }
        }



        public Account RevenueDebitAccount
        {
            get { return revenueDebitAccount; }
            set { revenueDebitAccount = value; }
        }

        public Guid? SessionId
        {
            get { return sessionId; }
            set { sessionId = value; }
        }

    }
}
