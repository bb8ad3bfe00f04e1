/*
 * Column names and typed getters for the PCheck payment table; the payment builder uses the name
 * constants to build its grouped queries.
 */
using System;
using Brarovo.Common.Extensions;
using Brarovo.Transfer.BDE;

namespace Brarovo.StoreHouseInterface
{
    internal class RecordRawPayment : DbiRecordWrapper
    {
        public const string TableName = "PCheck";
        /// <summary>
        /// Used as the currency column in end-of-day queries; the Currency getter below reads
        /// "CURRENCY" instead.
        /// </summary>
        public const string CurrencyColumnName = "Curency";
        public const string BaseSumEqwColumnName = "BaseSumEqw";
        public const string CheckNumberColumnName = "CNum";

        public RecordRawPayment(DbiRecord record)
            : base(record)
        {
        }

        public static implicit operator RecordRawPayment(DbiRecord record)
        {
            return new RecordRawPayment(record);
        }

        public int Currency
        {
            get { return Convert.ToInt32(GetValue("CURRENCY", ParadoxDbType.Int16)); }
        }

        public virtual decimal BaseCurrencySum
        {
            // The money value goes through a double and is then passed to Defines.RoundHalfUp.
            get { return Defines.RoundHalfUp(Convert.ToDouble(GetValue(BaseSumEqwColumnName, ParadoxDbType.Money))); }
        }

        public virtual decimal OriginalSum
        {
            get { return Defines.RoundHalfUp(Convert.ToDouble(GetValue("OriginalSum", ParadoxDbType.Money))); }
        }
    }
}
