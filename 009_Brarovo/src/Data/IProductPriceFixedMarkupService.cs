using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "productPriceFixedMarkup" service as the client calls it.
	/// </summary>
	public interface IProductPriceFixedMarkupService
	{
		IServiceMethodCall<object> AutoGenerateNewProductPrices(object chainOrRmsSingleDepartment, object percent, object documentId, object roundRule);

		IServiceMethodCall<object> CalculatePricesWithFixedMarkupAndThresholdForDepartments(object arg0, object departments, DateTime date, object priceMarkupCalculationOptions, object priceCategory);
	}
}
