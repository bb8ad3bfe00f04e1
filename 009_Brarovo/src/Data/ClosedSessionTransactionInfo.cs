using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ClosedSessionTransactionInfo")]
    public class ClosedSessionTransactionInfo
    {
        private TransactionType type;

        private decimal? sum;

        private PaymentType paymentType;

        private Guid? id;

        private ClosedSessionTransactionGroup group;

        private DateTime? date;

        private DateTime? creationDate;

        private User counteragent;

        private string comment;

        private User cashier;

        private CashFlowCategory cashFlowCategory;

        private AuthData auth;

        private Account account;

        public ClosedSessionTransactionInfo()
        {
        }

        public Account Account
        {
            get { return account; }
            set { account = value; }
        }

        public AuthData Auth
        {
            get { return auth; }
            set { auth = value; }
        }

        public CashFlowCategory CashFlowCategory
        {
            get { return cashFlowCategory; }
            set { cashFlowCategory = value; }
        }

        public User Cashier
        {
            get { return cashier; }
            set { cashier = value; }
        }

        public string Comment
        {
            get { return comment; }
            set { comment = value; }
        }

        public User Counteragent
        {
            get { return counteragent; }
            set { counteragent = value; }
        }

        public DateTime? CreationDate
        {
            get { return creationDate; }
            set { creationDate = value; }
        }

        public DateTime? Date
        {
            get { return date; }
            set { date = value; }
        }

        public ClosedSessionTransactionGroup Group
        {
            get { return group; }
            set { group = value; }
        }

        public Guid? Id
        {
            get { return id; }
            set { id = value; }
        }

        public PaymentType PaymentType
        {
            get { return paymentType; }
            set { paymentType = value; }
        }

        public decimal? Sum
        {
            get { return sum; }
            set { sum = value; }
        }

        public TransactionType Type
        {
            get { return type; }
            set { type = value; }
        }
    }
}
