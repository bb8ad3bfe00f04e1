/*
 * Gives markup as a percent of cost, or 0 when cost is 0; price 150 and cost 100 give 50.
 */
namespace Brarovo.UI.Common {
	public static class FinanceHelper {
		public static decimal GetCharge(decimal price, decimal costPrice) {
			return costPrice != 0 ? (price - costPrice)/costPrice * 100 : 0;
		}

		public static decimal GetChargeFromGrossProfit(decimal grossProfit, decimal cost){
			decimal result = 0;
			if (cost != 0)
				result = grossProfit /cost * 100;
			return result;
		}
	}
}
