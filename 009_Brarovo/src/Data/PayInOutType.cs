using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("PayInOutType")]
    public class PayInOutType : PersistedEntity
    {
        private TransactionType type;

        private string nameLocal;

        private string name;

        private string mandatoryFrontComment;

        private decimal limit;

        private object hideInFront;

        private CounteragentType counteragentType;

        private object conception;

        private string comment;

        private object chiefAccount;

        private object cashFlowCategory;

        private object account;

        // Защищенный конструктор только для ORM.
        protected PayInOutType()
        {
        }

        public PayInOutType(Guid id)
            : base(id)
        {
        }

        public PayInOutType(object arg0, object arg1, object arg2, object arg3, object arg4, object arg5, object arg6)
        {
        }

        public object Account
        {
            get { return account; }
            set { account = value; }
        }

        public object CashFlowCategory
        {
            get { return cashFlowCategory; }
            set { cashFlowCategory = value; }
        }

        public object ChiefAccount
        {
            get { return chiefAccount; }
            set { chiefAccount = value; }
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

        public CounteragentType CounteragentType
        {
            get { return counteragentType; }
            set { counteragentType = value; }
        }

        public object HideInFront
        {
            get { return hideInFront; }
            set { hideInFront = value; }
        }

        public decimal Limit
        {
            get { return limit; }
            set { limit = value; }
        }

        public string MandatoryFrontComment
        {
            get { return mandatoryFrontComment; }
            set { mandatoryFrontComment = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string NameLocal
        {
            get { return nameLocal; }
            set { nameLocal = value; }
        }

        public TransactionType Type
        {
            get { return type; }
            set { type = value; }
        }
    }
}
