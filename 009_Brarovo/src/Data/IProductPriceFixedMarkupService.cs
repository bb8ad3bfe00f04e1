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
		IServiceMethodCall<Dictionary<ProductSizeComboKey, decimal>> AutoGenerateNewProductPrices(DepartmentEntity chainOrRmsSingleDepartment, object percent, object documentId, object roundRule);

		IServiceMethodCall<Dictionary<DepartmentEntity, Dictionary<ProductSizeComboKey, decimal>>> CalculatePricesWithFixedMarkupAndThresholdForDepartments(HashSet<ProductSizeComboKey> productSizeComboKeys, ICollection<DepartmentEntity> departments, DateTime date, ProductPriceMarkupOptions priceMarkupCalculationOptions, ClientPriceCategory priceCategory);
	}
}
