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
			priceDynamicsCaller.AddArg("arg4", typeof(object));
			priceDynamicsCaller.AddArg("productGroupFiter", typeof(ICollection<Guid>));
			priceDynamicsCaller.AddArg("pricesSource", typeof(FoodcostPricesSource));
			priceDynamicsCaller.AddArg("transactionSources", typeof(ICollection<FoodcostTransactionSource>));
			priceDynamicsCaller.AddArg("expectedLossesPercent", typeof(decimal));
			whatIfCaller = new RemoteMethodCaller("foodcostAnalysis", "whatIf");
			whatIfCaller.AddArg("dateFrom", typeof(DateTime));
			whatIfCaller.AddArg("dateTo", typeof(DateTime));
			whatIfCaller.AddArg("arg2", typeof(object));
			whatIfCaller.AddArg("list", typeof(List<Guid>));
			whatIfCaller.AddArg("list2", typeof(List<Guid>));
			whatIfCaller.AddArg("pricesSource", typeof(FoodcostPricesSource));
			whatIfCaller.AddArg("transactionSources", typeof(ICollection<FoodcostTransactionSource>));
			couldSaveCaller = new RemoteMethodCaller("foodcostAnalysis", "couldSave");
			couldSaveCaller.AddArg("baseDateFrom", typeof(DateTime));
			couldSaveCaller.AddArg("baseDateTo", typeof(DateTime));
			couldSaveCaller.AddArg("researchDateFrom", typeof(DateTime));
			couldSaveCaller.AddArg("researchDateTo", typeof(DateTime));
			couldSaveCaller.AddArg("hashSet", typeof(object));
			couldSaveCaller.AddArg("groupFilter", typeof(ICollection<Guid>));
			couldSaveCaller.AddArg("pricesSource", typeof(FoodcostPricesSource));
			couldSaveCaller.AddArg("basePricesSource", typeof(FoodcostPricesSource));
		}

		public IServiceMethodCall<object> PriceDynamics(DateTime baseDateFrom, DateTime baseDateTo, DateTime reseachDateFrom, DateTime reseachDateTo, object arg4, ICollection<Guid> productGroupFiter, FoodcostPricesSource pricesSource, ICollection<FoodcostTransactionSource> transactionSources, decimal expectedLossesPercent)
		{
			return priceDynamicsCaller.CreateCall<object>(new object[] { baseDateFrom, baseDateTo, reseachDateFrom, reseachDateTo, arg4, productGroupFiter, pricesSource, transactionSources, expectedLossesPercent });
		}

		public IServiceMethodCall<object> WhatIf(DateTime dateFrom, DateTime dateTo, object arg2, List<Guid> list, List<Guid> list2, FoodcostPricesSource pricesSource, ICollection<FoodcostTransactionSource> transactionSources)
		{
			return whatIfCaller.CreateCall<object>(new object[] { dateFrom, dateTo, arg2, list, list2, pricesSource, transactionSources });
		}

		public IServiceMethodCall<FoodcostCouldSaveData> CouldSave(DateTime baseDateFrom, DateTime baseDateTo, DateTime researchDateFrom, DateTime researchDateTo, object hashSet, ICollection<Guid> groupFilter, FoodcostPricesSource pricesSource, FoodcostPricesSource basePricesSource)
		{
			return couldSaveCaller.CreateCall<FoodcostCouldSaveData>(new object[] { baseDateFrom, baseDateTo, researchDateFrom, researchDateTo, hashSet, groupFilter, pricesSource, basePricesSource });
		}
	}
}
