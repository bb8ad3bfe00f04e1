using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// The workload of one cooking place of a delivery terminal: its cooks and the minutes of
    /// cooking queued there.
    /// </summary>
    [DataClass("KitchenWorkload")]
    public class KitchenWorkload
    {
        private CookingPlaceType cookingPlaceType;

        private int cookCount;

        private int kitchenWorkloadInMinutes;

        public KitchenWorkload()
        {
        }

        public CookingPlaceType CookingPlaceType
        {
            get { return cookingPlaceType; }
            set { cookingPlaceType = value; }
        }

        public int CookCount
        {
            get { return cookCount; }
            set { cookCount = value; }
        }

        public int KitchenWorkloadInMinutes
        {
            get { return kitchenWorkloadInMinutes; }
            set { kitchenWorkloadInMinutes = value; }
        }
    }
}
