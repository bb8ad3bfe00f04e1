using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Brarovo.Data;

namespace Brarovo.UI.Common.Helpers
{
	/// <summary>
	/// Suppliers' price lists kept on the server.
	/// </summary>
	public interface ISupplierPriceRepository
	{
		SupplierPriceList GetPriceList(Control control, User supplier, DateTime dateTime);

		IEnumerable<SupplierPriceList> GetAllPrices(Control control, DateTime dateTime);

		bool SaveOrUpdatePriceList(Control control, ICollection<SupplierPriceList> prices,
			bool canSaveWithBadLinks = false, bool saveWithErrors = true);
	}
}
