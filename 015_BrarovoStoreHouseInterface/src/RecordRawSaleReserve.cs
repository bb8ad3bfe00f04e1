/*
 * A sale row whose quantity comes from QNTR rather than QNT, with every other column read as in
 * RecordRawSale.
 */
using System;
using Brarovo.Common.Extensions;
using Brarovo.Transfer.BDE;

namespace Brarovo.StoreHouseInterface
{
    internal class RecordRawSaleReserve : RecordRawSale
    {
        public RecordRawSaleReserve(DbiRecord record)
            : base(record)
        {
        }

        public static implicit operator RecordRawSaleReserve(DbiRecord record)
        {
            return new RecordRawSaleReserve(record);
        }

        public override decimal Quantity
        {
            // Same rounding as the base Quantity; only the column name differs.
            get { return Defines.RoundHalfUp(Convert.ToDouble(GetValue("QNTR", ParadoxDbType.Money))); }
        }
    }
}
