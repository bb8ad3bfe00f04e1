/*
 * Carries two corporation document settings: deleting zero-item production orders, and VAT
 * accounting.
 */
using Brarovo.Data;

namespace Brarovo.Configuration
{
	public class CorporationDocumentSettingsModel
	{
		public bool DeleteProductionOrderZeroItems { get; set; }

		public VatAccounting VatAccounting { get; set; }
	}
}
