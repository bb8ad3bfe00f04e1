/*
 * Wraps a cooking place type of a group with a fiscal section number and a per-agent override map
 * of points of sale. Input records lacking a cash register or agent id are dropped, and the rest
 * are keyed by agent id. Two records with the same agent id make ToDictionary throw.
 */
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;

namespace Brarovo.Configuration
{
	public sealed class GroupCookingPlaceTypeModel : CookingPlaceTypeModel
	{
		public GroupCookingPlaceTypeModel(Group group, CookingPlaceType cookingPlaceType,
			RestaurantSectionModel section, IEnumerable<RestaurantSectionModel> additionalSections,
			IEnumerable<PointOfSaleRecord> fiscalGroupOverride, int fiscalSection)
			: base(group, cookingPlaceType, section, additionalSections)
		{
			FiscalSection = fiscalSection;
			FiscalGroupOverride = fiscalGroupOverride
				.Where(pos => pos != null && pos.CashRegister != null && pos.CashRegister.AgentId.HasValue)
				.ToDictionary(pos => pos.CashRegister.AgentId.Value, pos => pos);
		}

		public int FiscalSection { get; set; }

		public IDictionary<System.Guid, PointOfSaleRecord> FiscalGroupOverride { get; private set; }

		public List<PointOfSale> GetFiscalGroupOverrideForEntity()
		{
			var result = FiscalGroupOverride.Values
				.Where(posModel => posModel != PointOfSaleRecord.Empty && posModel != null)
				.Select(posModel => posModel.ToPointOfSale())
				.ToList();
			// Callers get null rather than an empty list when no usable override remains, for
			// example when every entry equals PointOfSaleRecord.Empty.
			if (result.IsEmpty())
				result = null;
			return result;
		}
	}
}
