/*
 * An immutable inventory row: product name, number and unit, a price, and four amount/sum pairs
 * for actual remain, expected remain, excess and shortage, all returned exactly as passed in.
 */
namespace Brarovo.UI.PrintTemplates.Documents.INV19Short
{
    /// <summary>
    /// The type only carries values for printing: it performs no arithmetic, validation or
    /// rounding, so the report shows whatever figures the caller computed.
    /// </summary>
    public class INV19ShortTemplateItem
	{
        private readonly string productName;
		private readonly string productNum;
		private readonly string measureUnitName;
		private readonly decimal price;
		private readonly decimal actualRemainAmount;
		private readonly decimal actualRemainSum;
		private readonly decimal expectedRemainAmount;
		private readonly decimal expectedRemainSum;
		private readonly decimal excessAmount;
		private readonly decimal excessSum;
		private readonly decimal shortageAmount;
		private readonly decimal shortageSum;

		/// <summary>
		/// Takes twelve parameters in field order, nine of them decimal, so a swapped pair of
		/// decimals still compiles and only shows up in the printed figures. No value is derived or
		/// checked: for price 10 and excessAmount 3, nothing forces excessSum to be 30. Nothing
		/// ties excess or shortage to the gap between actual and expected remain either.
		/// </summary>
		public INV19ShortTemplateItem(string productName, string productNum, string measureUnitName, decimal price, 
            decimal actualRemainAmount, decimal actualRemainSum, decimal expectedRemainAmount, decimal expectedRemainSum, 
            decimal excessAmount, decimal excessSum, decimal shortageAmount, decimal shortageSum)
		{            
		    this.productName = productName;
			this.productNum = productNum;
			this.measureUnitName = measureUnitName;
			this.price = price;
			this.actualRemainAmount = actualRemainAmount;
            this.actualRemainSum = actualRemainSum;
			this.expectedRemainAmount = expectedRemainAmount;
            this.expectedRemainSum = expectedRemainSum;
            this.excessAmount = excessAmount;
            this.excessSum = excessSum;
			this.shortageAmount = shortageAmount;
            this.shortageSum = shortageSum;
		}

        public string ProductName => productName;

        public string ProductNum => productNum;

        public string MeasureUnitName => measureUnitName;

        public decimal Price => price;

        public decimal ActualRemainAmount => actualRemainAmount;

        public decimal ActualRemainSum => actualRemainSum;

        public decimal ExpectedRemainAmount => expectedRemainAmount;

        public decimal ExpectedRemainSum => expectedRemainSum;

        public decimal ExcessAmount => excessAmount;

        public decimal ExcessSum => excessSum;

        public decimal ShortageAmount => shortageAmount;

        public decimal ShortageSum => shortageSum;
    }
}
