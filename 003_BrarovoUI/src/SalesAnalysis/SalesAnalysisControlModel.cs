/*
 * Holds the state behind a sales ABC/XYZ analysis view. The constructor loads the settings from a
 * preset, works out the comparison period, optionally fetches current and base reports, and turns
 * the raw product records into display records. Setters change single settings inside EventRaiser
 * transactions, so the Changed event reports which parts changed. Changes that can be shown from
 * the data already fetched (mode, detalization, bounds, visible factors) rebuild or regroup
 * DataSource in place. Changes that need new data (dates, filters, XYZ interval) only clear the
 * consistent flag. ToPreset writes the settings back, including hidden factors, charts and
 * columns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Properties;
using Brarovo.UI.Validation;

namespace Brarovo.UI.SalesAnalysis
{
	internal class SalesAnalysisControlModel
	{
		/// <param name="owner">Here and further in the text: Control of a GUI-form; used to display error message dialogs.</param>
		public SalesAnalysisControlModel(Control owner, AnalysisMode mode, AnalysisPreset preset, bool getData, SalesAnalysisFactors salesAnalysisFactors)
		{
			// Created before anything else because later constructor steps go through property
			// setters (StoreFilter, and XyzAnalysisInterval via RecalcXyzAnalysisInterval), and
			// those call eventRaiser.Raise. The raiser passes the changes it collects to the
			// Changed event, if it has subscribers.
			eventRaiser = new EventRaiser<SalesAnalysisControlChange>(changes => Changed?.Invoke(changes));
			this.mode = mode;
			this.salesAnalysisFactors = salesAnalysisFactors;

			dateFrom = preset.DateFrom;
			dateTo = preset.DateTo;
			detalization = preset.Detalization;
			xyzAnalysisInterval = preset.XyzAnalysisInterval;
			allFactors = preset.GetFactors(salesAnalysisFactors);
			abcGroupBounds = preset.GetAbcGroupBounds();
			xyzGroupBounds = preset.GetXyzGroupBounds();
			// Assigned through the property, so the preset's stores are checked by
			// MultiDepartments before they are stored.
			StoreFilter = preset.GetStoreFilter();
			groupFilter = preset.GetGroupFilter();
			categoryFilter = preset.GetCategoryFilter();
			allVisibleCharts = preset.VisibleCharts;
			allVisibleInfoColumns = preset.VisibleInfoColumns;
			// RecommendationsEnabled reads salesAnalysisFactors and Detalization, so this check
			// must come after both are set above.
			if (RecommendationsEnabled)
			{
				recommendationCalculator = new SalesAnalysisRecommendationCalculator(preset.RecommendationMethodic, preset.GetRecommendationfilter());
			}
			showFactorColumns = preset.ShowFactorColumns;
			showFactorGroupColumns = preset.ShowFactorGroupColumns;
			DataSource = new List<AnalysisRecord>();

			// Setting these fields because otherwise they all would stay in null state and would result in NRE on trying to display _already existed ones_ later
			rawRecords = Enumerable.Empty<RawAnalysisRecord>().ToArray();
			baseRawRecords = Enumerable.Empty<RawAnalysisRecord>().ToArray();
			receivedData = ReceivedAnalysisData.None;
			consistent = false;

			// Must run before any fetch, because BuildReports reads BaseDateFrom and BaseDateTo.
			CalculatePeriods();
			// For backward compatibility
			if (xyzAnalysisInterval == null)
			{
				// Picks DAY or WEEK from the preset's dates, for presets that have no XYZ
				// interval.
				RecalcXyzAnalysisInterval();
			}

			// Without getData the model keeps the empty records from above, and consistent stays
			// false.
			if (!getData)
			{
				return;
			}

			// XYZ intervals are requested only when the chosen factors include an XYZ one. Factors
			// depends on Mode and allFactors, which are already set.
			bool xyzMode = SalesAnalysisHelper.HasXyzFactors(Factors);
			Data.SalesAnalysisReport report;
			Data.SalesAnalysisReport baseReport = null;
			// A foodcost report fetches only the current period, so baseReport stays null and no
			// comparison data is built.
			if (salesAnalysisFactors.IsFoodcostReport)
			{
				report = SalesAnalysisHelper.BuildReport(owner, DateFrom, DateTo, xyzMode ? XyzAnalysisInterval : null, StoreFilter, GroupFilter, CategoryFilter, salesAnalysisFactors);
			}
			else
			{
				var reports = SalesAnalysisHelper.BuildReports(owner, DateFrom, DateTo,BaseDateFrom, BaseDateTo, xyzMode ? XyzAnalysisInterval : null, StoreFilter, GroupFilter, CategoryFilter, salesAnalysisFactors)?.ToArray();
				// The first report returned covers the current period and the last one covers the
				// base period.
				report = reports?.First();
				baseReport = reports?.Last();
			}

			// If nothing came back, the constructor stops here: receivedData stays None and the
			// model stays inconsistent.
			if (report == null)
			{
				return;
			}

			// Server may bring round the interval's bounds
			rawRecords = report.Records.Select(dto => new RawAnalysisRecord(dto, salesAnalysisFactors.CoreFactors)).ToArray();
			if (baseReport != null)
			{
				baseRawRecords = baseReport.Records.Select(dto => new RawAnalysisRecord(dto, salesAnalysisFactors.CoreFactors)).ToArray();
			}
			// With no XYZ data this stays null, and BuildDataSourceCore and CalculateXyzValues
			// then skip the XYZ work.
			xyzAnalysisIntervals = xyzMode ? GetXyzIntervals(report.XyzIntervals) : null;
			receivedData = xyzMode ? ReceivedAnalysisData.AbcAndXyz : ReceivedAnalysisData.AbcOnly;
			BuildDataSource();
			consistent = true;
		}

		/// <summary>
		/// The last full set of built records before any recommendation filter. Filtering rebuilds
		/// DataSource from this list, and HasRecommendations checks it.
		/// </summary>
		private readonly List<AnalysisRecord> unfilteredDataSource = new List<AnalysisRecord>();

		/// <summary>
		/// Флаг означает, что в этой модели доступно фильтрованное построение рекомендаций из блюд.
		/// </summary>
		public bool RecommendationsEnabled => salesAnalysisFactors.RecommendationsEnabled && (Detalization == AnalysisDetalization.Product);

		/// <summary>
		/// True only for a non-foodcost product-level analysis whose calculator reports foodcost
		/// data. Because of the short-circuit, RecommendationCalculator is never touched when
		/// recommendations are off.
		/// </summary>
		public bool HasFoodcostData => RecommendationsEnabled && !salesAnalysisFactors.IsFoodcostReport && RecommendationCalculator.HasFoodcostData;

		public bool HasRecommendations => RecommendationsEnabled && !salesAnalysisFactors.IsFoodcostReport
			&& unfilteredDataSource.OfType<AnalysisRecordProduct>().Any(record => record.Recommendations.Any());

		/// <summary>
		/// It's used to check the validity of control's state.
		/// If the control is inconsistent it should be force to recalculate data.
		/// On creation it's always false.
		/// </summary>
		/// <seealso cref="SalesAnalysisControl.ForceUpdateControlOnGotFocus"/>
		/// <seealso cref="SalesAnalysisControlModel.Consistent"/>
		private bool consistent;

		/// <summary>
		/// Read-only and set only in the constructor, so which kinds of data are present changes
		/// only when a new model is built.
		/// </summary>
		private readonly ReceivedAnalysisData receivedData;

		/// <summary>
		/// Tracing of XYZ calculations is switched by configuration. When it is off, both Trace
		/// overloads return before formatting anything.
		/// </summary>
		private static bool NeedTrace => Config.TraceAbcXyzAnalysis;

		private enum ReceivedAnalysisData
		{
			None,
			AbcOnly,
			AbcAndXyz
		}

		/// <summary>
		/// Results of analysis engine.
		/// </summary>
		private readonly IReadOnlyCollection<RawAnalysisRecord> rawRecords;

		/// <summary>
		/// Results of analysis engine features foods.
		/// </summary>
		private readonly IReadOnlyCollection<RawAnalysisRecord> baseRawRecords;

		/// <summary>
		/// Ordered by start date. It is null when no XYZ data was requested.
		/// </summary>
		private readonly ICollection<DateInterval> xyzAnalysisIntervals;

		public AnalysisMode Mode
		{
			// Changing the mode can hide or show factors, charts and columns, so the setter
			// reports every change kind. It regroups only when the data fetched already covers the
			// new mode.
			get { return mode; }
			set
			{
				eventRaiser.Raise(() =>
				{
					mode = value;
					if (Consistent)
					{
						DefineGroups(AbcGroupBounds, XyzGroupBounds);
					}
				}, EnumUtils.GetValues<SalesAnalysisControlChange>().ToArray());
			}
		}

		private AnalysisMode mode;

		public DateTime DateFrom
		{
			get { return dateFrom; }

			set
			{
				eventRaiser.Raise(() =>
				                  {
									  // The time part is dropped, so DateFrom is always midnight.
									  // The XYZ interval and the comparison period are then
									  // derived again from the new range.
									  dateFrom = value.Date;
									  RecalcXyzAnalysisInterval();
									  CalculatePeriods();
									  consistent = false;
								  }, SalesAnalysisControlChange.DateFrom);
			}
		}
		private DateTime dateFrom;

		public DateTime DateTo
		{
			get { return dateTo; }

			set
			{
				eventRaiser.Raise(() =>
					{
						// DateTo is kept at the end of its day, which is why other code uses
						// DateTo.Date when it needs the calendar day.
						dateTo = value.Date.EndOfDay();
						RecalcXyzAnalysisInterval();
						CalculatePeriods();
						consistent = false;
					}, SalesAnalysisControlChange.DateTo);
			}
		}

		private DateTime dateTo;

		/// <summary>
		/// Start of the comparison period. CalculatePeriods sets it together with BaseDateTo;
		/// foodcost reports leave both unchanged.
		/// </summary>
		public DateTime BaseDateFrom { get; private set; }
		public DateTime BaseDateTo { get; private set; }
		/// <summary>
		/// The predefined period that matches DateFrom/DateTo exactly, or CUSTOM if none does.
		/// </summary>
		public DatePeriod DatePeriod { get; private set; }
		public IEnumerable<Store> StoreFilter
        {
			get => storeFilter;
            set
            {
				var validatedStores = MultiDepartments.Instance.ValidateStoreFilter(value)?.ToArray();
				// A null filter means all stores. A new set with the same stores in another order
				// counts as no change, so {A,B} followed by {B,A} raises nothing and keeps the
				// model consistent.
				if ((validatedStores == null && storeFilter == null) ||
						(validatedStores != null && storeFilter != null && validatedStores.ToHashSet().SetEquals(storeFilter)))
				{
					return;
				}

				eventRaiser.Raise(() =>
								{
									storeFilter = validatedStores;
									consistent = false;
								}, SalesAnalysisControlChange.StoreFilter);
			}
        }

		/// <summary>
		/// Turns the "all stores" null into the stores of every chain or RMS department, by
		/// hierarchy.
		/// </summary>
		private IEnumerable<Store> StoreFilterNotNull => StoreFilter ?? MultiDepartments.Instance.ChainOrRmsDepartments.SelectMany(department => department.GetDepartmentStoresByHierarchy());

		private IEnumerable<Store> storeFilter;

		public IEnumerable<ProductGroup> GroupFilter
        {
			get => groupFilter;
        	set
			{
				eventRaiser.Raise(() =>
				{
					groupFilter = value;
					consistent = false;
				}, SalesAnalysisControlChange.GroupFilter);
			}
        }

		private IEnumerable<ProductGroup> groupFilter;

		public IEnumerable<ProductCategory> CategoryFilter
        {
			get => categoryFilter;
            set
            {
				eventRaiser.Raise(() =>
				{
					categoryFilter = value;
					consistent = false;
				}, SalesAnalysisControlChange.CategoryFilter);
			}

		}

		private IEnumerable<ProductCategory> categoryFilter;

		private readonly SalesAnalysisFactors salesAnalysisFactors;

		public AnalysisFactor[] Factors
		{
			get
			{
				// In XYZ mode exactly one XYZ factor is shown, the one salesAnalysisFactors
				// provides. In other modes the stored factors are filtered to those the mode
				// allows, keeping their order.
				return Mode == AnalysisMode.Xyz
					? salesAnalysisFactors.XyzFactors.Single().AsSequence().ToArray()
					: allFactors.Where(IsFactorAvailable).ToArray();
			}
			set
			{
				RaiseChartsVisibilityChanged(() =>
				{
					RaiseColumnsOrderChanged(() =>
					{
						eventRaiser.Raise(() =>
						{
							// Factors the current mode hides are kept after the chosen ones, so
							// switching the mode back brings them back. Example: allFactors [A1,
							// X1] in ABC mode with value [A2] gives [A2, X1].
							var hiddenFactors = allFactors.Where(factor => !IsFactorAvailable(factor));

							var visibleFactors = value.Where(IsFactorAvailable).ToArray();
							allFactors = visibleFactors.Concat(hiddenFactors).ToArray();

							// Asking for XYZ factors without fetched XYZ data marks the model
							// inconsistent so it will be fetched again. Otherwise the groups are
							// recomputed on the records already built.
							if (SalesAnalysisHelper.HasXyzFactors(visibleFactors) && receivedData != ReceivedAnalysisData.AbcAndXyz)
							{
								consistent = false;
							}
							else
							{
								DefineGroups(AbcGroupBounds, XyzGroupBounds);
							}
						}, SalesAnalysisControlChange.Factors);
					});
				});
			}
		}

		private AnalysisFactor[] allFactors;

		public AnalysisDetalization Detalization
		{
			get { return detalization; }

			set
			{
				RaiseColumnsOrderChanged(() =>
				                         eventRaiser.Raise(() =>
				                                           {
															   detalization = value;
															   // Raw records are per product, so any detalization
															   // can be rebuilt locally without a new fetch. The
															   // recommendation settings are reported as changed
															   // because they depend on product detalization.
															   BuildDataSource();
				                                           }, SalesAnalysisControlChange.Detalization, SalesAnalysisControlChange.RecommendationFilter, SalesAnalysisControlChange.RecommendationMethodic)
				);
			}
		}

		private AnalysisDetalization detalization;

		public IEnumerable<SalesAnalysisRecommendation> RecommendationFilter
		{
			get { return RecommendationCalculator.RecommendationFilter; }
			set
			{
				if (RecommendationsEnabled)
				{
					eventRaiser.Raise(() =>
					{
						// Recommendations are filled again on the unfiltered records. A null
						// changedData means nothing was filtered out, so the full list is shown.
						RecommendationCalculator.RecommendationFilter = value;

						ICollection<AnalysisRecord> changedData;
						RecommendationCalculator.FillRecommendations(unfilteredDataSource, out changedData);
						DataSource.Set(changedData ?? unfilteredDataSource);
					},
					SalesAnalysisControlChange.RecommendationFilter, SalesAnalysisControlChange.DataSource);
				}
			}
		}

		public XyzAnalysisInterval XyzAnalysisInterval
		{
			get { return xyzAnalysisInterval; }
			set
			{
				// The same interval is ignored, so reassigning it does not clear the consistent
				// flag.
				if (xyzAnalysisInterval == value)
				{
					return;
				}

				eventRaiser.Raise(() =>
				{
					xyzAnalysisInterval = value;
					consistent = false;
				}, SalesAnalysisControlChange.XyzAnalysisInterval);
			}
		}

		private XyzAnalysisInterval xyzAnalysisInterval;

		public AnalysisGroupBounds AbcGroupBounds
		{
			get { return abcGroupBounds; }
			set
			{
				eventRaiser.Raise(() =>
				{
					abcGroupBounds = value;
					// Only the ABC groups are reassigned; the XYZ groups stay as they were.
					DefineGroups(abcGroupBounds);
				}, SalesAnalysisControlChange.AbcGroupBounds);
			}
		}

		private AnalysisGroupBounds abcGroupBounds;

		public AnalysisGroupBounds XyzGroupBounds
		{
			get { return xyzGroupBounds; }
			set
			{
				eventRaiser.Raise(() =>
				                  {
									  xyzGroupBounds = value;
									  DefineGroups(xyzGroupBounds);
								  }, SalesAnalysisControlChange.XyzGroupBounds);
			}
		}

		private AnalysisGroupBounds xyzGroupBounds;

		public AnalysisInfoColumn[] VisibleInfoColumns
		{
			// The stored list also keeps columns that the current detalization hides, and the
			// getter leaves those out.
			get { return allVisibleInfoColumns.Where(IsInfoColumnAvailable).ToArray(); }
			set
			{
				RaiseColumnsOrderChanged(() =>
				                         {
											 // Same pattern as Factors: columns the current
											 // detalization hides are kept after the chosen ones,
											 // so they come back when detalization changes.
											 var hiddenInfoColumns = allVisibleInfoColumns.Where(column => !IsInfoColumnAvailable(column));

											 var visibleInfoColumns = value.Where(IsInfoColumnAvailable).ToArray();
											 allVisibleInfoColumns = visibleInfoColumns.Concat(hiddenInfoColumns).ToArray();
				                         });
			}
		}

		private AnalysisInfoColumn[] allVisibleInfoColumns;

		public AnalysisChartType[] VisibleCharts
		{
			get { return allVisibleCharts.Where(IsChartAvailable).ToArray(); }
			set
			{
				RaiseChartsVisibilityChanged(() =>
				                             {
					                             // Charts that are not available now are kept after
					                             // the chosen ones and come back once their mode or
					                             // factors allow them.
					                             var hiddenCharts = allVisibleCharts.Where(chart => !IsChartAvailable(chart));

					                             var visibleCharts = value.Where(IsChartAvailable).ToArray();
					                             allVisibleCharts = visibleCharts.Concat(hiddenCharts).ToArray();
				                             });
			}
		}

		private AnalysisChartType[] allVisibleCharts;

		/// <summary>
		/// Ordered ABC factors first, then XYZ, then all others, using FactorOrder.
		/// </summary>
		public IEnumerable<AnalysisFactor> AvailableFactors =>
			salesAnalysisFactors.GetAllFactors().Where(IsFactorAvailable).OrderBy(FactorOrder).ToArray();

		public IEnumerable<AnalysisChartType> AvailableCharts => EnumUtils.GetValues<AnalysisChartType>().Where(IsChartAvailable);

		public IEnumerable<AnalysisInfoColumn> AvailableInfoColumns => EnumUtils.GetValues<AnalysisInfoColumn>().Where(IsInfoColumnAvailable);

		public bool ShowFactorColumns
		{
			get { return showFactorColumns; }
			set { RaiseFactorColumnsVisibilityChanged(() => showFactorColumns = value); }
		}

		private bool showFactorColumns;

		public bool ShowFactorGroupColumns
		{
			get { return showFactorGroupColumns; }
			set { RaiseFactorColumnsVisibilityChanged(() => showFactorGroupColumns = value); }
		}

		private bool showFactorGroupColumns;

		/// <summary>
		/// Assigned only in the constructor. After that it is refilled in place with Set, so the
		/// same list object stays the data source.
		/// </summary>
		public List<AnalysisRecord> DataSource { get; private set; }

		public bool Consistent
		{
			get
			{
				// Even with the flag set, the data fetched must cover the mode: XYZ mode needs XYZ
				// data, and Both needs XYZ data unless no XYZ factor is chosen.
				if (!consistent)
				{
					return false;
				}

				switch (Mode)
				{
					case AnalysisMode.Abc:
						return receivedData != ReceivedAnalysisData.None;
					case AnalysisMode.Xyz:
						return receivedData == ReceivedAnalysisData.AbcAndXyz;
					case AnalysisMode.Both:
						return receivedData == ReceivedAnalysisData.AbcAndXyz || (receivedData == ReceivedAnalysisData.AbcOnly && !Factors.HasXyzFactors());
					default:
						throw new UnsupportedEnumValueException<AnalysisMode>(Mode);
				}
			}
		}

		public event AnalysisControlModelChanged Changed;

		private readonly EventRaiser<SalesAnalysisControlChange> eventRaiser;

		private SalesAnalysisRecommendationCalculator recommendationCalculator;

		public SalesAnalysisRecommendationMethodic RecommendationMethodic
		{
			get { return RecommendationCalculator.Methodic; }
			set
			{
				eventRaiser.Raise(() =>
				{
					if (RecommendationsEnabled)
					{
						// Changing the methodic clears the recommendations already computed, so
						// GetRecommendations will compute them again.
						RecommendationCalculator.Methodic = value;
						RecommendationCalculator.ClearRecommendations(DataSource);
					}
				},
				SalesAnalysisControlChange.RecommendationMethodic, SalesAnalysisControlChange.DataSource);
			}
		}

		public SalesAnalysisRecommendationCalculator RecommendationCalculator
		{
			get
			{
				// The calculator is created lazily with the Abc methodic and no filter, for
				// example when detalization becomes Product after construction. Outside product
				// recommendations it throws, so the RecommendationFilter and
				// RecommendationMethodic getters throw too.
				if (recommendationCalculator == null)
				{
					if (RecommendationsEnabled)
					{
						recommendationCalculator = new SalesAnalysisRecommendationCalculator(SalesAnalysisRecommendationMethodic.Abc, null);
					}
					else
					{
						throw new NullReferenceException("recommendationCalculator must be used only in dish ABC-analysis.");
					}
				}

				return recommendationCalculator;
			}
		}

		/// <summary>
		/// A null store filter means all stores and gives null here, not a department list.
		/// </summary>
		public IEnumerable<DepartmentEntity> GetDepartmentsByStoreFilter() => StoreFilter?.Select(store => store.DepartmentEntity).Distinct();

		#region GetRecommendations

		public void GetRecommendations()
		{
			// Runs only once per data set: it returns early if records already carry
			// recommendations.
			if (!RecommendationsEnabled || HasRecommendations)
			{
				return;
			}

			eventRaiser.Raise(() =>
			{
				// Rebuilds the records first, so recommendations are computed on freshly
				// aggregated and grouped data.
				BuildDataSource();

				Log.Info("Start to get recommendations.");
				var calculator = RecommendationCalculator;
				// The current period ends at DateTo.Date, without the end-of-day time. The base
				// period comes from CalculatePeriods.
				calculator.GetRecommendations(BaseDateFrom, BaseDateTo, DateFrom, DateTo.Date,
											  GetDepartmentsByStoreFilter()?.ToArray(), GroupFilter?.ToArray(), DataSource, out var recordsWithRecomendations);
				if (recordsWithRecomendations != null)
				{
					DataSource.Set(recordsWithRecomendations);
					Log.Info("Recommendations has been set.");
				}
			},
				SalesAnalysisControlChange.DataSource, SalesAnalysisControlChange.FoodcostDataChanged, SalesAnalysisControlChange.Recommendations);
		}

		#endregion

		public void ShowTopIngredientsInfo()
		{
		    if (Detalization != AnalysisDetalization.Product || DataSource.IsEmpty())
		    {
		        return;
		    }

			// One letter per recommendation factor. With three factors this is "AAA", so only
			// products that are in group A for every one of those factors are picked.
			string factorsGroupsString = new string('A', SalesAnalysisRecommendationCalculator.RecommendationsFactors.Length);
		    var products = DataSource.Where(record => record.GetFactorGroupsStr(SalesAnalysisRecommendationCalculator.RecommendationsFactors) == factorsGroupsString)
				.Select(record => record.Product).ToList();

			SalesAnalysisHelper.ShowTopIngredientsInfo(products, new DateInterval(DateFrom, DateTo), StoreFilterNotNull);
		}

		public GroupDynamicChartModel CreateDynamicModel(Control owner)
        {
			// Null until data has been received. The chart model gets the current settings, not
			// the current records.
			return receivedData == ReceivedAnalysisData.None ? null : new GroupDynamicChartModel(owner, DateFrom, DateTo, Detalization, Factors, AbcGroupBounds, StoreFilter, GroupFilter, CategoryFilter,
					salesAnalysisFactors);
		}

		public ValidationResult Validate()
		{
			// A null filter means "all", while an empty one means nothing was chosen. Checks run
			// in order and the first failure is returned along with its error code below.
			if (StoreFilter != null && StoreFilter.IsEmpty()) return new ValidationResult(ValidationResultType.RejectTransaction, Resources.SalesAnalysisStoreError, StoresNotDefinedError);
			if (GroupFilter != null && GroupFilter.IsEmpty()) return new ValidationResult(ValidationResultType.RejectTransaction, Resources.SalesAnalysisGroupError, GroupsNotDefinedError);
			if (CategoryFilter != null && CategoryFilter.IsEmpty()) return new ValidationResult(ValidationResultType.RejectTransaction, Resources.SalesAnalysisCategoryError, CategoriesNotDefinedError);
			if (Factors.IsEmpty()) return new ValidationResult(ValidationResultType.RejectTransaction, Resources.SalesAnalysisFactorsError, FactorsNotDefinedError);

			// An XYZ analysis also needs an interval and a period longer than one day.
			if (Factors.HasXyzFactors())
			{
				if (XyzAnalysisInterval == null) return new ValidationResult(ValidationResultType.RejectTransaction, Resources.SalesAnalysisXyzAnalysisIntervalError, XyzAnalysisIntervalNotDefinedError);
				if (DateFrom.Date == DateTo.Date) return new ValidationResult(ValidationResultType.RejectTransaction, Resources.SalesAnalysisXyzOneDayPeriodError, XyzAnalysisOneDayPeriodError);
			}

			return ValidationResult.SuccessfulValidation;
		}

		public const int StoresNotDefinedError = 1;
		public const int GroupsNotDefinedError = 2;
		public const int CategoriesNotDefinedError = 3;
		public const int FactorsNotDefinedError = 4;
		public const int XyzAnalysisIntervalNotDefinedError = 5;
		public const int XyzAnalysisOneDayPeriodError = 6;

		public AnalysisPreset ToPreset()
		{
			// The stored lists of charts, columns and factors are saved with their hidden entries,
			// so a preset restores them exactly.
			var preset = new AnalysisPreset
			{
				DateFrom = DateFrom,
				DateTo = DateTo,
				Detalization = Detalization,
				XyzAnalysisInterval = XyzAnalysisInterval,
				VisibleCharts = allVisibleCharts,
				VisibleInfoColumns = allVisibleInfoColumns,
				ShowFactorColumns = ShowFactorColumns,
				ShowFactorGroupColumns = ShowFactorGroupColumns
			};

			// Guarded because the recommendation getters throw when recommendations are off.
			if (RecommendationsEnabled)
			{
				preset.SetRecommendationFilter(RecommendationFilter?.ToArray());
				preset.RecommendationMethodic = RecommendationMethodic;
			}

			preset.SetFactors(allFactors);
			preset.SetAbcGroupBounds(AbcGroupBounds);
			preset.SetXyzGroupBounds(XyzGroupBounds);
			preset.SetStoreFilter(StoreFilter);
			preset.SetGroupFilter(GroupFilter);
			preset.SetCategoryFilter(CategoryFilter);

			return preset;
		}

		/// <summary>
		/// Returns the mode description plus header lines with stores, dates, group bounds for each
		/// active analysis, and, for XYZ, the interval.
		/// </summary>
		public Pair<String, String[]> GetExcelHeaders()
		{
			string modeDescription;
			switch (Mode)
			{
				case AnalysisMode.Abc:
					modeDescription = Resources.SalesAnalysisModeAbc;
					break;
				case AnalysisMode.Xyz:
					modeDescription = Resources.SalesAnalysisModeXyz;
					break;
				case AnalysisMode.Both:
					modeDescription = Resources.SalesAnalysisModeAbcXyz;
					break;
				default:
					throw new UnsupportedEnumValueException<AnalysisMode>(Mode);
			}

			var result = new List<string>();

			result.Add(String.Format(Resources.SalesAnalysisExcelExportStores, StoreFilter == null ? Brarovo.GuiCommon.Properties.Resources.RepositoryItemBrarovoCompletionComplitionTextAll : StoreFilter.Select(d => d.NameLocal).JoinWithComma()));
			result.Add(String.Format(Resources.SalesAnalysisExcelExportDates, DateFrom.ToShortDateString(), DateTo.ToShortDateString()));

			if (Mode.In(AnalysisMode.Abc, AnalysisMode.Both)) result.Add(GroupBoundsInfo(AbcGroupBounds));
			if (Mode.In(AnalysisMode.Xyz, AnalysisMode.Both)) result.Add(GroupBoundsInfo(XyzGroupBounds));

			if (Mode.In(AnalysisMode.Xyz, AnalysisMode.Both)) result.Add(String.Format(Resources.SalesAnalysisExcelExportXyzAnalysisInterval, XyzAnalysisInterval));

			return new Pair<string, string[]>(modeDescription, result.ToArray());
		}

		#region Serialization

		/// <summary>
		/// Runs the action inside an eventRaiser.Raise call that names no change kinds of its own.
		/// </summary>
		public void EventTransaction(Action action) => eventRaiser.Raise(action);

		#endregion

		private IEnumerable<AnalysisFactor> GetFactorsToDefineGroups()
		{
			var factorsToDefineGroups = new HashSet<AnalysisFactor>();

			// Without fetched XYZ data, XYZ factors are left out so they are not grouped on
			// missing values. The HashSet removes duplicates when recommendation factors are also
			// chosen.
			if (mode.In(AnalysisMode.Both, AnalysisMode.Xyz) && receivedData != ReceivedAnalysisData.AbcAndXyz)
			{
				factorsToDefineGroups.AddRange(Factors.Where(factor => factor.AnalysisType != AnalysisType.Xyz));
			}
			else
			{
				factorsToDefineGroups.AddRange(Factors);
			}

			if (RecommendationsEnabled)
			{
				// Recommendation factors are always grouped when recommendations are on, because
				// recommendations and ShowTopIngredientsInfo read their groups.
				factorsToDefineGroups.AddRange(salesAnalysisFactors.GetAllFactors().Where(factor => factor.Factor.In(SalesAnalysisRecommendationCalculator.RecommendationsFactors)));
			}

			return factorsToDefineGroups;
		}

		private void CalculatePeriods()
        {
			// Only fixed periods are matched, and the match compares calendar days. For example, a
			// range from the first of the current month to today's last moment that equals
			// CURRENT_MONTH gives LAST_MONTH as its base.
			DatePeriod = DatePeriod.VALUES.SingleOrDefault(period =>
				period.NotIn(DatePeriod.CUSTOM, DatePeriod.OPEN_PERIOD) && dateFrom == period.Interval.DateFrom.Date && dateTo.Date == period.Interval.DateTo.Date) ?? DatePeriod.CUSTOM;

			if (salesAnalysisFactors.IsFoodcostReport)
            {
				return;
            }
			if (DatePeriod == DatePeriod.TODAY)
			{
				SetBaseDatesByInterval(DatePeriod.YESTERDAY.Interval);
			}
			else if (DatePeriod == DatePeriod.CURRENT_WEEK)
			{
				SetBaseDatesByInterval(DatePeriod.LAST_WEEK.Interval);
			}
			else if (DatePeriod == DatePeriod.CURRENT_MONTH)
			{
				SetBaseDatesByInterval(DatePeriod.LAST_MONTH.Interval);
			}
			else if (DatePeriod == DatePeriod.CURRENT_YEAR)
			{
				SetBaseDatesByInterval(DatePeriod.LAST_YEAR.Interval);
			}
			else if (DatePeriod == DatePeriod.CUSTOM)
            {
				SetBaseDatesByCurrentDates();
			}
			else if (DatePeriod == DatePeriod.YESTERDAY)
			{
				// For YESTERDAY the base period is the day before it, and BaseDateTo is the
				// midnight of that same day, not an end-of-day time.
				var dateCheck = DatePeriod.YESTERDAY.Interval.DateFrom;
				BaseDateFrom = dateCheck.AddDays(-1);
				BaseDateTo = BaseDateFrom;
			}
			else if (DatePeriod == DatePeriod.LAST_WEEK)
			{
				// The base period is the week before last week, starting seven days before it.
				var dateCheck = DatePeriod.LAST_WEEK.Interval.DateFrom;
				BaseDateFrom = dateCheck.AddDays(-7);
				BaseDateTo = BaseDateFrom.LastDayOfWeek();
			}
			else if (DatePeriod == DatePeriod.LAST_MONTH)
			{
				var dateCheck = DatePeriod.LAST_MONTH.Interval.DateFrom;
				BaseDateFrom = dateCheck.AddMonths(-1);
				BaseDateTo = BaseDateFrom.LastDayOfMonth();
			}
			else if (DatePeriod == DatePeriod.LAST_YEAR)
			{
				var dateCheck = DatePeriod.LAST_YEAR.Interval.DateFrom;
				BaseDateFrom = dateCheck.AddYears(-1);
				BaseDateTo = BaseDateFrom.LastDayOfYear();
			}
			else
			{

				throw new UnsupportedEnumValueException<DatePeriod>(DatePeriod);
			}
		}

		private void SetBaseDatesByCurrentDates()
		{
			if (salesAnalysisFactors.IsFoodcostReport)
			{
				return;
			}
			// The base period has the same number of days and ends the day before DateFrom.
			// Example: 10th to 16th 23:59 gives dt of 6 days and days = 7, so the base is the 3rd
			// to the 9th.
			var dt = dateTo.Date - dateFrom;
			var days = dt.TotalDays+1;
			BaseDateFrom = dateFrom.AddDays(-days);
			BaseDateTo = dateFrom.AddDays(-1);
		}

		private void SetBaseDatesByInterval(DateInterval dateInterval)
        {
			if (salesAnalysisFactors.IsFoodcostReport)
			{
				return;
			}
			BaseDateFrom = dateInterval.DateFrom;
			BaseDateTo = dateInterval.DateTo;
		}

		#region BuildDataSource

		private void BuildDataSource()
		{
			RaiseDataSourceChanged(BuildDataSourceCore);
		}

		private void BuildDataSourceCore()
		{
			// In product detalization, each raw record becomes its own record. Category and group
			// records sum the raw records that share a Category or Parent. Base records are
			// aggregated the same way over the base period.
			if (xyzAnalysisIntervals != null)
			{
				Trace("XYZ-intervals: {0}", xyzAnalysisIntervals.Select(interval => interval.ToString()).JoinWithComma());
			}
			IReadOnlyCollection<AnalysisRecord> records;
			IReadOnlyCollection<AnalysisRecord> baseRecords;
			switch (Detalization)
			{
				case AnalysisDetalization.Product:
					records = rawRecords.Select(rawRecord => AggregateRawRecords(new AnalysisRecordProduct(rawRecord.Product, salesAnalysisFactors), new[] { rawRecord })).ToArray();
					baseRecords = baseRawRecords.Select(rawRecord => AggregateRawRecords(new AnalysisRecordProduct(rawRecord.Product, salesAnalysisFactors), new[] { rawRecord }, true)).ToList();
					break;

				case AnalysisDetalization.Category:
					records = rawRecords
						.GroupBy(record => record.Product.Category)
						.Select(group => AggregateRawRecords(new AnalysisRecordCategory(group.Key, salesAnalysisFactors), group)).ToArray();
					baseRecords = baseRawRecords
						.GroupBy(record => record.Product.Category)
						.Select(group => AggregateRawRecords(new AnalysisRecordCategory(group.Key, salesAnalysisFactors), group, true)).ToArray();
					break;

				case AnalysisDetalization.Group:
					records = rawRecords
						.GroupBy(record => record.Product.Parent)
						.Select(group => AggregateRawRecords(new AnalysisRecordGroup(group.Key, salesAnalysisFactors), group)).ToArray();
					baseRecords = baseRawRecords
						.GroupBy(record => record.Product.Parent)
						.Select(group => AggregateRawRecords(new AnalysisRecordGroup(group.Key, salesAnalysisFactors), group, true)).ToArray();
					break;

				default:
					throw new UnsupportedEnumValueException<AnalysisDetalization>(Detalization);
			}

			// Comparison values are skipped for foodcost reports, whose base records are always
			// empty.
			if (!salesAnalysisFactors.IsFoodcostReport)
            {
				SalesCompareAnalysisHelper.CalculateCompareAnalysisValues(records, baseRecords);
			}
			
			CalculatePercentValues(records);
			DataSource.Set(records);
			DefineGroups(AbcGroupBounds, XyzGroupBounds);

			// HasRecommendations reads unfilteredDataSource, so it is read before that list is
			// replaced, to check the earlier records.
			var hadRecommendations = HasRecommendations;
			unfilteredDataSource.Set(DataSource);

			// Recommendations are refilled only if earlier records already had them.
			if (hadRecommendations)
			{
				RaiseDataSourceChanged(() =>
				{
					Log.Info("Start to get recommendations.");
					RecommendationCalculator.FillRecommendations(DataSource, out var recordsWithRecomendations);
					if (recordsWithRecomendations != null)
					{
						DataSource.Set(recordsWithRecomendations);
						Log.Info("Recommendations has been set.");
					}
				});
			}
		}

		private static readonly log4net.ILog Log = log4net.LogManager.GetLogger(typeof(SalesAnalysisControlModel));

		/// <summary>
		/// Aggregates raw records to AnalysisRecord instance.
		/// </summary>
		private AnalysisRecord AggregateRawRecords(AnalysisRecord record, IEnumerable<RawAnalysisRecord> rawRecordsToAggregate, bool isBaseRecordsAggregation = false)
		{
			// AggregateRecords gives each core factor a value map. Get then reads the value for
			// the period asked for, either the current one or the base one.
			var aggregated = AnalysisFactorValueMap.AggregateRecords(salesAnalysisFactors.CoreFactors, rawRecordsToAggregate.ToArray());
			var requiredPeriod = isBaseRecordsAggregation ?  new DateInterval(BaseDateFrom, BaseDateTo.Date) : new DateInterval(DateFrom, DateTo.Date); // DateTo.Date as DateTo has time part 23:59:59.99999
			foreach (var factor in salesAnalysisFactors.CoreFactors)
			{
				record.SetValue(factor, aggregated[factor].Get(requiredPeriod));
			}

			CalculateXyzValues(record, aggregated);

			return record;
		}

		private static void Trace(string message, params object[] messageParams)
		{
			if (!NeedTrace)
			{
				return;
			}

			Log.Debug(String.Format(message, messageParams));
		}

		private static void Trace(AnalysisRecord record, AnalysisFactorType factor, string message, params object[] messageParams)
		{
			if (!NeedTrace)
			{
				return;
			}

			var detailedMessage = String.Format(message, messageParams);
			Log.Debug(String.Format("{0}: {1}", record.Description, detailedMessage));
		}

		/// <summary>
		/// Sets each deviation factor to the coefficient of variation of its XYZ factor across the
		/// XYZ intervals. It needs XYZ data, so without it these factors keep no value.
		/// </summary>
		private void CalculateXyzValues(AnalysisRecord record, IDictionary<AnalysisFactorType, AnalysisFactorValueMap> aggregated)
		{
			if (receivedData != ReceivedAnalysisData.AbcAndXyz)
			{
				return;
			}

			foreach (var pair in salesAnalysisFactors.DeviationFactorMap)
			{
				var deviation = pair.Key;
				var xyz = pair.Value;

				var factorValues = aggregated[xyz];
				decimal[] values;
				if (NeedTrace)
				{
					// With tracing on, values are collected through a dictionary so each interval
					// can be logged with its value. The results are the same as in the untraced
					// branch.
					var valuesByIntervals = xyzAnalysisIntervals.ToDictionary(interval => interval, interval => factorValues.Get(interval));
					var valuesString = valuesByIntervals.Select(p => String
						.Format("[{0},{1}] -> {2}", p.Key.DateFrom.ToShortDateString(),
						p.Key.DateTo.ToShortDateString(),
						p.Value)).JoinWithComma();
					Trace(record, xyz, "XYZ values: {0}", valuesString);

					values = valuesByIntervals.Values.ToArray();
				}
				else
				{
					values = xyzAnalysisIntervals.Select(interval => factorValues.Get(interval)).ToArray();
				}

				// Variation = standard deviation / average. Example: values 2, 4, 6 give average
				// 4, squares sum 8, divider 2, deviation 2 and variation 0.5. A zero average gives
				// null instead of a division by zero.
				var average = values.Average();
				if (average != 0)
				{
					double sum = (double)values.Sum(value => (value - average) * (value - average));
					// Fewer than 25 values use the sample divider n-1; 25 or more divide by n.
					int divider = values.Length < 25 ? values.Length - 1 : values.Length;
					var standardDeviation = (decimal)Math.Sqrt(sum / divider);
					var variation = standardDeviation / average;
					Trace(record, xyz, "Average = {0}, Squares sum = {1}, Divider = {2}, Deviation = {3}, Variation = {4}", average, sum, divider, standardDeviation, variation);
					record.SetValue(deviation, variation);
				}
				else
				{
					record.SetValue(deviation, null);
				}
			}
		}

		private void CalculatePercentValues(IReadOnlyCollection<AnalysisRecord> result)
		{
			foreach (var pair in salesAnalysisFactors.PercentFactorMap)
			{
				var percent = pair.Key;
				var factor = pair.Value;

				// Each record gets its share of the column total. Example: 30 and 70 sum to 100,
				// giving 0.3 and 0.7. A zero total gives null for every record.
				var sum = result.Sum(record => record.GetValue(factor));
				foreach (var record in result)
				{
					record.SetValue(percent, sum == 0 ? (decimal?)null : record.GetValue(factor) / sum);
				}
			}
		}

		private void DefineGroups(params AnalysisGroupBounds[] groupBoundsCollection)
		{
			foreach (var bounds in groupBoundsCollection)
			{
				// Each bounds object's analysis type assigns groups to the records in DataSource,
				// using the factors chosen by GetFactorsToDefineGroups.
				bounds.AnalysisType.DefineGroups(GetFactorsToDefineGroups(), bounds, DataSource);
			}
		}
        #endregion

        #region Availability

        private bool IsFactorAvailable(AnalysisFactor factor)
		{
			// A factor with no analysis type is treated as an ABC factor.
			var abcFactorAvailable = Mode.In(AnalysisMode.Abc, AnalysisMode.Both) && (factor.AnalysisType == AnalysisType.Abc || factor.AnalysisType == null);
			var xzyFactorAvaliable = Mode.In(AnalysisMode.Xyz, AnalysisMode.Both) && factor.AnalysisType == AnalysisType.Xyz;
			return abcFactorAvailable || xzyFactorAvaliable;
		}

		private bool IsInfoColumnAvailable(AnalysisInfoColumn column)
		{
			// Product detalization shows every info column. Category and group detalization show
			// only their own column.
			switch (detalization)
			{
				case AnalysisDetalization.Product:
					return true;

				case AnalysisDetalization.Category:
					return column == AnalysisInfoColumn.ProductCategory;

				case AnalysisDetalization.Group:
					return column == AnalysisInfoColumn.ProductGroup;

				default:
					throw new UnsupportedEnumValueException<AnalysisDetalization>(detalization);
			}
		}

		private bool IsChartAvailable(AnalysisChartType chartType)
		{
			// Charts depend on the mode and on which kinds of factors are chosen. The ABC/XYZ
			// matrix needs both kinds.
			var abcAnalysisAvailable = Mode.In(AnalysisMode.Abc, AnalysisMode.Both) && Factors.HasAbcFactors();
			var xyzAnalysisAvailable = Mode.In(AnalysisMode.Xyz, AnalysisMode.Both) && Factors.HasXyzFactors();

			switch (chartType)
			{
				case AnalysisChartType.AbcXyzMatrix:
					return abcAnalysisAvailable && xyzAnalysisAvailable;
				case AnalysisChartType.GroupAssignmentAbc:
					return abcAnalysisAvailable;
				case AnalysisChartType.GroupAssignmentXyz:
					return xyzAnalysisAvailable;
				case AnalysisChartType.GroupDynamic:
					return abcAnalysisAvailable;
				case AnalysisChartType.CompareAnalysis:
					return !salesAnalysisFactors.IsFoodcostReport;
				default:
					throw new UnsupportedEnumValueException<AnalysisChartType>(chartType);
			}
		}

		private static int FactorOrder(AnalysisFactor factor)
		{
			if (factor.AnalysisType == AnalysisType.Abc)
			{
				return 1;
			}
			if (factor.AnalysisType == AnalysisType.Xyz)
			{
				return 2;
			}
			return 3;
		}

		#endregion

		private void RecalcXyzAnalysisInterval()
		{
			// DateTo.Date minus DateFrom counts whole days. From the 1st to the 31st gives 30, so
			// DAY; from Jan 1 to Feb 1 gives 31, so WEEK. The setter clears the consistent flag
			// only when the interval actually changes.
			double totalDays = (DateTo.Date - DateFrom).TotalDays;

			XyzAnalysisInterval = totalDays < 31 ? XyzAnalysisInterval.DAY : XyzAnalysisInterval.WEEK;
		}

		private static string GroupBoundsInfo(AnalysisGroupBounds groupBounds)
		{
			// Produces "title: info, info, ...", with one entry for each group of the bounds'
			// analysis type.
			return String.Format("{0}: {1}", SalesAnalysisUi.DialogTitle(groupBounds.AnalysisType), groupBounds.AnalysisType.Groups.Select(group => SalesAnalysisUi.Info(groupBounds, @group.Index)).JoinWithComma());
		}

		/// <summary>
		/// Если интервалы не пришли с сервера, то из (dateFrom, dateTo) строим массив отдельных интервалов.
		/// </summary>
		private ICollection<DateInterval> GetXyzIntervals(ICollection<DateInterval> serverIntervals)
		{
			if (serverIntervals == null)
			{
				// One single-day interval per calendar day. Example: from the 1st to the 3rd 23:59
				// gives Range(0, 3), so three intervals: the 1st, the 2nd and the 3rd.
				return Enumerable
					.Range(0, dateTo.Date.Subtract(dateFrom).Days + 1)
					.Select(i => dateFrom.AddDays(i))
					.Select(i => new DateInterval(i, i))
					.ToArray();
			}
			else
			{
				// Server intervals are sorted by start so traces and values follow the calendar.
				return serverIntervals
					.OrderBy(interval => interval.DateFrom)
					.ToArray();
			}
		}

		#region Event raising

		private void RaiseFactorColumnsVisibilityChanged(Action action)
		{
			// The columns-order change wraps the visibility change, so one setter call reports
			// both.
			RaiseColumnsOrderChanged(() => eventRaiser.Raise(action, SalesAnalysisControlChange.FactorColumnsVisibility));
		}

		private void RaiseChartsVisibilityChanged(Action action)
		{
			eventRaiser.Raise(action, SalesAnalysisControlChange.ChartsVisibility);
		}

		private void RaiseColumnsOrderChanged(Action action)
		{
			eventRaiser.Raise(action, SalesAnalysisControlChange.ColumnsOrder);
		}

        private void RaiseDataSourceChanged(Action action)
		{
			eventRaiser.Raise(action, SalesAnalysisControlChange.DataSource);
		}

		#endregion
	}
}
