/*
 * Reads the reserve amount columns BaseSumEqw1 and OriginalSum1. The payment builder takes its
 * column constant when blackSales is set.
 */
using System;
using Brarovo.Common.Extensions;
using Brarovo.Transfer.BDE;

namespace Brarovo.StoreHouseInterface
{
    internal class RecordRawPaymentReserve : RecordRawSale
    {
        public const string BaseSumEqwColumnName = "BaseSumEqw1";

        public RecordRawPaymentReserve(DbiRecord record)
            : base(record)
        {
        }

        public static implicit operator RecordRawPaymentReserve(DbiRecord record)
        {
            return new RecordRawPaymentReserve(record);
        }

        public virtual decimal BaseCurrencySum
        {
            // Same conversion and rounding as RecordRawPayment, applied to BaseSumEqw1.
            get { return Defines.RoundHalfUp(Convert.ToDouble(GetValue(BaseSumEqwColumnName, ParadoxDbType.Money))); }
        }

        public virtual decimal OriginalSum
        {
            get { return Defines.RoundHalfUp(Convert.ToDouble(GetValue("OriginalSum1", ParadoxDbType.Money))); }
        }
    }
}
