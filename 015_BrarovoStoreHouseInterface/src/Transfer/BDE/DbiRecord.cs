using System;
using System.Text;
using Bde.Engine;

namespace Brarovo.Transfer.BDE
{
    /// <summary>
    /// The record buffer of a cursor. Fields are numbered from one. A blank field reads as null.
    /// Text is kept as bytes in a code page: the one given, or the system's ANSI code page.
    /// </summary>
    public class DbiRecord
    {
        internal DbiRecord(DbiCursor cursor)
        {
            Cursor = cursor;
            Values = new object[cursor.RawCursor.Fields.Count];
        }

        public DbiCursor Cursor { get; private set; }

        internal object[] Values { get; private set; }

        /// <summary>Blanks every field.</summary>
        public void Initialize()
        {
            Values = new object[Values.Length];
        }

        internal void Load(object[] values)
        {
            Values = values;
        }

        public short? GetInt16(int field)
        {
            var value = Get(field);
            return value == null ? (short?)null : Convert.ToInt16(value);
        }

        public int? GetInt32(int field)
        {
            var value = Get(field);
            return value == null ? (int?)null : Convert.ToInt32(value);
        }

        public double? GetDouble(int field)
        {
            var value = Get(field);
            return value == null ? (double?)null : Convert.ToDouble(value);
        }

        public DateTime? GetDate(int field)
        {
            var value = Get(field);
            return value == null ? (DateTime?)null : Convert.ToDateTime(value).Date;
        }

        public DateTime? GetTime(int field)
        {
            var value = Get(field);
            return value == null ? (DateTime?)null : Convert.ToDateTime(value);
        }

        public byte[] GetBlob(int field)
        {
            return (byte[])Get(field);
        }

        public string GetString(int field)
        {
            return GetString(field, Encoding.Default);
        }

        /// <summary>The text of the field, read in the given code page; trailing zero bytes are dropped.</summary>
        public string GetString(int field, Encoding encoding)
        {
            var value = Get(field);
            if (value == null)
            {
                return null;
            }

            var bytes = value as byte[];
            return bytes != null ? encoding.GetString(bytes).TrimEnd('\0') : Convert.ToString(value);
        }

        public void PutInt16(int field, short value)
        {
            Put(field, value);
        }

        public void PutInt32(int field, int value)
        {
            Put(field, value);
        }

        public void PutDouble(int field, double value)
        {
            Put(field, value);
        }

        public void PutDate(int field, DateTime value)
        {
            Put(field, value.Date);
        }

        public void PutTime(int field, DateTime value)
        {
            Put(field, value);
        }

        public void PutBytes(int field, byte[] value)
        {
            Put(field, value);
        }

        public void PutString(int field, string value)
        {
            PutString(field, Encoding.Default, value);
        }

        public void PutString(int field, Encoding encoding, string value)
        {
            Put(field, value == null ? null : encoding.GetBytes(value));
        }

        private object Get(int field)
        {
            return Values[Index(field)];
        }

        private void Put(int field, object value)
        {
            Values[Index(field)] = value;
        }

        private int Index(int field)
        {
            if (field < 1 || field > Values.Length)
            {
                throw new DbiException(BdeException.InvalidField, string.Format("No field {0}: the record has {1}", field, Values.Length));
            }
            return field - 1;
        }
    }
}
