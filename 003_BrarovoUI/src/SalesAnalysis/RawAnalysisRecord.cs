/*
 * Wraps one SalesAnalysisDto row: the product is looked up by ID once, at construction, and a
 * value map is built only for the given core factors, so GetValueMap throws for any other factor.
 */
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.UI.SalesAnalysis
{
	
	internal class RawAnalysisRecord
	{
		/// <summary>
		///	Store key is FactorType.
		/// </summary>
		private readonly IDictionary<AnalysisFactorType, AnalysisFactorValueMap> factorValueMaps;

		public RawAnalysisRecord(SalesAnalysisDto salesAnalysisRecord, IEnumerable<AnalysisFactorType> coreFactors)
		{
			// A null ProductId is replaced by its type's default value before the lookup.
			Product = EntityManager.INSTANCE.Get<Product>(salesAnalysisRecord.ProductId.GetValueOrDefault());
			factorValueMaps = coreFactors.ToDictionary(
				factor => factor,
				factor => new AnalysisFactorValueMap(salesAnalysisRecord.Values[factor]));
		}

		public Product Product { get; private set; }

		public AnalysisFactorValueMap GetValueMap(AnalysisFactorType factor)
		{
			return factorValueMaps[factor];
		}
	}
}
