using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("Account")]
    public class Account : PersistedEntity
    {
        private bool useInBudget;

        private AccountType type;

        private bool systemAccount;

        private Guid? syntheticId;

        private decimal? startBalanceSum;

        private DateTime? startBalanceDate;

        private List<User> responsibleUsers = new List<User>();

        private Account parent;

        private string nameLocal;

        private string name;

        private string description;

        private CounteragentType counteragentType;

        private string code;

        public Account()
        {
        }

        public Account(Guid id)
            : base(id)
        {
        }

        public Account(Guid id, LocalizableValue name, AccountType type)
            : base(id)
        {
            Name = name;
            this.type = type;
        }

        public Account(Guid id, LocalizableValue name, AccountType type, string description)
            : this(id, name, type)
        {
            this.description = description;
        }

        public string Code
        {
            get { return code; }
            set { code = value; }
        }

        /// <summary>The kind of counterparty the account settles with; NONE for an account that settles with none (one that names none).</summary>
        public CounteragentType CounteragentType
        {
            get { return counteragentType ?? CounteragentType.NONE; }
            set { counteragentType = value; }
        }

        /// <summary>
        /// Users enter their own (custom) transactions, in the cash book's new row and the pay-in and
        /// pay-out dialogs, on every account whose book they keep (see <see cref="IsEditableCashBook"/>).
        /// </summary>
        public bool CustomTransactionsAllowed => IsEditableCashBook;

        /// <summary>A copy under the given id to edit apart from the original: its lists, sets and dictionaries are new ones.</summary>
        public object DeepClone(Guid id)
        {
            var copy = Brarovo.Framework.Common.XmlSerialization.Serializer.CopyWithNewCollections(this);
            copy.Id = id;
            return copy;
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        /// <summary>The account's id in the text form ids travel in.</summary>
        public string IdString
        {
            get { return Brarovo.Framework.Common.GuidGenerator.FormatGuid(Id); }
        }

        /// <summary>Money accounts (of the cash type) are the ones whose movements make the cash flow.</summary>
        public bool IsCashFlowAccount()
        {
            return Type == AccountType.CASH;
        }

        /// <summary>
        /// Users keep the books of every account but those of goods (the stores' books), which
        /// only the store documents move.
        /// </summary>
        public bool IsEditableCashBook => type != AccountType.INVENTORY_ASSETS;

        public LocalizableValue Name
        {
            get { return name == null ? null : new LocalizableValue(name); }
            set
            {
                name = value == null ? null : value.ToString();
                nameLocal = name;
            }
        }

        public override string NameLocal
        {
            get { return string.IsNullOrEmpty(nameLocal) ? name : nameLocal; }
            set { nameLocal = value; }
        }

        public override string ToString()
        {
            return NameLocal;
        }

        public Account Parent
        {
            get { return parent; }
            set { parent = value; }
        }

        public List<User> ResponsibleUsers
        {
            get { return responsibleUsers; }
            set { responsibleUsers = value ?? new List<User>(); }
        }

        public DateTime? StartBalanceDate
        {
            get { return startBalanceDate; }
            set { startBalanceDate = value; }
        }

        public decimal? StartBalanceSum
        {
            get { return startBalanceSum; }
            set { startBalanceSum = value; }
        }

        public Guid? SyntheticId
        {
            get { return syntheticId; }
            set { syntheticId = value; }
        }

        public bool SystemAccount
        {
            get { return systemAccount; }
            set { systemAccount = value; }
        }

        public AccountType Type
        {
            get { return type; }
            set { type = value; }
        }

        public bool UseInBudget
        {
            get { return useInBudget; }
            set { useInBudget = value; }
        }
    }
}
