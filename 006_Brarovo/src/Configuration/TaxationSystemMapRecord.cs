/*
 * Pairs an order type and a cooking place type with a taxation system, which it wraps in a new
 * TaxationSystemRecord for display.
 */
using Brarovo.Data;

namespace Brarovo.Configuration
{

	public sealed class TaxationSystemMapRecord
	{
		public TaxationSystemMapRecord(OrderType orderType, CookingPlaceType cookingPlaceType, TaxationSystem taxationSystem)
		{
			OrderType = orderType;
			CookingPlaceType = cookingPlaceType;
			TaxationSystemRecord = new TaxationSystemRecord(taxationSystem);
		}

		public OrderType OrderType { get; set; }

		public CookingPlaceType CookingPlaceType { get; set; }

		public TaxationSystemRecord TaxationSystemRecord { get; set; }

	}
}
