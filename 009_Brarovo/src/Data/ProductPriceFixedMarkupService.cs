using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "productPriceFixedMarkup" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class ProductPriceFixedMarkupService : IProductPriceFixedMarkupService
	{
		private readonly RemoteMethodCaller autoGenerateNewProductPricesCaller;

		private readonly RemoteMethodCaller calculatePricesWithFixedMarkupAndThresholdForDepartmentsCaller;

		internal ProductPriceFixedMarkupService()
		{
			autoGenerateNewProductPricesCaller = new RemoteMethodCaller("productPriceFixedMarkup", "autoGenerateNewProductPrices");
			autoGenerateNewProductPricesCaller.AddArg("chainOrRmsSingleDepartment", typeof(DepartmentEntity));
			autoGenerateNewProductPricesCaller.AddArg("percent", typeof(object));
			autoGenerateNewProductPricesCaller.AddArg("documentId", typeof(object));
			autoGenerateNewProductPricesCaller.AddArg("roundRule", typeof(object));
			calculatePricesWithFixedMarkupAndThresholdForDepartmentsCaller = new RemoteMethodCaller("productPriceFixedMarkup", "calculatePricesWithFixedMarkupAndThresholdForDepartments");
			calculatePricesWithFixedMarkupAndThresholdForDepartmentsCaller.AddArg("productSizeComboKeys", typeof(HashSet<ProductSizeComboKey>));
			calculatePricesWithFixedMarkupAndThresholdForDepartmentsCaller.AddArg("departments", typeof(ICollection<DepartmentEntity>));
			calculatePricesWithFixedMarkupAndThresholdForDepartmentsCaller.AddArg("date", typeof(DateTime));
			calculatePricesWithFixedMarkupAndThresholdForDepartmentsCaller.AddArg("priceMarkupCalculationOptions", typeof(ProductPriceMarkupOptions));
			calculatePricesWithFixedMarkupAndThresholdForDepartmentsCaller.AddArg("priceCategory", typeof(ClientPriceCategory));
		}

		public IServiceMethodCall<Dictionary<ProductSizeComboKey, decimal>> AutoGenerateNewProductPrices(DepartmentEntity chainOrRmsSingleDepartment, object percent, object documentId, object roundRule)
		{
			return autoGenerateNewProductPricesCaller.CreateCall<Dictionary<ProductSizeComboKey, decimal>>(new object[] { chainOrRmsSingleDepartment, percent, documentId, roundRule });
		}

		public IServiceMethodCall<Dictionary<DepartmentEntity, Dictionary<ProductSizeComboKey, decimal>>> CalculatePricesWithFixedMarkupAndThresholdForDepartments(HashSet<ProductSizeComboKey> productSizeComboKeys, ICollection<DepartmentEntity> departments, DateTime date, ProductPriceMarkupOptions priceMarkupCalculationOptions, ClientPriceCategory priceCategory)
		{
			return calculatePricesWithFixedMarkupAndThresholdForDepartmentsCaller.CreateCall<Dictionary<DepartmentEntity, Dictionary<ProductSizeComboKey, decimal>>>(new object[] { productSizeComboKeys, departments, date, priceMarkupCalculationOptions, priceCategory });
		}
	}
}
