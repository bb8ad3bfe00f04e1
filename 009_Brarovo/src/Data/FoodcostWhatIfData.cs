using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("FoodcostWhatIfData")]
    public class FoodcostWhatIfData
    {
        private IReadOnlyCollection<FoodcostWhatIfRecord> records;

        private IReadOnlyCollection<FoodcostWhatIfDishRecord> dishRecords;

        public FoodcostWhatIfData()
        {
        }

        public IReadOnlyCollection<FoodcostWhatIfDishRecord> DishRecords
        {
            get { return dishRecords; }
            set { dishRecords = value; }
        }

        public IReadOnlyCollection<FoodcostWhatIfRecord> Records
        {
            get { return records; }
            set { records = value; }
        }
    }
}
