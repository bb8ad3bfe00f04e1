using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "store" service as the client calls it.
	/// </summary>
	public interface IStoreService
	{
		IServiceMethodCall<object> GetCostPricesByDepartments(DateTime dateFrom, DateTime dateTo, object departmentsSet, bool flag);

		IServiceMethodCall<object> GetLastProductCostsByStores(DateTime documentDate, object list);

		IServiceMethodCall<StoresProductsBalance> GetStoresBalanceExceptDocumentForProducts(DateTime documentDate, Guid? id, object stores, object products);

		IServiceMethodCall<object> GetCostPricesByDateForPairs(object keys, DateTime date, bool flag);

		IServiceMethodCall<object> GetNonEstimatedSlidingProductCosts(DateTime dt, object storeList);

		IServiceMethodCall<object> GetNonEstimatedProductsCost(DateTime date);

		IServiceMethodCall<object> GetProductUsages(DateTime today, object list, object arg2);

		IServiceMethodCall<object> GetStoresBalanceExceptDocument(DateTime storeRemainsCalculatedAt, Guid? documentId);

		IServiceMethodCall<object> ComputeProductCostPricesByDepartment(object department, bool flag);

		IServiceMethodCall<StoresProductsBalance> GetStoresProductsBalanceForStoresProducts(DateTime dt, object stores, object products);

		IServiceMethodCall<object> GetStoreBalance(DateTime dt, object store);

		IServiceMethodCall<object> CreateInternalTransfersForStores(object goodRecords, object deparment, object arg2);

		IServiceMethodCall<object> GetNonEstimatedSlidingProductCostsForProducts(DateTime date, object stores, object products);

		IServiceMethodCall<object> GetIngredientWiseProductCostsForProducts(DateTime date, object store, object products, bool flag);

		IServiceMethodCall<object> GetCostPricesByDateForProducts(DateTime date, object store, object products, bool flag);

		IServiceMethodCall<object> GetProductCostPricesByAssemblyChartsAndDate(object department, object assemblyChart, DateTime dt, bool flag);

		IServiceMethodCall<object> GetProductUsagesByProduct(object arg0, object reportProduct, object reportDepartments);
	}
}
