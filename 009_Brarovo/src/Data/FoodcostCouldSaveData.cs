using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("FoodcostCouldSaveData")]
    public class FoodcostCouldSaveData
    {
        public FoodcostCouldSaveData()
        {
        }
    }
}
