using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("PayInOutType")]
    public class PayInOutType : PersistedEntity
    {
        private TransactionType type;

        private string name;

        private bool? mandatoryFrontComment;

        private decimal? limit;

        private bool hideInFront;

        private CounteragentType counteragentType;

        private Conception conception;

        private string comment;

        private Account chiefAccount;

        private CashFlowCategory cashFlowCategory;

        private Account account;

        protected PayInOutType()
        {
        }

        public PayInOutType(Guid id)
            : base(id)
        {
        }

        public PayInOutType(Guid id, LocalizableValue name, Account account, CounteragentType counteragentType, TransactionType type, decimal limit, bool mandatoryFrontComment)
            : base(id)
        {
            Name = name;
            this.account = account;
            this.counteragentType = counteragentType;
            this.type = type;
            this.limit = limit;
            this.mandatoryFrontComment = mandatoryFrontComment;
        }

        public Account Account
        {
            get { return account; }
            set { account = value; }
        }

        public CashFlowCategory CashFlowCategory
        {
            get { return cashFlowCategory; }
            set { cashFlowCategory = value; }
        }

        public Account ChiefAccount
        {
            get { return chiefAccount; }
            set { chiefAccount = value; }
        }

        public string Comment
        {
            get { return comment; }
            set { comment = value; }
        }

        public Conception Conception
        {
            get { return conception; }
            set { conception = value; }
        }

        public CounteragentType CounteragentType
        {
            get { return counteragentType; }
            set { counteragentType = value; }
        }

        public bool HideInFront
        {
            get { return hideInFront; }
            set { hideInFront = value; }
        }

        public decimal? Limit
        {
            get { return limit; }
            set { limit = value; }
        }

        public bool? MandatoryFrontComment
        {
            get { return mandatoryFrontComment; }
            set { mandatoryFrontComment = value; }
        }

        public LocalizableValue Name
        {
            get { return name == null ? null : new LocalizableValue(name); }
            set { name = value == null ? null : value.ToString(); }
        }

        public string NameLocal
        {
            get { return name; }
            set { name = value; }
        }

        public TransactionType Type
        {
            get { return type; }
            set { type = value; }
        }
    }
}
