using System;
using Bde.Engine;

namespace Brarovo.Transfer.BDE
{
    /// <summary>
    /// A cursor on a table or on a query answer. Records are read into, and appended from, a record
    /// buffer made by CreateRecord.
    /// </summary>
    public class DbiCursor : IDisposable
    {
        internal DbiCursor(DbiDatabase database, BdeCursor rawCursor)
        {
            Database = database;
            RawCursor = rawCursor;
        }

        public DbiDatabase Database { get; private set; }

        public BdeCursor RawCursor { get; private set; }

        public DbiRecord CreateRecord()
        {
            return new DbiRecord(this);
        }

        public void SetToBegin()
        {
            RawCursor.SetToBegin();
        }

        /// <summary>Reads the next record into the buffer; false after the last record.</summary>
        public bool GetNextRecord(DbiRecord record, Dbi.LockType lockType = Dbi.LockType.dbiNOLOCK)
        {
            var values = Dbi.Call(() =>
            {
                object[] next;
                return RawCursor.Next(out next) ? next : null;
            });
            if (values == null)
            {
                return false;
            }

            record.Load(values);
            return true;
        }

        public bool GetNextRecordNoLock(DbiRecord record)
        {
            return GetNextRecord(record, Dbi.LockType.dbiNOLOCK);
        }

        /// <summary>Adds the buffer as a new record at the end of the table.</summary>
        public void AppendRecord(DbiRecord record)
        {
            Dbi.Call(() =>
            {
                RawCursor.Append(record.Values);
                return true;
            });
        }

        public void Dispose()
        {
            RawCursor.Close();
        }
    }
}
