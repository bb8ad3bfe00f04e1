using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("AccountRegisterRecord")]
    public class AccountRegisterRecord
    {
        private object userModified;

        private TransactionType type;

        private bool toFlag;

        private object terminal;

        private decimal sum;

        private object session;

        private object secondCounterAgent;

        private PenaltyOrBonusType penaltyOrBonusType;

        private string number;

        private bool modified;

        private bool isEmptyRow;

        private bool isCreatedOrModified;

        private Guid? id;

        private decimal filteredBalance;

        private bool editable;

        private DocumentType documentType;

        private Guid documentId;

        private DepartmentEntity department;

        private DateTime dateSecondary;

        private DateTime dateModified;

        private DateTime dateCreated;

        private DateTime date;

        private bool created;

        private User counterAgent;

        private object conception;

        private string comment;

        private string cashOrderNumber;

        private object cashOrderDirection;

        private object cashFlowCategory;

        private decimal balance;

        private object authStr;

        private Account account;

        public AccountRegisterRecord()
        {
        }

        public AccountRegisterRecord(object arg0, object arg1, object arg2, object arg3, object arg4, object arg5)
        {
        }

        public Account Account
        {
            get { return account; }
            set { account = value; }
        }

        public IEnumerable<AccountRegisterRecord> AsSequence()
        {
            return default(IEnumerable<AccountRegisterRecord>);
        }

        public object AuthStr
        {
            get { return authStr; }
            set { authStr = value; }
        }

        public decimal Balance
        {
            get { return balance; }
            set { balance = value; }
        }

        public object CashFlowCategory
        {
            get { return cashFlowCategory; }
            set { cashFlowCategory = value; }
        }

        public object CashOrderDirection
        {
            get { return cashOrderDirection; }
            set { cashOrderDirection = value; }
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

        public object Conception
        {
            get { return conception; }
            set { conception = value; }
        }

        public User CounterAgent
        {
            get { return counterAgent; }
            set { counterAgent = value; }
        }

        public bool Created
        {
            get { return created; }
            set { created = value; }
        }

        public DateTime Date
        {
            get { return date; }
            set { date = value; }
        }

        public DateTime DateCreated
        {
            get { return dateCreated; }
            set { dateCreated = value; }
        }

        public DateTime DateModified
        {
            get { return dateModified; }
            set { dateModified = value; }
        }

        public DateTime DateSecondary
        {
            get { return dateSecondary; }
            set { dateSecondary = value; }
        }

        public DepartmentEntity Department
        {
            get { return department; }
            set { department = value; }
        }

        public Guid DocumentId
        {
            get { return documentId; }
            set { documentId = value; }
        }

        public DocumentType DocumentType
        {
            get { return documentType; }
            set { documentType = value; }
        }

        public bool Editable
        {
            get { return editable; }
            set { editable = value; }
        }

        public decimal FilteredBalance
        {
            get { return filteredBalance; }
            set { filteredBalance = value; }
        }

        public Guid? Id
        {
            get { return id; }
            set { id = value; }
        }

        public bool IsCreatedOrModified
        {
            get { return isCreatedOrModified; }
            set { isCreatedOrModified = value; }
        }

        public bool IsEmptyRow
        {
            get { return isEmptyRow; }
            set { isEmptyRow = value; }
        }

        public bool IsFieldEditable(object arg0)
        {
            return default(bool);
        }

        public bool Modified
        {
            get { return modified; }
            set { modified = value; }
        }

        public string Number
        {
            get { return number; }
            set { number = value; }
        }

        public PenaltyOrBonusType PenaltyOrBonusType
        {
            get { return penaltyOrBonusType; }
            set { penaltyOrBonusType = value; }
        }

        public object SecondCounterAgent
        {
            get { return secondCounterAgent; }
            set { secondCounterAgent = value; }
        }

        public object Session
        {
            get { return session; }
            set { session = value; }
        }

        public decimal Sum
        {
            get { return sum; }
            set { sum = value; }
        }

        public object Terminal
        {
            get { return terminal; }
            set { terminal = value; }
        }

        public bool ToFlag
        {
            get { return toFlag; }
            set { toFlag = value; }
        }

        public TransactionType Type
        {
            get { return type; }
            set { type = value; }
        }

        public object UserModified
        {
            get { return userModified; }
            set { userModified = value; }
        }
    }
}
