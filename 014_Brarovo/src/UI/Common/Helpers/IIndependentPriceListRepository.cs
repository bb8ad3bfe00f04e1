using System;
using System.Windows.Forms;
using Brarovo.Data;

namespace Brarovo.UI.Common.Helpers
{
	/// <summary>
	/// The price lists kept independent of suppliers.
	/// </summary>
	public interface IIndependentPriceListRepository
	{
		IndependentPriceList GetPriceList(DateTime date, Control owner = null);
	}
}
