/*
 * Holds the default tax category for store accounting settings.
 */
using Brarovo.Data;

namespace Brarovo.Configuration.Restaurant.StoreAccountingSettings
{
	public class StoreAccountingSettingsModel
	{
		public TaxCategory DefaultTaxCategory { get; set; }
	}
}
