// Stand-in for the Borland Database Engine: a cursor over a table or over the result of a query.
// Records appended through it are written to the table file when the cursor is closed.
using System;
using System.Collections.Generic;

namespace Bde.Engine
{
    public class BdeCursor : IDisposable
    {
        private readonly BdeTable table;
        private readonly Action<BdeCursor> release;
        private int position = -1;
        private bool modified;

        internal BdeCursor(BdeTable table, bool readOnly, bool exclusive, Action<BdeCursor> release)
        {
            this.table = table;
            this.release = release;
            ReadOnly = readOnly;
            Exclusive = exclusive;
        }

        public string TableName => table.Name;

        public IReadOnlyList<BdeField> Fields => table.Fields;

        public bool ReadOnly { get; }

        public bool Exclusive { get; }

        public bool IsClosed { get; private set; }

        internal string TablePath => table.Path;

        /// <summary>Moves before the first record.</summary>
        public void SetToBegin()
        {
            position = -1;
        }

        /// <summary>Moves to the next record and gives a copy of its values; false past the last one.</summary>
        public bool Next(out object[] values)
        {
            CheckOpen();
            if (position + 1 >= table.Records.Count)
            {
                position = table.Records.Count;
                values = null;
                return false;
            }

            position++;
            values = (object[])table.Records[position].Clone();
            return true;
        }

        /// <summary>Adds a record at the end of the table; each value is converted to its field's type.</summary>
        public void Append(object[] values)
        {
            CheckOpen();
            if (ReadOnly)
            {
                throw new BdeException(BdeException.TableReadOnly, "Table is open read-only: " + table.Name);
            }

            if (values.Length != table.Fields.Count)
            {
                throw new BdeException(BdeException.InvalidField, "Record has " + values.Length + " values, table " + table.Name + " has " + table.Fields.Count + " fields");
            }

            var record = new object[values.Length];
            for (var i = 0; i < values.Length; i++)
            {
                record[i] = BdeValue.ToFieldType(table.Fields[i], values[i]);
            }
            table.Records.Add(record);
            modified = true;
        }

        /// <summary>Writes the table file if records were appended, and releases the table's lock.</summary>
        public void Close()
        {
            if (IsClosed)
            {
                return;
            }

            if (modified)
            {
                table.Save();
                modified = false;
            }

            IsClosed = true;
            release?.Invoke(this);
        }

        public void Dispose()
        {
            Close();
        }

        private void CheckOpen()
        {
            if (IsClosed)
            {
                throw new ObjectDisposedException(table.Name);
            }
        }
    }
}
