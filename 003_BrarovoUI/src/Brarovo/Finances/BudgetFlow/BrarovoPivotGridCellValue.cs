/*
 * Wraps a pivot grid cell's text together with a sort index. Two instances are equal, and hash
 * alike, whenever their Value strings match, so SortIndex plays no part in equality. A null Value
 * equals another null and prints as an empty string.
 */
using System;

namespace Brarovo.Finances.BudgetFlow
{
    public class BrarovoPivotGridCellValue : IEquatable<BrarovoPivotGridCellValue>
    {
        public BrarovoPivotGridCellValue(string value, int sortIndex)
        {
            Value = value;
            SortIndex = sortIndex;
        }

        public string Value { get; private set; }
        public int SortIndex { get; private set; }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            // The exact type check keeps a derived instance from ever equaling a base one.
            if (obj.GetType() != GetType()) return false;
            return Equals((BrarovoPivotGridCellValue)obj);
        }

        public bool Equals(BrarovoPivotGridCellValue other)
        {
            if (other == null) return false;
            return Value == other.Value;
        }

        public override string ToString()
        {
            return Value ?? "";
        }

        public override int GetHashCode()
        {
            if (Value == null) return -1;
            return Value.GetHashCode();
        }
    }
}
