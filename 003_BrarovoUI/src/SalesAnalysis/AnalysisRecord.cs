/*
 * Base class for one row of the sales analysis: it stores nullable values and an analysis group
 * per factor type, and it computes several factors from the stored ones when they are read.
 * Derived classes supply Description and may override GetProduct, GetCategory and GetGroup. The
 * base versions of these return null, so the display properties fall back to empty text or to
 * resource captions. The protected salesAnalysisFactors must be assigned before any group is read
 * or written, because both group methods call it to choose the dictionary key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Text;

namespace Brarovo.UI.SalesAnalysis
{
	internal abstract class AnalysisRecord
	{
		#region Fields

		/// <summary>
		/// GetValue reads this dictionary with the indexer, so reading a base factor that was never
		/// set throws KeyNotFoundException.
		/// </summary>
		private readonly IDictionary<AnalysisFactorType, decimal?> values = new Dictionary<AnalysisFactorType, decimal?>();
		private readonly IDictionary<AnalysisFactorType, AnalysisGroup> analysisGroups = new Dictionary<AnalysisFactorType, AnalysisGroup>();
		protected SalesAnalysisFactors salesAnalysisFactors;
		#endregion

		#region Properties

		public abstract string Description { get; }

		public Product Product
		{
			get { return GetProduct(); }
		}

		public string ProductNum
		{
			get
			{
				Product product = GetProduct();
				if (product != null) return product.Num;
				return String.Empty;
			}
		}

		public MeasureUnit MainUnit
		{
			get
			{
				Product product = GetProduct();
				return product != null ? product.MainUnit : null;
			}
		}

		public string CategoryName
		{
			get
			{
				ProductCategory category = GetCategory();
				return category != null
					? category.NameLocal
					: Properties.Resources.SalesAnalysisNoCategory;
			}
		}

		public string GroupName
		{
			get
			{
				ProductGroup group = GetGroup();
				return group != null
					? group.NameLocal
					: Common.Properties.Resources.ProductGroupHighLevelGroup;
			}
		}

		public virtual string RecommendationsText
		{
			get { return string.Empty; }
		}

		#endregion

		#region Get/Set values

		/// <summary>
		/// Получение значения по конкретному фактору. И расчет для рассчитываемых факторов, таких как прибыль, себестоимость единицы, фудкост, наценка.
		/// </summary>
		public decimal? GetValue(AnalysisFactorType factor)
		{
			// Computed factors are recalculated on every call from stored ones and are null
			// whenever an input is null; for example, SUM 200, COST 50 and AMOUNT 10 give PROFIT
			// 150, COST_PER_ONE 5 and FOODCOST_PERCENT 0.25, a fraction rather than a percent.
			if (factor == AnalysisFactorType.PROFIT)
			{
				decimal? proceeds = GetValue(AnalysisFactorType.SUM);
				decimal? cost = GetValue(AnalysisFactorType.COST);
				return proceeds.HasValue && cost.HasValue
					? proceeds - cost
					: (decimal?)null;
			}
			if (factor == AnalysisFactorType.COST_PER_ONE)
			{
				var amount = GetValue(AnalysisFactorType.AMOUNT);
				// A zero or null amount returns null instead of dividing by zero.
				if (amount != 0 && amount != null)
				{
					decimal? cost = GetValue(AnalysisFactorType.COST);
					return cost.HasValue && amount.HasValue
						? cost / amount
						: (decimal?)null;
				}
				else
					return null;
			}
			if (factor == AnalysisFactorType.FOODCOST_PERCENT)
			{
				decimal? sum = GetValue(AnalysisFactorType.SUM);
				if (sum != 0 && sum != null)
				{
					var cost = GetValue(AnalysisFactorType.COST);
					return cost.HasValue && sum.HasValue
						? cost / sum
						: (decimal?)null;
				}
				else
					return null;
			}
			if (factor == AnalysisFactorType.MARKUP)
			{
				var sum = GetValue(AnalysisFactorType.SUM);
				var salesCost = GetValue(AnalysisFactorType.SALES_COST);
				return sum.HasValue && salesCost.HasValue
					? sum - salesCost
					: (decimal?) null;
			}

			return values[factor];
		}
		
		/// <summary>
		/// Ручная установка значения для конкретного фактора. Для рассчитываемых факторов, уствановить значение невозможно.
		/// </summary>
		public void SetValue(AnalysisFactorType factor, decimal? value)
		{
			// Rejects PROFIT, COST_PER_ONE and FOODCOST_PERCENT, because GetValue always computes
			// these three.
			if (factor.In(AnalysisFactorType.PROFIT, AnalysisFactorType.COST_PER_ONE, AnalysisFactorType.FOODCOST_PERCENT))
			{
				throw new Exception("Property is calculated");
			}

			values[factor] = value;
		}

		#endregion

		#region Get/Set groups

		public AnalysisGroup GetGroup(AnalysisFactorType factor)
		{
			// Get and Set both map the factor through GetValueFactorByPercentFactor, so factors
			// that map to the same key share one group entry; a missing entry is read with
			// GetOrDefault rather than the indexer.
			return analysisGroups.GetOrDefault(salesAnalysisFactors.GetValueFactorByPercentFactor(factor));
		}

		public void SetGroup(AnalysisFactorType factor, AnalysisGroup value)
		{
			analysisGroups[salesAnalysisFactors.GetValueFactorByPercentFactor(factor)] = value;
		}

		#endregion

		#region Get factor group(s) and other string representation

		public IReadOnlyCollection<AnalysisGroup> GetFactorGroups(IEnumerable<AnalysisFactor> factors)
		{
			return GetFactorGroups(factors.Select(factor => factor.Factor));
		}

		public IReadOnlyCollection<AnalysisGroup> GetFactorGroups(IEnumerable<AnalysisFactorType> factors)
		{
			// The method group resolves to the one-argument GetGroup(AnalysisFactorType), not to
			// the parameterless protected GetGroup.
			return factors.Select(GetGroup).ToArray();
		}

		public string GetFactorGroupsStr(IEnumerable<AnalysisFactor> factors)
		{
			return GetFactorGroupsStr(factors.Select(factor => factor.Factor));
		}

		public string GetFactorGroupsStr(IEnumerable<AnalysisFactorType> factors)
		{
			IReadOnlyCollection<AnalysisGroup> items = GetFactorGroups(factors);
			// Returns empty text as soon as any factor's group is null, so a partly grouped record
			// shows nothing rather than a partial string.
			return items.Any(group => group == null) ? string.Empty : items.AsString();
		}

		public override string ToString()
		{
			return Description;
		}

		#endregion

		protected virtual Product GetProduct()
		{
			return null;
		}

		protected virtual ProductCategory GetCategory()
		{
			return null;
		}

		protected virtual ProductGroup GetGroup()
		{
			return null;
		}
	}
}
