// Stand-in for a model of the shared delivery-restrictions library (not in this repository).
using System.Collections.Generic;

namespace Brarovo.Common.DeliveryRestrictions.Models
{
    public sealed class HousesRange
    {
        public HousesRange(HousesRangeType type, int startingNumber, int maxNumber, bool isUnlimitedRange, string[] specificNumbers)
        {
            Type = type;
            StartingNumber = startingNumber;
            MaxNumber = maxNumber;
            IsUnlimitedRange = isUnlimitedRange;
            SpecificNumbers = specificNumbers ?? new string[0];
        }

        public HousesRangeType Type { get; }

        public int StartingNumber { get; }

        public int MaxNumber { get; }

        public bool IsUnlimitedRange { get; }

        public IReadOnlyList<string> SpecificNumbers { get; }
    }
}
