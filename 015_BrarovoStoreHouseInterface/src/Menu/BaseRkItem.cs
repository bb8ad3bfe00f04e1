/*
 * Base for menu reference items that are read from the storehouse database as a Sifr and Name
 * pair, with helpers that turn nullable doubles and numeric code strings into export values.
 * Derived types call Load with a table name and a factory to build typed lists of themselves.
 */
namespace Brarovo.StoreHouseInterface.Menu
{
    using Brarovo.Transfer.BDE;
    using System;
    using System.Collections.Generic;
    using System.Text;
    
    
    public class BaseRkItem
    {
        
        /// <summary>
        /// Code page 1251, used by Load to decode the Name column.
        /// </summary>
        public static readonly Encoding Encoding = Encoding.GetEncoding(1251);
        
        public int Sifr { get; protected set; }
        
        public string Name { get; protected set; }
        
        public BaseRkItem()
        {
        }
        
        public BaseRkItem(int sifr, string name)
        {
            Sifr = sifr;
            Name = name;
        }
        
        /// <summary>
        /// Null gives 0. Otherwise it is an explicit cast, which throws OverflowException for NaN,
        /// infinities or values outside decimal's range.
        /// </summary>
        public static decimal Convert(double? value)
        {
            if (!value.HasValue)
            {
                return decimal.Zero;
            }
            return ((decimal)(value.Value));
        }
        
        /// <summary>
        /// Normalises a numeric code through int.TryParse: "007" gives "7". Null, empty,
        /// non-numeric or out-of-int-range input gives an empty string.
        /// </summary>
        public static string ConvertCode(string code)
        {
            int tmpValue;
            if (string.IsNullOrEmpty(code) || !int.TryParse(code, out tmpValue))
            {
                return string.Empty;
            }
            return tmpValue.ToString();
        }
        
        /// <summary>
        /// Reads every row of the named table from its start, taking column 1 through GetSifr and
        /// column 2 decoded with code page 1251. It passes each pair to creator and keeps the
        /// cursor's order. An empty table gives an empty list.
        /// </summary>
        protected static System.Collections.Generic.List<T> Load<T>(DbiDatabase db, string dbName, System.Func<int, string, T> creator) where T: BaseRkItem
        {
            System.Collections.Generic.List<T> items = new System.Collections.Generic.List<T>();
            string str = "SELECT Sifr, Name FROM " + dbName;
            using (DbiCursor cursor = db.QExecDirect(Dbi.QueryLanguage.dbiSQL, str))
            {
                cursor.SetToBegin();
                DbiRecord record = cursor.CreateRecord();
                while (cursor.GetNextRecord(record, Dbi.LockType.dbiNOLOCK))
                {
                    items.Add(creator(record.GetSifr(1), record.GetString(2, BaseRkItem.Encoding)));
                }
            }
            return items;
        }
    }
}
