using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "priceListUpdate" service as the client calls it.
	/// </summary>
	public interface IPriceListUpdateService
	{
		IServiceMethodCall<PriceListUpdateDto> GetPriceListUpdate(int number, object arg1, DateTime date, bool flag, HashSet<DepartmentEntity> productDepartmentsMapForServer, HashSet<Product> productsForServer, HashSet<Guid> priceListIds);
	}
}
