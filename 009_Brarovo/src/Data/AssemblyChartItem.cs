using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("AssemblyChartItem")]
    public class AssemblyChartItem : AbstractProductChartItem
    {
        private StoreSpecification storeSpecification;

        private double sortWeight;

        private ProductSize productSizeSpecification;

                private AssemblyChartItem parentItem;

        private Guid? packageTypeId;

        private Container packageTypeAC;

                private int level;

        private Guid id;

        private decimal hotLossPercent;

        private bool hasNegativeAmountValues;

        private decimal fullLosesPercent;

        private decimal fullLoses;

        private bool fake;

        private decimal coldLossPercent;

        private decimal calculatedHotLoss;

        private decimal calculatedColdLoss;

        private decimal baseAmount;

        private AssemblyChart assemblyChart;

        private decimal? amountOut3;

        private decimal? amountOut2;

        private decimal? amountOut1;

        private decimal? amountIn3;

        private decimal? amountIn2;

        private decimal? amountIn1;

        private decimal amountIn;

        public AssemblyChartItem()
        {
        }

        public decimal AmountIn
        {
            get { return amountIn; }
            set { amountIn = value; }
        }

        public decimal? AmountIn1
        {
            get { return amountIn1; }
            set { amountIn1 = value; }
        }

        public decimal? AmountIn2
        {
            get { return amountIn2; }
            set { amountIn2 = value; }
        }

        public decimal? AmountIn3
        {
            get { return amountIn3; }
            set { amountIn3 = value; }
        }

        /// <summary>The gross amount in the product's own (main) unit, shown beside its MeasureUnit; the same as AmountIn.</summary>
        public decimal AmountInAC
        {
            get { return amountIn; }
        }

        /// <summary>The gross amount in the system main unit (kg): AmountIn times the product's UnitWeightMultiplier.</summary>
        public decimal AmountInMU
        {
            get { return ToMU(amountIn); }
            set { amountIn = FromMU(value, amountIn); }
        }

        public decimal AmountMiddleMU
        {
            get { return ToMU(AmountMiddle); }
            set { AmountMiddle = FromMU(value, AmountMiddle); }
        }

        /// <summary>The product's unit of the amounts without MU.</summary>
        public MeasureUnit MeasureUnit
        {
            get { return Product == null ? null : Product.MainUnit; }
        }

        private decimal ToMU(decimal amount)
        {
            return Product == null ? decimal.Zero : amount * Product.UnitWeightMultiplier;
        }

        /// <summary>An amount in kg back in the product's unit; a product of no known weight keeps the old amount.</summary>
        private decimal FromMU(decimal amountMU, decimal old)
        {
            return Product == null || Product.UnitWeightMultiplier == decimal.Zero ? old : amountMU / Product.UnitWeightMultiplier;
        }

        public decimal? AmountOut1
        {
            get { return amountOut1; }
            set { amountOut1 = value; }
        }

        public decimal? AmountOut2
        {
            get { return amountOut2; }
            set { amountOut2 = value; }
        }

        public decimal? AmountOut3
        {
            get { return amountOut3; }
            set { amountOut3 = value; }
        }

        public decimal AmountOutMU
        {
            get { return ToMU(AmountOut); }
            set { AmountOut = FromMU(value, AmountOut); }
        }

        public AssemblyChart AssemblyChart
        {
            get { return assemblyChart; }
            set { assemblyChart = value; }
        }

        public decimal BaseAmount
        {
            get { return baseAmount; }
            set { baseAmount = value; }
        }

        public decimal CalculatedColdLoss
        {
            get { return calculatedColdLoss; }
            set { calculatedColdLoss = value; }
        }

        public decimal CalculatedHotLoss
        {
            get { return calculatedHotLoss; }
            set { calculatedHotLoss = value; }
        }

        public decimal ColdLossPercent
        {
            get { return coldLossPercent; }
            set { coldLossPercent = value; }
        }

        /// <summary>A copy of the item with the same values.</summary>
        public AssemblyChartItem Copy()
        {
            return (AssemblyChartItem)MemberwiseClone();
        }

        /// <summary>A copy of the item that takes the given id.</summary>
        public object DeepClone(object arg0)
        {
            var copy = Copy();
            if (arg0 is Guid)
                copy.Id = (Guid)arg0;
            return copy;
        }

        public bool Fake
        {
            get { return fake; }
            set { fake = value; }
        }

        public decimal FullLoses
        {
            get { return fullLoses; }
            set { fullLoses = value; }
        }

        public decimal FullLosesPercent
        {
            get { return fullLosesPercent; }
            set { fullLosesPercent = value; }
        }

        public bool HasNegativeAmountValues
        {
            get { return hasNegativeAmountValues; }
            set { hasNegativeAmountValues = value; }
        }

        public decimal HotLossPercent
        {
            get { return hotLossPercent; }
            set { hotLossPercent = value; }
        }

        public Guid Id
        {
            get { return id; }
            set { id = value; }
        }

        public int Level
        {
            get { return level; }
            set { level = value; }
        }

        /// <summary>The product of the row; null on an empty input row.</summary>
        public Product NullableProduct
        {
            get { return Product; }
            set { Product = value; }
        }

        /// <summary>The gross amount counted in the row's package (PackageTypeAC), which holds Count units of the product.</summary>
        public decimal? PackageCountAC
        {
            get { return packageTypeAC == null ? (decimal?)null : packageTypeAC.GetContainerCountByWeigth(amountIn); }
            set
            {
                if (value.HasValue && packageTypeAC != null)
                    amountIn = value.Value * packageTypeAC.Count;
            }
        }

        public Container PackageTypeAC
        {
            get { return packageTypeAC; }
            set { packageTypeAC = value; }
        }

        public Guid? PackageTypeId
        {
            get { return packageTypeId; }
            set { packageTypeId = value; }
        }

        public AssemblyChartItem ParentItem
        {
            get { return parentItem; }
            set { parentItem = value; }
        }

        public Product ProductNullable
        {
            get { return Product; }
            set { Product = value; }
        }

        public ProductSize ProductSizeSpecification
        {
            get { return productSizeSpecification; }
            set { productSizeSpecification = value; }
        }

        public double SortWeight
        {
            get { return sortWeight; }
            set { sortWeight = value; }
        }

        public StoreSpecification StoreSpecification
        {
            get { return storeSpecification; }
            set { storeSpecification = value; }
        }
    }
}
