/*
 * Compares the menu, Modyfy and Categ Paradox tables of two folders through the Jet OLE DB
 * provider and returns a text report of the differences. Each table is loaded into a dictionary
 * keyed by Sifr, with every value re-decoded through two code pages. The rows are then compared
 * column by column as strings.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.OleDb;
using System.Linq;
using log4net;
using Brarovo.Data;

namespace Brarovo.StoreHouseInterface
{
    /// <summary>
    /// ShowNotFound must be set before CompareBraviNiaMenu to include missing-key lines in the
    /// report.
    /// </summary>
    public class DBUtils
    {
        /// <summary>
        /// When true, rows present in the first folder but absent from the second are listed;
        /// otherwise they are silently skipped.
        /// </summary>
        public bool ShowNotFound = false;
        public static string CompareExternalMenu(ExternalMenu memu, string dbPath)
        {
            return null;
        }

        /// <summary>
        /// Returns an empty string when no table shows a difference. Otherwise each differing table
        /// adds "name:" followed by its lines.
        /// </summary>
        public string CompareBraviNiaMenu(string dir1, string dir2)
        {
            // The two arrays are read by the same index, so each table name pairs with the column
            // list at the same position.
            var tableNames = new string[] {"menu", "Modyfy", "Categ"};
            var columns = new string[] { "*", "*", "*" };
            var sbFull = new System.Text.StringBuilder();
            for(int i=0;i<tableNames.Length;i++)
            {
                var tn = tableNames[i];
                var cols = columns[i];
                var sb = new System.Text.StringBuilder();
                var data1 = LoadData(dir1, tn, cols);
                var data2 = LoadData(dir2, tn, cols);
                // Differences for one table collect in a fresh builder, so a table appears in the
                // report only if it produced at least one line.
                CompareData(data1, data2, ref sb, tn);
                if (sb.Length>0)
                {
                    sbFull.Append(tn);
                    sbFull.Append(":");
                    sbFull.Append(sb);
                    sbFull.AppendLine("");
                }
            }
            return sbFull.ToString();
        }

        /// <summary>
        /// Reports a row-count mismatch, then compares rows of d1 against d2 by key. Keys that
        /// exist only in d2 are not reported.
        /// </summary>
        private void CompareData(
            Dictionary<string, List<object>> d1,
            Dictionary<string, List<object>> d2,
            ref StringBuilder sb,
            string dbName
            )
        {
            if (d1.Count != d2.Count)
            {
                sb.AppendFormat("count1={0}, count2={1}", d1.Count, d2.Count);
                sb.AppendLine("");
            }

            foreach (var line  in d1)
            {
                var l1 = line.Value;
                List<object> l2;

                // A key missing from d2 skips the row; its first value is printed only when
                // ShowNotFound is set.
                if (!d2.TryGetValue(line.Key, out l2))
                {
                    if (ShowNotFound)
                    {
                        sb.AppendFormat("Cant find element {0}, {1}", line.Key, l1[0].ToString());
                        sb.AppendLine("");
                    }
                    continue;
                }

                // Values are compared as their string forms, position by position, over the length
                // of the d1 row.
                for (int i = 0; i < l1.Count; i++)
                {
                    var s1 = Convert.ToString(l1[i]);
                    var s2 = Convert.ToString(l2[i]);

                    if (s1 != s2)
                    {
                        // In the menu table, differences at positions 8 and 9 are not reported.
                        if (dbName == "menu" && (i == 8 || i == 9))
                        {
                            continue;
                        }

                        // Line format is "<first value>(<key>): <position>=<value1>-<value2>".
                        sb.AppendFormat("{3}({4}): {0}={1}-{2}", i, s1, s2, l1[0].ToString(), line.Key);
                        sb.AppendLine("");
                    }
                }
            }
        }

        /// <summary>
        /// Loads one table as Sifr string to list of values. Any exception, including a duplicate
        /// Sifr hitting Dictionary.Add, is caught and yields null.
        /// </summary>
        private Dictionary<string, List<object>> LoadData(string path, string table, string columns)
        {
            try
            {
                var rusWin = Encoding.GetEncoding(1251);
                var rusDos = Encoding.GetEncoding(1252);

                var records = new Dictionary<string, List<object>>();

                string connection_string = "Provider=Microsoft.Jet.OLEDB.4.0;" + "Data Source=" + path + 
                                           ";Persist Security Info=False;JET OLEDB:Database Password=<PARADOX_TABLE_PASSWORD>;" +
                                  "User ID=admin;Extended Properties=Paradox 5.x";

                // Query is "SELECT Sifr, <columns> FROM [table]", so field 0 is always Sifr and is
                // used as the key.
                var sqlSb = new StringBuilder("SELECT Sifr, ");
                sqlSb.Append(columns);
                sqlSb.AppendFormat(@" FROM [{0}]", table);

                using (OleDbConnection connection = new OleDbConnection(connection_string))
                {
                    connection.Open();
                    OleDbCommand command = connection.CreateCommand();
                    
                    command.CommandText = sqlSb.ToString();

                    
                    using (OleDbDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            var line = new List<object>();
                            // Values start at field 1, so with "*" the list holds every table
                            // column, Sifr included again.
                            for (int i = 1; i < reader.FieldCount; i++)
                            {
                                var d = reader.GetValue(i);
                                // Non-null values are turned into strings and re-decoded; the
                                // stored values are strings, not the original types.
                                if (d != null)
                                {
                                    d = Convert1(Convert.ToString(d), rusWin, rusDos);
                                }
                                line.Add(d);
                            }
                            // Sifr is stored in its string form as the dictionary key.
                            records.Add(Convert.ToString(reader.GetValue(0)), line);
                        }
                    }
                }

                return records;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Encodes the text with trg, decodes those bytes with src, and replaces 'ё' with 'е', so
        /// characters read through one code page are reinterpreted through the other.
        /// </summary>
        public static string Convert1(string value, Encoding src, Encoding trg)
        {
            Decoder dec = src.GetDecoder();
            // The decoder is sized first with GetCharCount so the char array matches the decoded
            // length exactly.
            byte[] ba = trg.GetBytes(value);
            int len = dec.GetCharCount(ba, 0, ba.Length);

            char[] ca = new char[len];
            dec.GetChars(ba, 0, ba.Length, ca, 0);

            string blaa = new string(ca);
            // Folding 'ё' into 'е' makes the two spellings compare equal in CompareData.
            blaa = blaa.Replace('ё', 'е');

            return blaa;
        }

    }
}
