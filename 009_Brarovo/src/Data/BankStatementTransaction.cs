using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("BankStatementTransaction")]
    public class BankStatementTransaction
    {
        public BankStatementTransaction(DepartmentEntity department, User counteragent, AbstractInvoiceDocument document, DateTime date,
            Account account, Account corrAccount, decimal sum, string comment, Conception conception, CashFlowCategory cashFlowCategory,
            bool incoming)
        {
            Department = department;
            Counteragent = counteragent;
            Document = document;
            Date = date;
            Account = account;
            CorrAccount = corrAccount;
            Sum = sum;
            Comment = comment;
            Conception = conception;
            CashFlowCategory = cashFlowCategory;
            Incoming = incoming;
            Record = new AccountingTransaction
            {
                Date = date,
                Department = department,
                DocumentId = document != null ? document.Id : (Guid?)null,
                Sum = sum,
                Comment = comment
            };
        }

        public DepartmentEntity Department { get; private set; }

        public User Counteragent { get; private set; }

        public AbstractInvoiceDocument Document { get; private set; }

        public DateTime Date { get; private set; }

        public Account Account { get; private set; }

        public Account CorrAccount { get; private set; }

        public decimal Sum { get; private set; }

        public string Comment { get; private set; }

        public Conception Conception { get; private set; }

        public CashFlowCategory CashFlowCategory { get; private set; }

        public bool Incoming { get; private set; }

        /// <summary>The accounting record the transaction makes: date, department, document, sum and comment.</summary>
        public AccountingTransaction Record { get; private set; }
    }
}
