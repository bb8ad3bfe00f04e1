/*
 * Typed read access to one row of the RCHECK sale table. The item builder reads dish id, quantity,
 * prices and the modifier flag from it. Quantity is virtual so that a reserve subclass can read it
 * from another column.
 */
using System;
using Brarovo.Common.Extensions;
using Brarovo.Framework.Data;
using Brarovo.Transfer.BDE;

namespace Brarovo.StoreHouseInterface
{
    internal class RecordRawSale : DbiRecordWrapper
    {
        public const string TableName = "RCHECK";

        public RecordRawSale(DbiRecord record)
            : base(record)
        {
        }

        public static implicit operator RecordRawSale(DbiRecord record)
        {
            return new RecordRawSale(record);
        }

        public int SaleId
        {
            get { return Convert.ToInt32(GetValue("SIFR", ParadoxDbType.Int16)); }
        }

        /// <summary>
        /// Rounded with Defines.RoundHalfUp; overridden for reserve rows.
        /// </summary>
        public virtual decimal Quantity
        {
            get { return Defines.RoundHalfUp(Convert.ToDouble(GetValue("QNT", ParadoxDbType.Money))); }
        }

        public double? Price
        {
            get { return Convert.ToDouble(GetValue("PRICE", ParadoxDbType.Money)); }
        }

        public virtual bool IsModifier
        {
            // A row counts as a modifier when COMP holds the string "0".
            get { return Convert.ToString(GetValue("COMP", ParadoxDbType.String)) == "0"; }
        }

        public virtual double? RealPrice
        {
            get { return Convert.ToDouble(GetValue("REALPRICE", ParadoxDbType.Money)); }
        }
    }
}
