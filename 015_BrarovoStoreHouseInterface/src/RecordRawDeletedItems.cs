/*
 * Typed read access to one row of the VCHECK table. Each property reads one named column and
 * converts it with System.Convert, so empty fields turn into 0, empty strings or
 * DateTime.MinValue. Date and money getters are virtual, which lets a subclass point them at other
 * columns.
 */
using System;
using Brarovo.Common.Extensions;
using Brarovo.Transfer.BDE;

namespace Brarovo.StoreHouseInterface
{
    internal class RecordRawDeletedItems : DbiRecordWrapper
    {
        public const string TableName = "VCHECK";
        /// <summary>
        /// For use in query text; the LogicData getter below reads "Ldata".
        /// </summary>
        public const string LogicDateColumnName = "LData";

        public RecordRawDeletedItems(DbiRecord record)
            : base(record)
        {
        }

        public static implicit operator RecordRawDeletedItems(DbiRecord record)
        {
            return new RecordRawDeletedItems(record);
        }

        public int Sifr
        {
            get { return Convert.ToInt32(GetValue("Sifr", ParadoxDbType.Int16)); }
        }

        public int Manager
        {
            get { return Convert.ToInt32(GetValue("Manager", ParadoxDbType.Int16)); }
        }

        public string Time
        {
            get { return Convert.ToString(GetValue("Time", ParadoxDbType.String)); }
        }

        public int Reason
        {
            get { return Convert.ToInt32(GetValue("Reason", ParadoxDbType.Int16)); }
        }

        public int Waiter
        {
            get { return Convert.ToInt32(GetValue("Waiter", ParadoxDbType.Int16)); }
        }

        public string Table
        {
            get { return Convert.ToString(GetValue("Table", ParadoxDbType.String)); }
        }

        public virtual DateTime LogicData
        {
            // An empty date field gives DateTime.MinValue.
            get { return Convert.ToDateTime(GetValue("Ldata", ParadoxDbType.Date)); }
        }

        public virtual DateTime RealData
        {
            get { return Convert.ToDateTime(GetValue("Rdata", ParadoxDbType.Date)); }
        }

        public virtual decimal Price
        {
            // Price goes through a double and Defines.RoundHalfUp.
            get { return Defines.RoundHalfUp(Convert.ToDouble(GetValue("Cena", ParadoxDbType.Money))); }
        }

        public virtual decimal Amount
        {
            // Amount is converted straight to decimal, without the rounding step that Price uses.
            get { return Convert.ToDecimal(GetValue("Kol", ParadoxDbType.Money)); }
        }

        public string Unit
        {
            get { return Convert.ToString(GetValue("Unit", ParadoxDbType.String)); }
        }

        public string Depart
        {
            get { return Convert.ToString(GetValue("Depart", ParadoxDbType.String)); }
        }

        public int Comp
        {
            get { return Convert.ToInt32(GetValue("Comp", ParadoxDbType.Int16)); }
        }
    }
}
