using System;
using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.UI.NomenclatureManagement
{
    /// <summary>
    /// Orders assembly charts by their start date (a chart open at the start first), then by id so
    /// that two charts of one date stay apart as keys.
    /// </summary>
    public class AssemblyChartDateComparer : IComparer<AssemblyChart>
    {
        public int Compare(AssemblyChart x, AssemblyChart y)
        {
            if (ReferenceEquals(x, y))
                return 0;
            if (x == null)
                return -1;
            if (y == null)
                return 1;
            var result = (x.DateFrom ?? DateTime.MinValue).CompareTo(y.DateFrom ?? DateTime.MinValue);
            return result != 0 ? result : x.Id.CompareTo(y.Id);
        }
    }
}
