/*
 * Holds the five singleton report types in one static list, and the Collection property hands
 * every caller that same list instance rather than a copy.
 */
using System.Collections.Generic;

namespace Brarovo.UI.CashBalanceReport {
	internal static class CashBalanceReportsCollection {

		private readonly static List<ICashBalanceType> collection = new List<ICashBalanceType> {
			CashBalanceByCategory.Instance,
			CashBalanceByDiscount.Instance,
			CashBalanceByPaymentType.Instance,
			CashBalancePlasteckActivation.Instance,
			CashBalanceStornedCheque.Instance
		};

		public static List<ICashBalanceType> Collection {
			get {
				return collection;
			}
		}

	}
}
