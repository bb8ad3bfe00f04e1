using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;

namespace Brarovo.Common.Csv
{
    /// <summary>
    /// Reads comma-separated text as a data reader: fields may be quoted with '"' (a doubled quote
    /// inside stands for one); with headers the first record names the columns.
    /// </summary>
    public class CsvReader : IDataReader
    {
        private readonly DataTableReader inner;

        public CsvReader(TextReader reader, bool hasHeaders)
        {
            var records = Parse(reader.ReadToEnd());
            var table = new DataTable();
            var count = 0;
            foreach (var record in records)
                count = Math.Max(count, record.Count);
            var first = 0;
            for (var i = 0; i < count; i++)
            {
                var name = hasHeaders && records.Count > 0 && i < records[0].Count ? records[0][i] : "Column" + i;
                table.Columns.Add(table.Columns.Contains(name) ? name + "_" + i : name, typeof(string));
            }
            if (hasHeaders)
                first = 1;
            for (var r = first; r < records.Count; r++)
            {
                var row = table.NewRow();
                for (var i = 0; i < records[r].Count; i++)
                    row[i] = records[r][i];
                for (var i = records[r].Count; i < count; i++)
                    row[i] = string.Empty;
                table.Rows.Add(row);
            }
            inner = table.CreateDataReader();
        }

        private static List<List<string>> Parse(string text)
        {
            var records = new List<List<string>>();
            var record = new List<string>();
            var field = new StringBuilder();
            var quoted = false;
            var any = false;
            for (var i = 0; i < text.Length; i++)
            {
                var c = text[i];
                if (quoted)
                {
                    if (c == '"' && i + 1 < text.Length && text[i + 1] == '"') { field.Append('"'); i++; }
                    else if (c == '"') quoted = false;
                    else field.Append(c);
                    continue;
                }
                if (c == '"') { quoted = true; any = true; }
                else if (c == ',') { record.Add(field.ToString()); field.Clear(); any = true; }
                else if (c == '\r' || c == '\n')
                {
                    if (c == '\r' && i + 1 < text.Length && text[i + 1] == '\n') i++;
                    if (any || field.Length > 0) { record.Add(field.ToString()); records.Add(record); }
                    record = new List<string>(); field.Clear(); any = false;
                }
                else { field.Append(c); any = true; }
            }
            if (any || field.Length > 0) { record.Add(field.ToString()); records.Add(record); }
            return records;
        }

        public object this[int i] => inner[i];
        public object this[string name] => inner[name];
        public int Depth => inner.Depth;
        public bool IsClosed => inner.IsClosed;
        public int RecordsAffected => inner.RecordsAffected;
        public int FieldCount => inner.FieldCount;
        public void Close() => inner.Close();
        public void Dispose() => inner.Dispose();
        public bool GetBoolean(int i) => inner.GetBoolean(i);
        public byte GetByte(int i) => inner.GetByte(i);
        public long GetBytes(int i, long fieldOffset, byte[] buffer, int bufferoffset, int length) => inner.GetBytes(i, fieldOffset, buffer, bufferoffset, length);
        public char GetChar(int i) => inner.GetChar(i);
        public long GetChars(int i, long fieldoffset, char[] buffer, int bufferoffset, int length) => inner.GetChars(i, fieldoffset, buffer, bufferoffset, length);
        public IDataReader GetData(int i) => inner.GetData(i);
        public string GetDataTypeName(int i) => inner.GetDataTypeName(i);
        public DateTime GetDateTime(int i) => inner.GetDateTime(i);
        public decimal GetDecimal(int i) => inner.GetDecimal(i);
        public double GetDouble(int i) => inner.GetDouble(i);
        public Type GetFieldType(int i) => inner.GetFieldType(i);
        public float GetFloat(int i) => inner.GetFloat(i);
        public Guid GetGuid(int i) => inner.GetGuid(i);
        public short GetInt16(int i) => inner.GetInt16(i);
        public int GetInt32(int i) => int.Parse(inner.GetString(i), System.Globalization.CultureInfo.InvariantCulture);
        public long GetInt64(int i) => inner.GetInt64(i);
        public string GetName(int i) => inner.GetName(i);
        public int GetOrdinal(string name) => inner.GetOrdinal(name);
        public DataTable GetSchemaTable() => inner.GetSchemaTable();
        public string GetString(int i) => inner.GetString(i);
        public object GetValue(int i) => inner.GetValue(i);
        public int GetValues(object[] values) => inner.GetValues(values);
        public bool IsDBNull(int i) => inner.IsDBNull(i);
        public bool NextResult() => inner.NextResult();
        public bool Read() => inner.Read();
    }
}
