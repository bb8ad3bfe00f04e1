using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// A goods row of a production document: a product the dishes take, the amount needed, what the
    /// store holds of it, and its cost.
    /// </summary>
    [DataClass("GoodRecord")]
    public class GoodRecord
    {
        private int number;

        private Product product;

        private decimal? amount;

        private decimal? remainder;

        private decimal costForOne;

        private decimal costWhole;

        private Container container;

        private decimal containerAmount;

        public GoodRecord()
        {
        }

        public int Number
        {
            get { return number; }
            set { number = value; }
        }

        public Product Product
        {
            get { return product; }
            set { product = value; }
        }

        /// <summary>The amount the dishes take.</summary>
        public decimal? Amount
        {
            get { return amount; }
            set { amount = value; }
        }

        /// <summary>What the store holds of the product.</summary>
        public decimal? Remainder
        {
            get { return remainder; }
            set { remainder = value; }
        }

        public decimal CostForOne
        {
            get { return costForOne; }
            set { costForOne = value; }
        }

        public decimal CostWhole
        {
            get { return costWhole; }
            set { costWhole = value; }
        }

        public Container Container
        {
            get { return container; }
            set { container = value; }
        }

        public decimal ContainerAmount
        {
            get { return containerAmount; }
            set { containerAmount = value; }
        }

        /// <summary>The measure unit the amounts are in.</summary>
        public MeasureUnit Unit { get; set; }
    }
}
