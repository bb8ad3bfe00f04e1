using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("HousesRange")]
    public class HousesRange : Brarovo.Delivery.Services.Geocoding.IHousesRange
    {
        private HousesRangeType type;

        private int startingNumber;

        private List<string> specificNumbers = new List<string>();

        private int maxNumber;

        private bool isUnlimitedRange;

        public HousesRange()
        {
        }

        public HousesRange(HousesRangeType type, int startingNumber, int maxNumber, bool isUnlimitedRange)
        {
            this.type = type;
            this.startingNumber = startingNumber;
            this.maxNumber = maxNumber;
            this.isUnlimitedRange = isUnlimitedRange;
        }

        public bool IsUnlimitedRange
        {
            get { return isUnlimitedRange; }
            set { isUnlimitedRange = value; }
        }

        public int MaxNumber
        {
            get { return maxNumber; }
            set { maxNumber = value; }
        }

        public List<string> SpecificNumbers
        {
            get { return specificNumbers; }
            set { specificNumbers = value; }
        }

        public int StartingNumber
        {
            get { return startingNumber; }
            set { startingNumber = value; }
        }

        public HousesRangeType Type
        {
            get { return type; }
            set { type = value; }
        }

        IReadOnlyList<string> Brarovo.Delivery.Services.Geocoding.IHousesRange.SpecificNumbers
        {
            get { return specificNumbers ?? new List<string>(); }
        }
    }
}
