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
		IServiceMethodCall<object> UpdatePriceListWithSettings(object prices, bool flag, bool flag2, object action);

		IServiceMethodCall<object> GetIndependentPriceListsAll();

		IServiceMethodCall<object> GetIndependentPriceListByDate(DateTime date);

		IServiceMethodCall<object> DeletePriceList(Guid? id);
	}
}
