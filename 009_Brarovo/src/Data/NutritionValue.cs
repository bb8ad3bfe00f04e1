using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("NutritionValue")]
    public class NutritionValue
    {
        private ProductSize productSize;

        private decimal? nutritionCalculationWeight;

        private decimal? fiberAmount;

        private decimal? fatAmount;

        private decimal? energyAmount;

        private HashSet<DepartmentEntity> departments;

        private decimal? carbohydrateAmount;

        /// <summary>The value of the nutrition component with the given id, or zero when it is not there.</summary>
        public static decimal GetNutritionComponentValueOrZero(IDictionary<Guid, decimal> components, Guid componentId)
        {
            decimal value;
            return components != null && components.TryGetValue(componentId, out value) ? value : decimal.Zero;
        }


        public NutritionValue()
        {
        }

        /// <summary>The food value of a product size (null: of the product without sizes).</summary>
        public NutritionValue(ProductSize productSize)
        {
            this.productSize = productSize;
        }

        public decimal? CarbohydrateAmount
        {
            get { return carbohydrateAmount; }
            set { carbohydrateAmount = value; }
        }

        /// <summary>Takes the amounts and the calculation weight of the source (none when it is null); the size and departments stay.</summary>
        public void CopyValuesFrom(NutritionValue source)
        {
            if (source == null)
                return;
            carbohydrateAmount = source.carbohydrateAmount;
            energyAmount = source.energyAmount;
            fatAmount = source.fatAmount;
            fiberAmount = source.fiberAmount;
            nutritionCalculationWeight = source.nutritionCalculationWeight;
        }

        public HashSet<DepartmentEntity> Departments
        {
            get { return departments; }
            set { departments = value; }
        }

        public decimal? EnergyAmount
        {
            get { return energyAmount; }
            set { energyAmount = value; }
        }

        public decimal? FatAmount
        {
            get { return fatAmount; }
            set { fatAmount = value; }
        }

        public decimal? FiberAmount
        {
            get { return fiberAmount; }
            set { fiberAmount = value; }
        }

        public decimal? NutritionCalculationWeight
        {
            get { return nutritionCalculationWeight; }
            set { nutritionCalculationWeight = value; }
        }

        public ProductSize ProductSize
        {
            get { return productSize; }
            set { productSize = value; }
        }
    }
}
