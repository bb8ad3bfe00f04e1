using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("HousesRange")]
    public class HousesRange
    {
        private HousesRangeType type;

        private int startingNumber;

        private List<string> specificNumbers;

        private int maxNumber;

        private bool isUnlimitedRange;

        public HousesRange()
        {
        }

        public HousesRange(object arg0, object arg1, object arg2, object arg3)
        {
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
    }
}
