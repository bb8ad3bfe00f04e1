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
			getCostPricesByDepartmentsCaller.AddArg("departmentsSet", typeof(object));
			getCostPricesByDepartmentsCaller.AddArg("flag", typeof(bool));
			getLastProductCostsByStoresCaller = new RemoteMethodCaller("store", "getLastProductCostsByStores");
			getLastProductCostsByStoresCaller.AddArg("documentDate", typeof(DateTime));
			getLastProductCostsByStoresCaller.AddArg("list", typeof(object));
			getStoresBalanceExceptDocumentForProductsCaller = new RemoteMethodCaller("store", "getStoresBalanceExceptDocumentForProducts");
			getStoresBalanceExceptDocumentForProductsCaller.AddArg("documentDate", typeof(DateTime));
			getStoresBalanceExceptDocumentForProductsCaller.AddArg("id", typeof(Guid?));
			getStoresBalanceExceptDocumentForProductsCaller.AddArg("stores", typeof(object));
			getStoresBalanceExceptDocumentForProductsCaller.AddArg("products", typeof(object));
			getCostPricesByDateForPairsCaller = new RemoteMethodCaller("store", "getCostPricesByDateForPairs");
			getCostPricesByDateForPairsCaller.AddArg("keys", typeof(object));
			getCostPricesByDateForPairsCaller.AddArg("date", typeof(DateTime));
			getCostPricesByDateForPairsCaller.AddArg("flag", typeof(bool));
			getNonEstimatedSlidingProductCostsCaller = new RemoteMethodCaller("store", "getNonEstimatedSlidingProductCosts");
			getNonEstimatedSlidingProductCostsCaller.AddArg("dt", typeof(DateTime));
			getNonEstimatedSlidingProductCostsCaller.AddArg("storeList", typeof(object));
			getNonEstimatedProductsCostCaller = new RemoteMethodCaller("store", "getNonEstimatedProductsCost");
			getNonEstimatedProductsCostCaller.AddArg("date", typeof(DateTime));
			getProductUsagesCaller = new RemoteMethodCaller("store", "getProductUsages");
			getProductUsagesCaller.AddArg("today", typeof(DateTime));
			getProductUsagesCaller.AddArg("list", typeof(object));
			getProductUsagesCaller.AddArg("arg2", typeof(object));
			getStoresBalanceExceptDocumentCaller = new RemoteMethodCaller("store", "getStoresBalanceExceptDocument");
			getStoresBalanceExceptDocumentCaller.AddArg("storeRemainsCalculatedAt", typeof(DateTime));
			getStoresBalanceExceptDocumentCaller.AddArg("documentId", typeof(Guid?));
			computeProductCostPricesByDepartmentCaller = new RemoteMethodCaller("store", "computeProductCostPricesByDepartment");
			computeProductCostPricesByDepartmentCaller.AddArg("department", typeof(object));
			computeProductCostPricesByDepartmentCaller.AddArg("flag", typeof(bool));
			getStoresProductsBalanceForStoresProductsCaller = new RemoteMethodCaller("store", "getStoresProductsBalanceForStoresProducts");
			getStoresProductsBalanceForStoresProductsCaller.AddArg("dt", typeof(DateTime));
			getStoresProductsBalanceForStoresProductsCaller.AddArg("stores", typeof(object));
			getStoresProductsBalanceForStoresProductsCaller.AddArg("products", typeof(object));
			getStoreBalanceCaller = new RemoteMethodCaller("store", "getStoreBalance");
			getStoreBalanceCaller.AddArg("dt", typeof(DateTime));
			getStoreBalanceCaller.AddArg("store", typeof(object));
			createInternalTransfersForStoresCaller = new RemoteMethodCaller("store", "createInternalTransfersForStores");
			createInternalTransfersForStoresCaller.AddArg("goodRecords", typeof(object));
			createInternalTransfersForStoresCaller.AddArg("deparment", typeof(object));
			createInternalTransfersForStoresCaller.AddArg("arg2", typeof(object));
			getNonEstimatedSlidingProductCostsForProductsCaller = new RemoteMethodCaller("store", "getNonEstimatedSlidingProductCostsForProducts");
			getNonEstimatedSlidingProductCostsForProductsCaller.AddArg("date", typeof(DateTime));
			getNonEstimatedSlidingProductCostsForProductsCaller.AddArg("stores", typeof(object));
			getNonEstimatedSlidingProductCostsForProductsCaller.AddArg("products", typeof(object));
			getIngredientWiseProductCostsForProductsCaller = new RemoteMethodCaller("store", "getIngredientWiseProductCostsForProducts");
			getIngredientWiseProductCostsForProductsCaller.AddArg("date", typeof(DateTime));
			getIngredientWiseProductCostsForProductsCaller.AddArg("store", typeof(object));
			getIngredientWiseProductCostsForProductsCaller.AddArg("products", typeof(object));
			getIngredientWiseProductCostsForProductsCaller.AddArg("flag", typeof(bool));
			getCostPricesByDateForProductsCaller = new RemoteMethodCaller("store", "getCostPricesByDateForProducts");
			getCostPricesByDateForProductsCaller.AddArg("date", typeof(DateTime));
			getCostPricesByDateForProductsCaller.AddArg("store", typeof(object));
			getCostPricesByDateForProductsCaller.AddArg("products", typeof(object));
			getCostPricesByDateForProductsCaller.AddArg("flag", typeof(bool));
			getProductCostPricesByAssemblyChartsAndDateCaller = new RemoteMethodCaller("store", "getProductCostPricesByAssemblyChartsAndDate");
			getProductCostPricesByAssemblyChartsAndDateCaller.AddArg("department", typeof(object));
			getProductCostPricesByAssemblyChartsAndDateCaller.AddArg("assemblyChart", typeof(object));
			getProductCostPricesByAssemblyChartsAndDateCaller.AddArg("dt", typeof(DateTime));
			getProductCostPricesByAssemblyChartsAndDateCaller.AddArg("flag", typeof(bool));
			getProductUsagesByProductCaller = new RemoteMethodCaller("store", "getProductUsagesByProduct");
			getProductUsagesByProductCaller.AddArg("arg0", typeof(object));
			getProductUsagesByProductCaller.AddArg("reportProduct", typeof(object));
			getProductUsagesByProductCaller.AddArg("reportDepartments", typeof(object));
		}

		public IServiceMethodCall<object> GetCostPricesByDepartments(DateTime dateFrom, DateTime dateTo, object departmentsSet, bool flag)
		{
			return getCostPricesByDepartmentsCaller.CreateCall<object>(new object[] { dateFrom, dateTo, departmentsSet, flag });
		}

		public IServiceMethodCall<object> GetLastProductCostsByStores(DateTime documentDate, object list)
		{
			return getLastProductCostsByStoresCaller.CreateCall<object>(new object[] { documentDate, list });
		}

		public IServiceMethodCall<StoresProductsBalance> GetStoresBalanceExceptDocumentForProducts(DateTime documentDate, Guid? id, object stores, object products)
		{
			return getStoresBalanceExceptDocumentForProductsCaller.CreateCall<StoresProductsBalance>(new object[] { documentDate, id, stores, products });
		}

		public IServiceMethodCall<object> GetCostPricesByDateForPairs(object keys, DateTime date, bool flag)
		{
			return getCostPricesByDateForPairsCaller.CreateCall<object>(new object[] { keys, date, flag });
		}

		public IServiceMethodCall<object> GetNonEstimatedSlidingProductCosts(DateTime dt, object storeList)
		{
			return getNonEstimatedSlidingProductCostsCaller.CreateCall<object>(new object[] { dt, storeList });
		}

		public IServiceMethodCall<object> GetNonEstimatedProductsCost(DateTime date)
		{
			return getNonEstimatedProductsCostCaller.CreateCall<object>(new object[] { date });
		}

		public IServiceMethodCall<object> GetProductUsages(DateTime today, object list, object arg2)
		{
			return getProductUsagesCaller.CreateCall<object>(new object[] { today, list, arg2 });
		}

		public IServiceMethodCall<object> GetStoresBalanceExceptDocument(DateTime storeRemainsCalculatedAt, Guid? documentId)
		{
			return getStoresBalanceExceptDocumentCaller.CreateCall<object>(new object[] { storeRemainsCalculatedAt, documentId });
		}

		public IServiceMethodCall<object> ComputeProductCostPricesByDepartment(object department, bool flag)
		{
			return computeProductCostPricesByDepartmentCaller.CreateCall<object>(new object[] { department, flag });
		}

		public IServiceMethodCall<StoresProductsBalance> GetStoresProductsBalanceForStoresProducts(DateTime dt, object stores, object products)
		{
			return getStoresProductsBalanceForStoresProductsCaller.CreateCall<StoresProductsBalance>(new object[] { dt, stores, products });
		}

		public IServiceMethodCall<object> GetStoreBalance(DateTime dt, object store)
		{
			return getStoreBalanceCaller.CreateCall<object>(new object[] { dt, store });
		}

		public IServiceMethodCall<object> CreateInternalTransfersForStores(object goodRecords, object deparment, object arg2)
		{
			return createInternalTransfersForStoresCaller.CreateCall<object>(new object[] { goodRecords, deparment, arg2 });
		}

		public IServiceMethodCall<object> GetNonEstimatedSlidingProductCostsForProducts(DateTime date, object stores, object products)
		{
			return getNonEstimatedSlidingProductCostsForProductsCaller.CreateCall<object>(new object[] { date, stores, products });
		}

		public IServiceMethodCall<object> GetIngredientWiseProductCostsForProducts(DateTime date, object store, object products, bool flag)
		{
			return getIngredientWiseProductCostsForProductsCaller.CreateCall<object>(new object[] { date, store, products, flag });
		}

		public IServiceMethodCall<object> GetCostPricesByDateForProducts(DateTime date, object store, object products, bool flag)
		{
			return getCostPricesByDateForProductsCaller.CreateCall<object>(new object[] { date, store, products, flag });
		}

		public IServiceMethodCall<object> GetProductCostPricesByAssemblyChartsAndDate(object department, object assemblyChart, DateTime dt, bool flag)
		{
			return getProductCostPricesByAssemblyChartsAndDateCaller.CreateCall<object>(new object[] { department, assemblyChart, dt, flag });
		}

		public IServiceMethodCall<object> GetProductUsagesByProduct(object arg0, object reportProduct, object reportDepartments)
		{
			return getProductUsagesByProductCaller.CreateCall<object>(new object[] { arg0, reportProduct, reportDepartments });
		}
	}
}
