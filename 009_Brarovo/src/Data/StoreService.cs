using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "store" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class StoreService : IStoreService
	{
		private readonly RemoteMethodCaller getCostPricesByDepartmentsCaller;

		private readonly RemoteMethodCaller getLastProductCostsByStoresCaller;

		private readonly RemoteMethodCaller getStoresBalanceExceptDocumentForProductsCaller;

		private readonly RemoteMethodCaller getCostPricesByDateForPairsCaller;

		private readonly RemoteMethodCaller getNonEstimatedSlidingProductCostsCaller;

		private readonly RemoteMethodCaller getNonEstimatedProductsCostCaller;

		private readonly RemoteMethodCaller getProductUsagesCaller;

		private readonly RemoteMethodCaller getStoresBalanceExceptDocumentCaller;

		private readonly RemoteMethodCaller computeProductCostPricesByDepartmentCaller;

		private readonly RemoteMethodCaller getStoresProductsBalanceForStoresProductsCaller;

		private readonly RemoteMethodCaller getStoreBalanceCaller;

		private readonly RemoteMethodCaller createInternalTransfersForStoresCaller;

		private readonly RemoteMethodCaller getNonEstimatedSlidingProductCostsForProductsCaller;

		private readonly RemoteMethodCaller getIngredientWiseProductCostsForProductsCaller;

		private readonly RemoteMethodCaller getCostPricesByDateForProductsCaller;

		private readonly RemoteMethodCaller getProductCostPricesByAssemblyChartsAndDateCaller;

		private readonly RemoteMethodCaller getProductUsagesByProductCaller;

		internal StoreService()
		{
			getCostPricesByDepartmentsCaller = new RemoteMethodCaller("store", "getCostPricesByDepartments");
			getCostPricesByDepartmentsCaller.AddArg("dateFrom", typeof(DateTime));
			getCostPricesByDepartmentsCaller.AddArg("dateTo", typeof(DateTime));
			getCostPricesByDepartmentsCaller.AddArg("departmentsSet", typeof(HashSet<DepartmentEntity>));
			getCostPricesByDepartmentsCaller.AddArg("flag", typeof(bool));
			getLastProductCostsByStoresCaller = new RemoteMethodCaller("store", "getLastProductCostsByStores");
			getLastProductCostsByStoresCaller.AddArg("documentDate", typeof(DateTime));
			getLastProductCostsByStoresCaller.AddArg("list", typeof(List<Store>));
			getStoresBalanceExceptDocumentForProductsCaller = new RemoteMethodCaller("store", "getStoresBalanceExceptDocumentForProducts");
			getStoresBalanceExceptDocumentForProductsCaller.AddArg("documentDate", typeof(DateTime));
			getStoresBalanceExceptDocumentForProductsCaller.AddArg("id", typeof(Guid?));
			getStoresBalanceExceptDocumentForProductsCaller.AddArg("stores", typeof(List<Store>));
			getStoresBalanceExceptDocumentForProductsCaller.AddArg("products", typeof(List<Product>));
			getCostPricesByDateForPairsCaller = new RemoteMethodCaller("store", "getCostPricesByDateForPairs");
			getCostPricesByDateForPairsCaller.AddArg("keys", typeof(object));
			getCostPricesByDateForPairsCaller.AddArg("date", typeof(DateTime));
			getCostPricesByDateForPairsCaller.AddArg("flag", typeof(bool));
			getNonEstimatedSlidingProductCostsCaller = new RemoteMethodCaller("store", "getNonEstimatedSlidingProductCosts");
			getNonEstimatedSlidingProductCostsCaller.AddArg("dt", typeof(DateTime));
			getNonEstimatedSlidingProductCostsCaller.AddArg("storeList", typeof(List<Store>));
			getNonEstimatedProductsCostCaller = new RemoteMethodCaller("store", "getNonEstimatedProductsCost");
			getNonEstimatedProductsCostCaller.AddArg("date", typeof(DateTime));
			getProductUsagesCaller = new RemoteMethodCaller("store", "getProductUsages");
			getProductUsagesCaller.AddArg("today", typeof(DateTime));
			getProductUsagesCaller.AddArg("list", typeof(List<Product>));
			getProductUsagesCaller.AddArg("arg2", typeof(object));
			getStoresBalanceExceptDocumentCaller = new RemoteMethodCaller("store", "getStoresBalanceExceptDocument");
			getStoresBalanceExceptDocumentCaller.AddArg("storeRemainsCalculatedAt", typeof(DateTime));
			getStoresBalanceExceptDocumentCaller.AddArg("documentId", typeof(Guid?));
			computeProductCostPricesByDepartmentCaller = new RemoteMethodCaller("store", "computeProductCostPricesByDepartment");
			computeProductCostPricesByDepartmentCaller.AddArg("department", typeof(DepartmentEntity));
			computeProductCostPricesByDepartmentCaller.AddArg("flag", typeof(bool));
			getStoresProductsBalanceForStoresProductsCaller = new RemoteMethodCaller("store", "getStoresProductsBalanceForStoresProducts");
			getStoresProductsBalanceForStoresProductsCaller.AddArg("dt", typeof(DateTime));
			getStoresProductsBalanceForStoresProductsCaller.AddArg("stores", typeof(ICollection<Store>));
			getStoresProductsBalanceForStoresProductsCaller.AddArg("products", typeof(ICollection<Product>));
			getStoreBalanceCaller = new RemoteMethodCaller("store", "getStoreBalance");
			getStoreBalanceCaller.AddArg("dt", typeof(DateTime));
			getStoreBalanceCaller.AddArg("store", typeof(Store));
			createInternalTransfersForStoresCaller = new RemoteMethodCaller("store", "createInternalTransfersForStores");
			createInternalTransfersForStoresCaller.AddArg("goodRecords", typeof(object));
			createInternalTransfersForStoresCaller.AddArg("deparment", typeof(DepartmentEntity));
			createInternalTransfersForStoresCaller.AddArg("store", typeof(Store));
			getNonEstimatedSlidingProductCostsForProductsCaller = new RemoteMethodCaller("store", "getNonEstimatedSlidingProductCostsForProducts");
			getNonEstimatedSlidingProductCostsForProductsCaller.AddArg("date", typeof(DateTime));
			getNonEstimatedSlidingProductCostsForProductsCaller.AddArg("stores", typeof(List<Store>));
			getNonEstimatedSlidingProductCostsForProductsCaller.AddArg("products", typeof(ICollection<Product>));
			getIngredientWiseProductCostsForProductsCaller = new RemoteMethodCaller("store", "getIngredientWiseProductCostsForProducts");
			getIngredientWiseProductCostsForProductsCaller.AddArg("date", typeof(DateTime));
			getIngredientWiseProductCostsForProductsCaller.AddArg("store", typeof(Store));
			getIngredientWiseProductCostsForProductsCaller.AddArg("products", typeof(ICollection<Product>));
			getIngredientWiseProductCostsForProductsCaller.AddArg("flag", typeof(bool));
			getCostPricesByDateForProductsCaller = new RemoteMethodCaller("store", "getCostPricesByDateForProducts");
			getCostPricesByDateForProductsCaller.AddArg("date", typeof(DateTime));
			getCostPricesByDateForProductsCaller.AddArg("store", typeof(Store));
			getCostPricesByDateForProductsCaller.AddArg("products", typeof(ICollection<Product>));
			getCostPricesByDateForProductsCaller.AddArg("flag", typeof(bool));
			getProductCostPricesByAssemblyChartsAndDateCaller = new RemoteMethodCaller("store", "getProductCostPricesByAssemblyChartsAndDate");
			getProductCostPricesByAssemblyChartsAndDateCaller.AddArg("department", typeof(DepartmentEntity));
			getProductCostPricesByAssemblyChartsAndDateCaller.AddArg("assemblyChart", typeof(AssemblyChart));
			getProductCostPricesByAssemblyChartsAndDateCaller.AddArg("dt", typeof(DateTime));
			getProductCostPricesByAssemblyChartsAndDateCaller.AddArg("flag", typeof(bool));
			getProductUsagesByProductCaller = new RemoteMethodCaller("store", "getProductUsagesByProduct");
			getProductUsagesByProductCaller.AddArg("dateInfo", typeof(DateInfo));
			getProductUsagesByProductCaller.AddArg("reportProduct", typeof(Product));
			getProductUsagesByProductCaller.AddArg("reportDepartments", typeof(HashSet<DepartmentEntity>));
		}

		public IServiceMethodCall<List<Dictionary<Product, CostPriceChangeItem>>> GetCostPricesByDepartments(DateTime dateFrom, DateTime dateTo, HashSet<DepartmentEntity> departmentsSet, bool flag)
		{
			return getCostPricesByDepartmentsCaller.CreateCall<List<Dictionary<Product, CostPriceChangeItem>>>(new object[] { dateFrom, dateTo, departmentsSet, flag });
		}

		public IServiceMethodCall<Dictionary<Store, Dictionary<Product, EvaluableDecimalValue>>> GetLastProductCostsByStores(DateTime documentDate, List<Store> list)
		{
			return getLastProductCostsByStoresCaller.CreateCall<Dictionary<Store, Dictionary<Product, EvaluableDecimalValue>>>(new object[] { documentDate, list });
		}

		public IServiceMethodCall<StoresProductsBalance> GetStoresBalanceExceptDocumentForProducts(DateTime documentDate, Guid? id, List<Store> stores, List<Product> products)
		{
			return getStoresBalanceExceptDocumentForProductsCaller.CreateCall<StoresProductsBalance>(new object[] { documentDate, id, stores, products });
		}

		public IServiceMethodCall<Dictionary<ProductSizeStoreKey, EvaluableDecimalValue>> GetCostPricesByDateForPairs(ICollection<ProductSizeStoreKey> keys, DateTime date, bool flag)
		{
			return getCostPricesByDateForPairsCaller.CreateCall<Dictionary<ProductSizeStoreKey, EvaluableDecimalValue>>(new object[] { keys, date, flag });
		}

		public IServiceMethodCall<Dictionary<Product, decimal>> GetNonEstimatedSlidingProductCosts(DateTime dt, List<Store> storeList)
		{
			return getNonEstimatedSlidingProductCostsCaller.CreateCall<Dictionary<Product, decimal>>(new object[] { dt, storeList });
		}

		public IServiceMethodCall<Dictionary<DepartmentEntity, Dictionary<Product, EvaluableDecimalValue>>> GetNonEstimatedProductsCost(DateTime date)
		{
			return getNonEstimatedProductsCostCaller.CreateCall<Dictionary<DepartmentEntity, Dictionary<Product, EvaluableDecimalValue>>>(new object[] { date });
		}

		public IServiceMethodCall<ICollection<Product>> GetProductUsages(DateTime today, List<Product> list, object arg2)
		{
			return getProductUsagesCaller.CreateCall<ICollection<Product>>(new object[] { today, list, arg2 });
		}

		public IServiceMethodCall<StoresProductsBalance> GetStoresBalanceExceptDocument(DateTime storeRemainsCalculatedAt, Guid? documentId)
		{
			return getStoresBalanceExceptDocumentCaller.CreateCall<StoresProductsBalance>(new object[] { storeRemainsCalculatedAt, documentId });
		}

		public IServiceMethodCall<Dictionary<Product, ProductCostAndOutput>> ComputeProductCostPricesByDepartment(DepartmentEntity department, bool flag)
		{
			return computeProductCostPricesByDepartmentCaller.CreateCall<Dictionary<Product, ProductCostAndOutput>>(new object[] { department, flag });
		}

		public IServiceMethodCall<StoresProductsBalance> GetStoresProductsBalanceForStoresProducts(DateTime dt, ICollection<Store> stores, ICollection<Product> products)
		{
			return getStoresProductsBalanceForStoresProductsCaller.CreateCall<StoresProductsBalance>(new object[] { dt, stores, products });
		}

		public IServiceMethodCall<StoreBalance> GetStoreBalance(DateTime dt, Store store)
		{
			return getStoreBalanceCaller.CreateCall<StoreBalance>(new object[] { dt, store });
		}

		public IServiceMethodCall<Dictionary<Store, InternalTransfer>> CreateInternalTransfersForStores(object goodRecords, DepartmentEntity deparment, Store store)
		{
			return createInternalTransfersForStoresCaller.CreateCall<Dictionary<Store, InternalTransfer>>(new object[] { goodRecords, deparment, store });
		}

		public IServiceMethodCall<Dictionary<Product, decimal>> GetNonEstimatedSlidingProductCostsForProducts(DateTime date, List<Store> stores, ICollection<Product> products)
		{
			return getNonEstimatedSlidingProductCostsForProductsCaller.CreateCall<Dictionary<Product, decimal>>(new object[] { date, stores, products });
		}

		public IServiceMethodCall<Dictionary<Product, EvaluableDecimalValue>> GetIngredientWiseProductCostsForProducts(DateTime date, Store store, ICollection<Product> products, bool flag)
		{
			return getIngredientWiseProductCostsForProductsCaller.CreateCall<Dictionary<Product, EvaluableDecimalValue>>(new object[] { date, store, products, flag });
		}

		public IServiceMethodCall<Dictionary<Product, EvaluableDecimalValue>> GetCostPricesByDateForProducts(DateTime date, Store store, ICollection<Product> products, bool flag)
		{
			return getCostPricesByDateForProductsCaller.CreateCall<Dictionary<Product, EvaluableDecimalValue>>(new object[] { date, store, products, flag });
		}

		public IServiceMethodCall<Dictionary<Product, ProductCostAndOutput>> GetProductCostPricesByAssemblyChartsAndDate(DepartmentEntity department, AssemblyChart assemblyChart, DateTime dt, bool flag)
		{
			return getProductCostPricesByAssemblyChartsAndDateCaller.CreateCall<Dictionary<Product, ProductCostAndOutput>>(new object[] { department, assemblyChart, dt, flag });
		}

		public IServiceMethodCall<ProductEntryReport> GetProductUsagesByProduct(DateInfo dateInfo, Product reportProduct, HashSet<DepartmentEntity> reportDepartments)
		{
			return getProductUsagesByProductCaller.CreateCall<ProductEntryReport>(new object[] { dateInfo, reportProduct, reportDepartments });
		}
	}
}
