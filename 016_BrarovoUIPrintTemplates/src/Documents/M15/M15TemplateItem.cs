/*
 * One M15 row: position index, name, number, unit, planned and resulting amounts, price, sums
 * without and with NDS, and the NDS sum, all set by the constructor.
 */
namespace Brarovo.UI.PrintTemplates.Documents.M15
{
	public class M15TemplateItem
	{
		/// <summary>
		/// Values are stored as given; no sum is recomputed from price and amount.
		/// </summary>
		public M15TemplateItem(int index, string name, string number, string unit,
			decimal amountPlan, decimal amountResult, decimal price, decimal sumWithoutNDS, decimal ndsSum, decimal sumWithNDS)
		{
			Index = index;
			Name = name;
			Number = number;
			Unit = unit;
			AmountPlan = amountPlan;
			AmountResult = amountResult;
			Price = price;
			SumWithoutNDS = sumWithoutNDS;
			NDSSum = ndsSum;
			SumWithNDS = sumWithNDS;
		}

        /// <summary>
        /// Setters are protected, so after construction only this class or a subclass can change
        /// values.
        /// </summary>
        public int Index { get; protected set; }
        public string Name { get; protected set; }
        public string Number { get; protected set; }
		public string Unit { get; protected set; }
		public decimal AmountPlan { get; protected set; }
		public decimal AmountResult { get; protected set; }
		public decimal Price { get; protected set; }
		public decimal SumWithoutNDS { get; protected set; }
		public decimal NDSSum { get; protected set; }
		public decimal SumWithNDS { get; protected set; }
	}
}
