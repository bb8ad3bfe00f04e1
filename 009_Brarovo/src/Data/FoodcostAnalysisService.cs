using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "foodcostAnalysis" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class FoodcostAnalysisService : IFoodcostAnalysisService
	{
		private readonly RemoteMethodCaller priceDynamicsCaller;

		private readonly RemoteMethodCaller whatIfCaller;

		private readonly RemoteMethodCaller couldSaveCaller;

		internal FoodcostAnalysisService()
		{
			priceDynamicsCaller = new RemoteMethodCaller("foodcostAnalysis", "priceDynamics");
			priceDynamicsCaller.AddArg("baseDateFrom", typeof(DateTime));
			priceDynamicsCaller.AddArg("baseDateTo", typeof(DateTime));
			priceDynamicsCaller.AddArg("reseachDateFrom", typeof(DateTime));
			priceDynamicsCaller.AddArg("reseachDateTo", typeof(DateTime));
			priceDynamicsCaller.AddArg("departmentEntitys", typeof(HashSet<DepartmentEntity>));
			priceDynamicsCaller.AddArg("productGroupFiter", typeof(ICollection<Guid>));
			priceDynamicsCaller.AddArg("pricesSource", typeof(FoodcostPricesSource));
			priceDynamicsCaller.AddArg("transactionSources", typeof(ICollection<FoodcostTransactionSource>));
			priceDynamicsCaller.AddArg("expectedLossesPercent", typeof(decimal));
			whatIfCaller = new RemoteMethodCaller("foodcostAnalysis", "whatIf");
			whatIfCaller.AddArg("dateFrom", typeof(DateTime));
			whatIfCaller.AddArg("dateTo", typeof(DateTime));
			whatIfCaller.AddArg("departmentEntitys", typeof(HashSet<DepartmentEntity>));
			whatIfCaller.AddArg("list", typeof(List<Guid>));
			whatIfCaller.AddArg("list2", typeof(List<Guid>));
			whatIfCaller.AddArg("pricesSource", typeof(FoodcostPricesSource));
			whatIfCaller.AddArg("transactionSources", typeof(ICollection<FoodcostTransactionSource>));
			couldSaveCaller = new RemoteMethodCaller("foodcostAnalysis", "couldSave");
			couldSaveCaller.AddArg("baseDateFrom", typeof(DateTime));
			couldSaveCaller.AddArg("baseDateTo", typeof(DateTime));
			couldSaveCaller.AddArg("researchDateFrom", typeof(DateTime));
			couldSaveCaller.AddArg("researchDateTo", typeof(DateTime));
			couldSaveCaller.AddArg("hashSet", typeof(HashSet<DepartmentEntity>));
			couldSaveCaller.AddArg("groupFilter", typeof(ICollection<Guid>));
			couldSaveCaller.AddArg("pricesSource", typeof(FoodcostPricesSource));
			couldSaveCaller.AddArg("basePricesSource", typeof(FoodcostPricesSource));
		}

		public IServiceMethodCall<FoodcostPriceDynamicsData> PriceDynamics(DateTime baseDateFrom, DateTime baseDateTo, DateTime reseachDateFrom, DateTime reseachDateTo, HashSet<DepartmentEntity> departmentEntitys, ICollection<Guid> productGroupFiter, FoodcostPricesSource pricesSource, ICollection<FoodcostTransactionSource> transactionSources, decimal expectedLossesPercent)
		{
			return priceDynamicsCaller.CreateCall<FoodcostPriceDynamicsData>(new object[] { baseDateFrom, baseDateTo, reseachDateFrom, reseachDateTo, departmentEntitys, productGroupFiter, pricesSource, transactionSources, expectedLossesPercent });
		}

		public IServiceMethodCall<FoodcostWhatIfData> WhatIf(DateTime dateFrom, DateTime dateTo, HashSet<DepartmentEntity> departmentEntitys, List<Guid> list, List<Guid> list2, FoodcostPricesSource pricesSource, ICollection<FoodcostTransactionSource> transactionSources)
		{
			return whatIfCaller.CreateCall<FoodcostWhatIfData>(new object[] { dateFrom, dateTo, departmentEntitys, list, list2, pricesSource, transactionSources });
		}

		public IServiceMethodCall<FoodcostCouldSaveData> CouldSave(DateTime baseDateFrom, DateTime baseDateTo, DateTime researchDateFrom, DateTime researchDateTo, HashSet<DepartmentEntity> hashSet, ICollection<Guid> groupFilter, FoodcostPricesSource pricesSource, FoodcostPricesSource basePricesSource)
		{
			return couldSaveCaller.CreateCall<FoodcostCouldSaveData>(new object[] { baseDateFrom, baseDateTo, researchDateFrom, researchDateTo, hashSet, groupFilter, pricesSource, basePricesSource });
		}
	}
}
