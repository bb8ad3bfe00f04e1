using System;
using System.Collections.Generic;
using Bde.Engine;

namespace Brarovo.Transfer.BDE
{
    /// <summary>
    /// A standard database: the tables of one folder (Directory). A read-only database opens every
    /// table read-only. Disposing it closes the cursors it opened, which writes their tables.
    /// </summary>
    public class DbiDatabase : IDisposable
    {
        private readonly Dbi.OpenMode openMode;
        private readonly Dbi.ShareMode shareMode;
        private readonly List<DbiCursor> cursors = new List<DbiCursor>();

        public DbiDatabase(Dbi.OpenMode openMode, Dbi.ShareMode shareMode = Dbi.ShareMode.dbiOPENSHARED)
        {
            if (DbiEnvironment.Current == null)
            {
                throw new DbiException(0x2501, "The BDE environment is not initialised");
            }

            this.openMode = openMode;
            this.shareMode = shareMode;
        }

        public string Directory { get; set; }

        public DbiCursor OpenTable(string tableName, Dbi.OpenMode mode = Dbi.OpenMode.dbiREADWRITE, Dbi.ShareMode share = Dbi.ShareMode.dbiOPENSHARED,
            Dbi.XLTMode xltMode = Dbi.XLTMode.XLTFieldNames)
        {
            var readOnly = mode == Dbi.OpenMode.dbiREADONLY || openMode == Dbi.OpenMode.dbiREADONLY;
            var exclusive = share != Dbi.ShareMode.dbiOPENSHARED || shareMode != Dbi.ShareMode.dbiOPENSHARED;
            return Track(Dbi.Call(() => BdeEngine.OpenTable(Directory, tableName, readOnly, exclusive)));
        }

        /// <summary>Runs a query over the tables of the folder; the answer is read-only.</summary>
        public DbiCursor QExecDirect(Dbi.QueryLanguage language, string query)
        {
            return Track(Dbi.Call(() => BdeEngine.ExecuteQuery(Directory, query)));
        }

        public void EmptyTable(string tableName)
        {
            if (openMode == Dbi.OpenMode.dbiREADONLY)
            {
                throw new DbiException(BdeException.TableReadOnly, "The database is open read-only: " + tableName);
            }

            Dbi.Call(() =>
            {
                BdeEngine.EmptyTable(Directory, tableName);
                return true;
            });
        }

        private DbiCursor Track(BdeCursor rawCursor)
        {
            var cursor = new DbiCursor(this, rawCursor);
            cursors.Add(cursor);
            return cursor;
        }

        public void Dispose()
        {
            foreach (var cursor in cursors)
            {
                cursor.Dispose();
            }
            cursors.Clear();
        }
    }
}
