/*
 * Typed read access to one row of the CHECK table. Each property reads one named column through
 * GetValue and converts it with System.Convert. A null field becomes 0, an empty string or
 * DateTime.MinValue; only NumberOfGuests returns null for an empty field.
 */
using System;
using Brarovo.Common.Extensions;
using Brarovo.Transfer.BDE;

namespace Brarovo.StoreHouseInterface
{
    internal class RecordRawCheque : DbiRecordWrapper
    {
        public const string TABLE_NAME = "CHECK";

        public RecordRawCheque(DbiRecord record)
            : base(record)
        {
        }

        public static implicit operator RecordRawCheque(DbiRecord record)
        {
            return new RecordRawCheque(record);
        }

        /// <summary>
        /// Read from CNUM. The order builder uses it as the link key for end-of-day data.
        /// </summary>
        public int ChequeNumber
        {
            get { return Convert.ToInt32(GetValue("CNUM", ParadoxDbType.Int16)); }
        }

        /// <summary>
        /// Read from SYS_NUM, the link key for the other data set.
        /// </summary>
        public int ChequeId
        {
            get { return Convert.ToInt32(GetValue("SYS_NUM", ParadoxDbType.Int32)); }
        }

        public DateTime? LogicDate
        {
            // Convert.ToDateTime on a null field gives DateTime.MinValue, so this never returns
            // null.
            get { return Convert.ToDateTime(GetValue("LOGICDATE", ParadoxDbType.Date)); }
        }

        public DateTime? RealDate
        {
            get { return Convert.ToDateTime(GetValue("REALDATE", ParadoxDbType.Date)); }
        }

        public string OpenTime
        {
            // Time is kept as text; RetrieveDateTime joins it with a date.
            get { return Convert.ToString(GetValue("OPENTIME", ParadoxDbType.String)); }
        }

        public string CloseTime
        {
            get { return Convert.ToString(GetValue("CLOSETIME", ParadoxDbType.String)); }
        }

        public int? NumberOfGuests
        {
            get
            {
                // The only property that returns null for an empty field.
                var value = GetValue("Cover", ParadoxDbType.Int16);
                if (value != null)
                {
                    return Convert.ToInt32(value);
                }

                return null;
            }
        }

        public short Deleted
        {
            get
            {
                // Returns 0 when the field is empty; any non-zero value makes the order a refund.
                var value = GetValue("Deleted", ParadoxDbType.Int16);
                if (value != null)
                {
                    return Convert.ToInt16(value);
                }

                return 0;
            }
        }

        public int CashierId
        {
            get { return Convert.ToInt32(GetValue("CASHIER", ParadoxDbType.Int16)); }
        }

        public int WaiterId
        {
            get { return Convert.ToInt32(GetValue("WAITER", ParadoxDbType.Int16)); }
        }

        public string StationId
        {
            get { return Convert.ToString(GetValue("UNIT", ParadoxDbType.String)); }
        }

        public string Department
        {
            get { return Convert.ToString(GetValue("DEPART", ParadoxDbType.String)); }
        }

        public string Table
        {
            get { return Convert.ToString(GetValue("TABLE", ParadoxDbType.String)); }
        }

        public DateTime? OpenDate
        {
            get { return Convert.ToDateTime(GetValue("OPENDATE", ParadoxDbType.Date)); }
        }
    }
}
