using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("TransactionType")]
    public class TransactionType
    {
        private string localShortName;

        public static readonly TransactionType ADVANCE = new TransactionType("ADVANCE");
        public static readonly TransactionType BONUS = new TransactionType("BONUS");
        public static readonly TransactionType CUSTOM = new TransactionType("CUSTOM");
        public static readonly TransactionType IMPORTED_BANK_STATEMENT = new TransactionType("IMPORTED_BANK_STATEMENT");
        public static readonly TransactionType PAYIN = new TransactionType("PAYIN");
        public static readonly TransactionType PAYOUT = new TransactionType("PAYOUT");
        public static readonly TransactionType PAY_COLLECTION = new TransactionType("PAY_COLLECTION");
        public static readonly TransactionType PENALTY = new TransactionType("PENALTY");
        public static readonly TransactionType PREPAY = new TransactionType("PREPAY");
        public static readonly TransactionType PREPAY_CLOSED = new TransactionType("PREPAY_CLOSED");
        public static readonly TransactionType PREPAY_RETURN = new TransactionType("PREPAY_RETURN");
        public static readonly TransactionType[] VALUES = { ADVANCE, BONUS, CUSTOM, IMPORTED_BANK_STATEMENT, PAYIN, PAYOUT, PAY_COLLECTION, PENALTY, PREPAY, PREPAY_CLOSED, PREPAY_RETURN };

        private readonly string name;

        private TransactionType(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }

        public string GetLocalShortName()
        {
            return localShortName ?? name;
        }

        public string LocalShortName
        {
            get { return GetLocalShortName(); }
            set { localShortName = value; }
        }

        public string GetLocalName()
        {
            return name;
        }
    }
}
