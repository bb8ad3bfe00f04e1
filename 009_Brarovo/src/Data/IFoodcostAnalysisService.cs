using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "foodcostAnalysis" service as the client calls it.
	/// </summary>
	public interface IFoodcostAnalysisService
	{
		IServiceMethodCall<object> PriceDynamics(DateTime baseDateFrom, DateTime baseDateTo, DateTime reseachDateFrom, DateTime reseachDateTo, object arg4, ICollection<Guid> productGroupFiter, FoodcostPricesSource pricesSource, ICollection<FoodcostTransactionSource> transactionSources, decimal expectedLossesPercent);

		IServiceMethodCall<object> WhatIf(DateTime dateFrom, DateTime dateTo, object arg2, List<Guid> list, List<Guid> list2, FoodcostPricesSource pricesSource, ICollection<FoodcostTransactionSource> transactionSources);

		IServiceMethodCall<FoodcostCouldSaveData> CouldSave(DateTime baseDateFrom, DateTime baseDateTo, DateTime researchDateFrom, DateTime researchDateTo, object hashSet, ICollection<Guid> groupFilter, FoodcostPricesSource pricesSource, FoodcostPricesSource basePricesSource);
	}
}
