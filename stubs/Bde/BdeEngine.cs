// Stand-in for the Borland Database Engine: opens tables (keeping the share locks between
// cursors), empties them and runs SQL queries over them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Bde.Engine
{
    public static class BdeEngine
    {
        private static readonly object sync = new object();
        private static readonly List<BdeCursor> openCursors = new List<BdeCursor>();

        /// <summary>
        /// Opens a cursor on a table file. An exclusive open fails while any other cursor has the
        /// table open, and any open fails while another cursor holds it exclusively.
        /// </summary>
        public static BdeCursor OpenTable(string directory, string name, bool readOnly, bool exclusive)
        {
            var table = BdeTable.Open(directory, name);
            lock (sync)
            {
                var others = openCursors.Where(cursor => SamePath(cursor.TablePath, table.Path)).ToList();
                if (others.Any(cursor => cursor.Exclusive) || (exclusive && others.Any()))
                {
                    throw new BdeException(BdeException.Locked, "Table is locked: " + name);
                }

                var opened = new BdeCursor(table, readOnly, exclusive, Release);
                openCursors.Add(opened);
                return opened;
            }
        }

        /// <summary>Deletes every record of the table; fails while a cursor has the table open.</summary>
        public static void EmptyTable(string directory, string name)
        {
            var table = BdeTable.Open(directory, name);
            lock (sync)
            {
                if (openCursors.Any(cursor => SamePath(cursor.TablePath, table.Path)))
                {
                    throw new BdeException(BdeException.Locked, "Table is in use: " + name);
                }
            }

            table.Records.Clear();
            table.Save();
        }

        /// <summary>Runs a SELECT over the tables of the directory; the answer is a read-only cursor.</summary>
        public static BdeCursor ExecuteQuery(string directory, string sql)
        {
            return new BdeCursor(BdeQuery.Run(directory, sql), true, false, null);
        }

        private static void Release(BdeCursor cursor)
        {
            lock (sync)
            {
                openCursors.Remove(cursor);
            }
        }

        private static bool SamePath(string first, string second)
        {
            return string.Equals(Path.GetFullPath(first), Path.GetFullPath(second), StringComparison.OrdinalIgnoreCase);
        }
    }
}
