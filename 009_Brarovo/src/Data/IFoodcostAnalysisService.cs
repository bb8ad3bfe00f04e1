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
		IServiceMethodCall<FoodcostPriceDynamicsData> PriceDynamics(DateTime baseDateFrom, DateTime baseDateTo, DateTime reseachDateFrom, DateTime reseachDateTo, HashSet<DepartmentEntity> departmentEntitys, ICollection<Guid> productGroupFiter, FoodcostPricesSource pricesSource, ICollection<FoodcostTransactionSource> transactionSources, decimal expectedLossesPercent);

		IServiceMethodCall<FoodcostWhatIfData> WhatIf(DateTime dateFrom, DateTime dateTo, HashSet<DepartmentEntity> departmentEntitys, List<Guid> list, List<Guid> list2, FoodcostPricesSource pricesSource, ICollection<FoodcostTransactionSource> transactionSources);

		IServiceMethodCall<FoodcostCouldSaveData> CouldSave(DateTime baseDateFrom, DateTime baseDateTo, DateTime researchDateFrom, DateTime researchDateTo, HashSet<DepartmentEntity> hashSet, ICollection<Guid> groupFilter, FoodcostPricesSource pricesSource, FoodcostPricesSource basePricesSource);
	}
}
