using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("AccountingTransaction")]
    public class AccountingTransaction
    {
        private TransactionType type;

        private AccountingTransactionSide to;

        private decimal? sum;

        private string num;

        private Guid id;

        private AccountingTransactionSide from;

        private Guid? documentId;

        private DepartmentEntity department;

        private DateTime date;

        private string comment;

        private string cashOrderNumber;

        public AccountingTransaction()
        {
        }

        public string CashOrderNumber
        {
            get { return cashOrderNumber; }
            set { cashOrderNumber = value; }
        }

        public string Comment
        {
            get { return comment; }
            set { comment = value; }
        }

        public DateTime Date
        {
            get { return date; }
            set { date = value; }
        }

        public DepartmentEntity Department
        {
            get { return department; }
            set { department = value; }
        }

        public Guid? DocumentId
        {
            get { return documentId; }
            set { documentId = value; }
        }

        public AccountingTransactionSide From
        {
            get { return from; }
            set { from = value; }
        }

        public Guid Id
        {
            get { return id; }
            set { id = value; }
        }

        public string Num
        {
            get { return num; }
            set { num = value; }
        }

        public decimal? Sum
        {
            get { return sum; }
            set { sum = value; }
        }

        public AccountingTransactionSide To
        {
            get { return to; }
            set { to = value; }
        }

        public TransactionType Type
        {
            get { return type; }
            set { type = value; }
        }
    }
}
