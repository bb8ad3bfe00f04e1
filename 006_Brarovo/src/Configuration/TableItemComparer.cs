/*
 * Orders table rows for display.
 */
using System.Collections.Generic;

namespace Brarovo.Configuration
{
    public class TableItemComparer : IComparer<TableItem>
    {
        /// <summary>
        /// Ties on number fall back to name, then to Id.
        /// </summary>
        public int Compare(TableItem t1, TableItem t2)
        {
            int result = t1.Number.CompareTo(t2.Number);
            if (result != 0) return result;

            result = t1.Name.CompareTo(t2.Name);
            if (result != 0) return result;

            return t1.Id.CompareTo(t2.Id);
        }
    }
}
