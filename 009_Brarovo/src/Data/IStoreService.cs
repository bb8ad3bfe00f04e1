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
		IServiceMethodCall<List<Dictionary<Product, CostPriceChangeItem>>> GetCostPricesByDepartments(DateTime dateFrom, DateTime dateTo, HashSet<DepartmentEntity> departmentsSet, bool flag);

		IServiceMethodCall<Dictionary<Store, Dictionary<Product, EvaluableDecimalValue>>> GetLastProductCostsByStores(DateTime documentDate, List<Store> list);

		IServiceMethodCall<StoresProductsBalance> GetStoresBalanceExceptDocumentForProducts(DateTime documentDate, Guid? id, List<Store> stores, List<Product> products);

		IServiceMethodCall<Dictionary<ProductSizeStoreKey, EvaluableDecimalValue>> GetCostPricesByDateForPairs(ICollection<ProductSizeStoreKey> keys, DateTime date, bool flag);

		IServiceMethodCall<Dictionary<Product, decimal>> GetNonEstimatedSlidingProductCosts(DateTime dt, List<Store> storeList);

		IServiceMethodCall<Dictionary<DepartmentEntity, Dictionary<Product, EvaluableDecimalValue>>> GetNonEstimatedProductsCost(DateTime date);

		IServiceMethodCall<ICollection<Product>> GetProductUsages(DateTime today, List<Product> list, object arg2);

		IServiceMethodCall<StoresProductsBalance> GetStoresBalanceExceptDocument(DateTime storeRemainsCalculatedAt, Guid? documentId);

		IServiceMethodCall<Dictionary<Product, ProductCostAndOutput>> ComputeProductCostPricesByDepartment(DepartmentEntity department, bool flag);

		IServiceMethodCall<StoresProductsBalance> GetStoresProductsBalanceForStoresProducts(DateTime dt, ICollection<Store> stores, ICollection<Product> products);

		IServiceMethodCall<StoreBalance> GetStoreBalance(DateTime dt, Store store);

		IServiceMethodCall<Dictionary<Store, InternalTransfer>> CreateInternalTransfersForStores(object goodRecords, DepartmentEntity deparment, Store store);

		IServiceMethodCall<Dictionary<Product, decimal>> GetNonEstimatedSlidingProductCostsForProducts(DateTime date, List<Store> stores, ICollection<Product> products);

		IServiceMethodCall<Dictionary<Product, EvaluableDecimalValue>> GetIngredientWiseProductCostsForProducts(DateTime date, Store store, ICollection<Product> products, bool flag);

		IServiceMethodCall<Dictionary<Product, EvaluableDecimalValue>> GetCostPricesByDateForProducts(DateTime date, Store store, ICollection<Product> products, bool flag);

		IServiceMethodCall<Dictionary<Product, ProductCostAndOutput>> GetProductCostPricesByAssemblyChartsAndDate(DepartmentEntity department, AssemblyChart assemblyChart, DateTime dt, bool flag);

		IServiceMethodCall<ProductEntryReport> GetProductUsagesByProduct(DateInfo dateInfo, Product reportProduct, HashSet<DepartmentEntity> reportDepartments);
	}
}
