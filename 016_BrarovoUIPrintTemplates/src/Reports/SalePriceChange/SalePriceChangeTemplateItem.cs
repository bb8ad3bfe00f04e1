/*
 * One price row for the sale price change report, immutable after construction; Date is formatted
 * as a current-culture short date, while Price and IsIncludedInMenu pass through unchanged.
 */
using System;

namespace Brarovo.UI.PrintTemplates.Reports.SalePriceChange {
	public class SalePriceChangeTemplateItem
	{
		private readonly DateTime date;
		
		private readonly string productName;
		
		private readonly decimal price;

		private readonly bool isIncludedInMenu;

		public SalePriceChangeTemplateItem(DateTime date, string productName, decimal price, bool isIncludedInMenu)
		{
			this.date = date;
            this.productName = productName;
			this.price = price;
            this.isIncludedInMenu = isIncludedInMenu;
		}

		public string Date => date.ToShortDateString();
		
		public string ProductName => productName;

		public decimal Price => price;

        public bool IsIncludedInMenu => isIncludedInMenu;
	}
}
