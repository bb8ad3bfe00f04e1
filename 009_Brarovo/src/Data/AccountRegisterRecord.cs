using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("AccountRegisterRecord")]
    public class AccountRegisterRecord : TransactionInfo
    {
        private object userModified;

        private TransactionType type;

        private bool toFlag;

        private object terminal;

        private decimal? sum;

        private CafeSessionProperties session;


        private PenaltyOrBonusType penaltyOrBonusType;

        private string number;

        private bool modified;

        private bool isEmptyRow;

        private bool isCreatedOrModified;


        private decimal? filteredBalance;

        private bool editable;

        private DocumentType documentType;


        private DepartmentEntity department;

        private DateTime? dateSecondary;

        private DateTime? dateModified;

        private DateTime? dateCreated;

        private DateTime? date;

        private bool created;



        private string comment;

        private string cashOrderNumber;

        private bool? cashOrderDirection;


        private decimal? balance;

        private object authStr;


        public AccountRegisterRecord()
        {
        }

        public AccountRegisterRecord(Guid? id, DateTime? date, string number, TransactionType type, Account account, decimal? sum)
        {
            Id = id;
            this.date = date;
            this.number = number;
            this.type = type;
            Account = account;
            this.sum = sum;
        }


        public IEnumerable<AccountRegisterRecord> AsSequence()
        {
            yield return this;
        }

        public object AuthStr
        {
            get { return authStr; }
            set { authStr = value; }
        }

        public decimal? Balance
        {
            get { return balance; }
            set { balance = value; }
        }


        public bool? CashOrderDirection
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



        public bool Created
        {
            get { return created; }
            set { created = value; }
        }

        public DateTime? Date
        {
            get { return date; }
            set { date = value; }
        }

        public DateTime? DateCreated
        {
            get { return dateCreated; }
            set { dateCreated = value; }
        }

        public DateTime? DateModified
        {
            get { return dateModified; }
            set { dateModified = value; }
        }

        public DateTime? DateSecondary
        {
            get { return dateSecondary; }
            set { dateSecondary = value; }
        }

        public DepartmentEntity Department
        {
            get { return department; }
            set { department = value; }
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

        public decimal? FilteredBalance
        {
            get { return filteredBalance; }
            set { filteredBalance = value; }
        }


        public bool IsCreatedOrModified
        {
            get { return created || modified; }
        }

        public bool IsEmptyRow
        {
            get { return isEmptyRow || created && sum.GetValueOrDefault() == 0; }
            set { isEmptyRow = value; }
        }

        public bool IsFieldEditable(string fieldName)
        {
            return EditableFields != null && EditableFields.Contains(fieldName);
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


        public CafeSessionProperties Session
        {
            get { return session; }
            set { session = value; }
        }

        public decimal? Sum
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
   
        public List<DepartmentEntity> AllowedDepartments { get; set; }

        public List<string> EditableFields { get; set; }
    }
}
