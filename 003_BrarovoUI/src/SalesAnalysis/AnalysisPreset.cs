/*
 * Holds the saved settings of one sales analysis as a data contract: the period, the detalization,
 * the factors, the ABC and XYZ group sizes, the entity filters, the visible charts and columns,
 * and the recommendation options. Entity filters and recommendations are stored only as IDs and
 * strings. Paired Get/Set methods convert them to and from live objects, so a saved preset holds
 * no entity references. Reads resolve IDs through EntityManager.INSTANCE at call time and drop
 * entries that no longer resolve. A null filter means that no filter is stored, and it comes back
 * as null, unlike an empty one.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;

namespace Brarovo.UI.SalesAnalysis
{
	/// <summary>
	/// The KnownType entries let the serializer write and read the three listed XyzAnalysisInterval
	/// subclasses in the xyzAnalysisInterval field, which is declared with the base type.
	/// </summary>
	[DataContract]
	[KnownType(typeof(FiscalPeriodsXyzAnalysisInterval))]
	[KnownType(typeof(StandardDatesXyzAnalysisInterval))]
	[KnownType(typeof(DaysDatesXyzAnalysisInterval))]
	internal class AnalysisPreset
	{
		[DataMember] private DateTime dateFrom;
		[DataMember] private DateTime dateTo;
		[DataMember] private AnalysisDetalization detalization = AnalysisDetalization.Product;

		[DataMember] private XyzAnalysisInterval xyzAnalysisInterval;
		[DataMember] private AnalysisFactorType[] factorTypes;

		/// <summary>
		/// Group sizes are plain ints with no range check; A and B feed the ABC bounds and X and Y
		/// feed the XYZ bounds, each pair as the first and second group size.
		/// </summary>
		[DataMember] private int sizeGroupA = 80;
		[DataMember] private int sizeGroupB = 15;
		[DataMember] private int sizeGroupX = 10;
		[DataMember] private int sizeGroupY = 15;

		[DataMember] private Guid[] storeFilter;
		[DataMember] private Guid[] groupFilter;
		[DataMember] private Guid[] categoryFilter;
		/// <summary>
		/// A new preset shows no charts and shows every AnalysisInfoColumn value as a column.
		/// </summary>
		[DataMember] private AnalysisChartType[] visibleCharts = new AnalysisChartType[0];
		[DataMember] private AnalysisInfoColumn[] visibleInfoColumns =
			EnumUtils.GetValues<AnalysisInfoColumn>().ToArray();

		[DataMember] private SalesAnalysisRecommendationMethodic recommendationMethodic = SalesAnalysisRecommendationMethodic.Abc;
		/// <summary>
		/// Recommendations are kept by their ToString text rather than as objects.
		/// </summary>
		[DataMember] private string[] recommendationFilter;

		[DataMember] private bool showFactorColumns = false;
		[DataMember] private bool showFactorGroupColumns = true;

		/// <summary>
		/// The default period runs from one calendar month before today up to today.
		/// </summary>
		public AnalysisPreset()
		{
			dateTo = DateTime.Today;
			dateFrom = dateTo.AddMonths(-1);
		}

		public DateTime DateFrom
		{
			get { return dateFrom; }
			set { dateFrom = value; }
		}

		public DateTime DateTo
		{
			get { return dateTo; }
			set { dateTo = value; }
		}

		public AnalysisDetalization Detalization
		{
			get { return detalization; }
			set { detalization = value; }
		}

		public XyzAnalysisInterval XyzAnalysisInterval
		{
			get { return xyzAnalysisInterval; }
			set { xyzAnalysisInterval = value; }
		}

		public AnalysisFactorType[] FactorTypes
		{
			get { return factorTypes; }
			set { factorTypes = value; }
		}

		public int SizeGroupA
		{
			get { return sizeGroupA; }
			set { sizeGroupA = value; }
		}

		public int SizeGroupB
		{
			get { return sizeGroupB; }
			set { sizeGroupB = value; }
		}

		public int SizeGroupX
		{
			get { return sizeGroupX; }
			set { sizeGroupX = value; }
		}

		public int SizeGroupY
		{
			get { return sizeGroupY; }
			set { sizeGroupY = value; }
		}

		public Guid[] StoreFilter
		{
			get { return storeFilter; }
			set { storeFilter = value; }
		}

		public Guid[] GroupFilter
		{
			get { return groupFilter; }
			set { groupFilter = value; }
		}

		public Guid[] CategoryFilter
		{
			get { return categoryFilter; }
			set { categoryFilter = value; }
		}

		public AnalysisChartType[] VisibleCharts
		{
			get { return visibleCharts; }
			set { visibleCharts = value; }
		}

		public AnalysisInfoColumn[] VisibleInfoColumns
		{
			get { return visibleInfoColumns; }
			set { visibleInfoColumns = value; }
		}

		public SalesAnalysisRecommendationMethodic RecommendationMethodic
		{
			get { return recommendationMethodic; }
			set { recommendationMethodic = value; }
		}

		public bool ShowFactorColumns
		{
			get { return showFactorColumns; }
			set { showFactorColumns = value; }
		}

		public bool ShowFactorGroupColumns
		{
			get { return showFactorGroupColumns; }
			set { showFactorGroupColumns = value; }
		}

		public string[] RecommendationFilter
		{
			get { return recommendationFilter; }
			set { recommendationFilter = value; }
		}

		/// <summary>
		/// Maps each stored factor type to its factor through salesAnalysisFactors, keeping the
		/// stored order and dropping types for which GetFactor returns null; FactorTypes must be
		/// set, because Select throws on a null source.
		/// </summary>
		public AnalysisFactor[] GetFactors(SalesAnalysisFactors salesAnalysisFactors)
		{
			return FactorTypes.Select(salesAnalysisFactors.GetFactor)
								.Where(factor => factor != null)
								.ToArray();
		}

		public void SetFactors(AnalysisFactor[] factors)
		{
			FactorTypes = factors.Select(factor => factor.Factor).ToArray();
		}

		/// <summary>
		/// A null argument stores null, meaning no recommendation filter; otherwise each
		/// recommendation is saved by its ToString text.
		/// </summary>
		public void SetRecommendationFilter(SalesAnalysisRecommendation[] recommendationFilterParam)
		{
			RecommendationFilter = recommendationFilterParam == null
										? null
										: recommendationFilterParam.Select(
											recommendation => recommendation.ToString()).ToArray();
		}

		/// <summary>
		/// Rebuilds the filter by scanning SalesAnalysisRecommendation.GetValues() and keeping the
		/// values whose text is stored. The result therefore follows GetValues order, ignores
		/// unmatched stored names and collapses duplicates, and a stored empty array yields an
		/// empty array, not null.
		/// </summary>
		public SalesAnalysisRecommendation[] GetRecommendationfilter()
		{
			if (RecommendationFilter != null)
			{
				return SalesAnalysisRecommendation.GetValues()
													.Where(
														recommendation =>
														RecommendationFilter.Contains(recommendation.ToString()))
													.ToArray();
			}

			return null;
		}

		/// <summary>
		/// Builds bounds from the A and B sizes, which default to 80 and 15; SetAbcGroupBounds
		/// writes Group1Size and Group2Size back into the same two fields.
		/// </summary>
		public AnalysisGroupBounds GetAbcGroupBounds()
		{
			return new AnalysisGroupBounds(AnalysisType.Abc, sizeGroupA, sizeGroupB, true);
		}

		public void SetAbcGroupBounds(AnalysisGroupBounds bounds)
		{
			sizeGroupA = bounds.Group1Size;
			sizeGroupB = bounds.Group2Size;
		}

		public AnalysisGroupBounds GetXyzGroupBounds()
		{
			return new AnalysisGroupBounds(AnalysisType.Xyz, sizeGroupX, sizeGroupY, true);
		}

		public void SetXyzGroupBounds(AnalysisGroupBounds bounds)
		{
			sizeGroupX = bounds.Group1Size;
			sizeGroupY = bounds.Group2Size;
		}

		/// <summary>
		/// Contains is checked before Get, so IDs that EntityManager no longer knows turn into null
		/// and are filtered out together with deleted stores; the result is materialized once with
		/// ToArray.
		/// </summary>
		public System.Collections.Generic.IEnumerable<Store> GetStoreFilter()
		{
			if (storeFilter != null)
			{
				return storeFilter.Select(
					id =>
					{
						if (!EntityManager.INSTANCE.Contains(id))
						{
							return null;
						}
						return EntityManager.INSTANCE.Get<Store>(id);
					})
								.Where(entity => entity != null && !entity.Deleted)
								.ToArray();
			}

			return null;
		}

		/// <summary>
		/// A null sequence clears the filter; otherwise only the entity IDs are kept.
		/// </summary>
		public void SetStoreFilter(System.Collections.Generic.IEnumerable<Store> entities)
		{
			storeFilter = entities == null ? null : entities.Select(entity => entity.Id).ToArray();
		}

		public System.Collections.Generic.IEnumerable<ProductGroup> GetGroupFilter()
		{
			if (groupFilter != null)
			{
				return groupFilter.Select(
					id =>
					{
						if (!EntityManager.INSTANCE.Contains(id))
						{
							return null;
						}
						return EntityManager.INSTANCE.Get<ProductGroup>(id);
					})
								.Where(entity => entity != null && !entity.Deleted)
								.ToArray();
			}

			return null;
		}

		public void SetGroupFilter(System.Collections.Generic.IEnumerable<ProductGroup> entities)
		{
			groupFilter = entities == null ? null : entities.Select(entity => entity.Id).ToArray();
		}

		/// <summary>
		/// Uses the same lookup as the store and group filters, but this one only drops IDs that do
		/// not resolve and has no Deleted test.
		/// </summary>
		public System.Collections.Generic.IEnumerable<ProductCategory> GetCategoryFilter()
		{
			if (categoryFilter != null)
			{
				return categoryFilter.Select(
					id =>
					{
						if (!EntityManager.INSTANCE.Contains(id))
						{
							return null;
						}
						return EntityManager.INSTANCE.Get<ProductCategory>(id);
					})
									.Where(entity => entity != null)
									.ToArray();
			}

			return null;
		}

		public void SetCategoryFilter(System.Collections.Generic.IEnumerable<ProductCategory> entities)
		{
			categoryFilter = entities == null ? null : entities.Select(entity => entity.Id).ToArray();
		}
	}
}
