using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("FoodcostWhatIfData")]
    public class FoodcostWhatIfData
    {
        private IReadOnlyCollection<FoodcostWhatIfRecord> records = new List<FoodcostWhatIfRecord>();

        private IReadOnlyCollection<FoodcostWhatIfDishRecord> dishRecords = new List<FoodcostWhatIfDishRecord>();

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
