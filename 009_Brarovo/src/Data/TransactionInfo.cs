using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// What a register record tells of the transaction behind it: its id, the document it came from,
    /// the accounts' counteragents, concept and cash-flow category.
    /// </summary>
    [DataClass("TransactionInfo")]
    public class TransactionInfo
    {
        private Guid? id;

        private Guid? documentId;

        private Account account;

        private User counterAgent;

        private User secondCounterAgent;

        private Conception conception;

        private CashFlowCategory cashFlowCategory;

        public Guid? Id
        {
            get { return id; }
            set { id = value; }
        }

        public Guid? DocumentId
        {
            get { return documentId; }
            set { documentId = value; }
        }

        public Account Account
        {
            get { return account; }
            set { account = value; }
        }

        public User CounterAgent
        {
            get { return counterAgent; }
            set { counterAgent = value; }
        }

        public User SecondCounterAgent
        {
            get { return secondCounterAgent; }
            set { secondCounterAgent = value; }
        }

        public Conception Conception
        {
            get { return conception; }
            set { conception = value; }
        }

        public CashFlowCategory CashFlowCategory
        {
            get { return cashFlowCategory; }
            set { cashFlowCategory = value; }
        }
    }
}
