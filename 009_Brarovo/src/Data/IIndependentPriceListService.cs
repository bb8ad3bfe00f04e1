using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "independentPriceList" service as the client calls it.
	/// </summary>
	public interface IIndependentPriceListService
	{
		IServiceMethodCall<PriceListSaveResult> UpdatePriceListWithSettings(ICollection<IndependentPriceList> prices, bool flag, bool flag2, AllowableDeviationAction action);

		IServiceMethodCall<ICollection<IndependentPriceList>> GetIndependentPriceListsAll();

		IServiceMethodCall<IndependentPriceList> GetIndependentPriceListByDate(DateTime date);

		IServiceMethodCall<object> DeletePriceList(Guid? id);
	}
}
