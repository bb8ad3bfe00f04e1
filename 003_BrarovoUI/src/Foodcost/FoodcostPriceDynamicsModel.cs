/*
 * Holds the settings of the food-cost price dynamics report, loads its data once per instance and
 * serves a filtered, sorted view of it. Setters of query settings (periods, filters, price source,
 * transaction sources, expected losses) clear Consistent. That drops the minimal prices and
 * reentrance records. The sales-percent and price-growth settings only refilter the loaded records
 * through UpdateDataSource, and View only raises its change. Every change goes through
 * eventRaiser, whose callback forwards the set of change kinds to Changed. Data is fetched only in
 * the two loading constructors, so fresh data for new settings comes from building a new model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.Attributes.JetBrains;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Properties;
using Brarovo.UI.SalesAnalysis;
using Brarovo.UI.Validation;

namespace Brarovo.UI.Foodcost
{
	internal class FoodcostPriceDynamicsModel
	{
		#region Validation error codes

		/// <summary>
		/// Codes returned inside the ValidationResult from Validate, so a caller can tell which
		/// filter is empty.
		/// </summary>
		public const int DepartmentsNotDefinedError = 1;
		public const int GroupsNotDefinedError = 2;

		#endregion

		#region Constructors

		/// <summary>
		/// eventRaiser is created first because every property setter below raises through it.
		/// SalesPercent starts at 1, the lowest value its setter accepts. PeriodsMode is set on the
		/// field-initialized periods model directly, so it raises no DatePeriods change.
		/// </summary>
		public FoodcostPriceDynamicsModel()
		{
			this.eventRaiser = new EventRaiser<FoodcostPriceDynamicsChange>(changes =>
			{
				if(this.Changed != null)
					this.Changed(this, new EventArgs<ISet<FoodcostPriceDynamicsChange>>(changes));
			});

			this.SalesPercent = 1;
			this.MinPricesSource = MinPricesSource.Both;
			this.MinPricesSourceAge = 30;
			this.DepartmentFilter = null;

			this.DatePeriods.PeriodsMode = PriceDynamicsPeriodsMode.Standard;

			this.MinPricesModel = new FoodcostMinPricesModel();
		}

		/// <summary>
		/// Restores six settings saved in the wizard model under fixed keys, each falling back to
		/// the current default, then loads data. Price source, its age, transaction sources, the
		/// price-growth flag and expected losses keep the parameterless constructor's values.
		/// </summary>
		public FoodcostPriceDynamicsModel(Control owner, [NotNull] FoodcostWizardModel wizardModel)
			: this()
		{
			this.DatePeriods = wizardModel.Get("PriceDynamicsPeriodsMode", this.DatePeriods);
			this.View = wizardModel.Get("PriceDynamicsView", this.View);
			this.DepartmentFilter = wizardModel.Get("PriceDynamicsDepartmentFilter", this.DepartmentFilter);
			this.GroupFilter = wizardModel.Get("PriceDynamicsGroupFilter", this.GroupFilter);
			this.UseSalesPercentFilter = wizardModel.Get("PriceDynamicsUseSalesPercentFilter", this.UseSalesPercentFilter);
			this.SalesPercent = wizardModel.Get("PriceDynamicsSalesPercent", this.SalesPercent);

			this.LoadData(owner);
		}

		/// <summary>
		/// Copies the settings of another model, not its loaded records or minimal prices, and
		/// fetches the data again with them.
		/// </summary>
		public FoodcostPriceDynamicsModel(Control owner, [NotNull] FoodcostPriceDynamicsModel model)
			: this()
		{
			this.DatePeriods = model.DatePeriods;
			this.View = model.View;
			this.DepartmentFilter = model.DepartmentFilter;
			this.GroupFilter = model.GroupFilter;
			this.TransactionSources = model.TransactionSources;
			this.UseSalesPercentFilter = model.UseSalesPercentFilter;
			this.SalesPercent = model.SalesPercent;
			this.MinPricesSource = model.MinPricesSource;
			this.MinPricesSourceAge = model.MinPricesSourceAge;
			this.ShowOnlyPriceGrow = model.ShowOnlyPriceGrow;
			this.ExpectedLossesPercent = model.ExpectedLossesPercent;

			this.LoadData(owner);
		}

		#endregion

		#region Properties

		#region Properties with change state

		public PriceDynamicsDatePeriodsModel DatePeriods
		{
			get
			{
				return this.datePeriods;
			}
			set
			{
				eventRaiser.Raise(() =>
				{
					this.datePeriods = value;
					// Clearing Consistent drops minimal prices and reentrance records, which
					// belong to data loaded for the old periods.
					this.Consistent = false;
				}, FoodcostPriceDynamicsChange.DatePeriods);
			}
		}

		public IEnumerable<DepartmentEntity> DepartmentFilter
		{
			get
			{
				return this.departmentFilter;
			}
			set
			{
				// The value is normalized through MultiDepartments and copied to an array. No
				// event is raised when old and new are both null or hold the same departments in
				// any order: {A, B} replacing {B, A} leaves Consistent as it is.
				var valueToSet = (MultiDepartments.Instance.ValidateDepartmentFilter(value)?.ToArray());
				if(this.departmentFilter == null && valueToSet == null)
					return;

				if(this.departmentFilter != null && valueToSet != null && this.departmentFilter.SetEqual(valueToSet))
					return;

				eventRaiser.Raise(() =>
				{
					this.departmentFilter = valueToSet;
					this.Consistent = false;
				}, FoodcostPriceDynamicsChange.DepartmentFilter);
			}
		}

		public IEnumerable<ProductGroup> GroupFilter
		{
			get
			{
				return this.groupFilter;
			}
			set
			{
				eventRaiser.Raise(() =>
				{
					this.groupFilter = value;
					this.Consistent = false;
				}, FoodcostPriceDynamicsChange.GroupFilter);
			}
		}

		public IEnumerable<PriceDynamicsView> View
		{
			get
			{
				return this.view;
			}
			set
			{
				eventRaiser.Raise(() =>
				{
					this.view = value;
				}, FoodcostPriceDynamicsChange.View);
			}
		}

		public bool UseSalesPercentFilter
		{
			get
			{
				return this.useSalesPercentFilter;
			}
			set
			{
				eventRaiser.Raise(() =>
				{
					this.useSalesPercentFilter = value;
					// Refilters the records already loaded; no fetch is needed, so Consistent is
					// left alone.
					this.UpdateDataSource();
				}, FoodcostPriceDynamicsChange.UseSalesPercentFilter);
			}
		}

		public int SalesPercent
		{
			get
			{
				return this.salesPercent;
			}
			set
			{
				// Checked before raising, so an out-of-range value throws with state and listeners
				// untouched.
				if(value < 1 || value > 99)
					throw new BrarovoException("SalesPercent must be between 1 and 99 percent");

				eventRaiser.Raise(() =>
				{
					this.salesPercent = value;
					this.UpdateDataSource();
				}, FoodcostPriceDynamicsChange.SalesPercent);
			}
		}

		public bool ShowOnlyPriceGrow
		{
			get
			{
				return this.showOnlyPriceGrow;
			}
			set
			{
				eventRaiser.Raise(() =>
				{
					this.showOnlyPriceGrow = value;
					this.UpdateDataSource();
				}, FoodcostPriceDynamicsChange.ShowOnlyPriceGrow);
			}
		}

		public MinPricesSource MinPricesSource
		{
			get
			{
				return this.minPricesSource;
			}
			set
			{
				eventRaiser.Raise(() =>
				{
					this.minPricesSource = value;
					this.Consistent = false;
				}, FoodcostPriceDynamicsChange.MinPricesSource);
			}
		}

		public int MinPricesSourceAge
		{
			get
			{
				return this.minPricesSourceAge;
			}
			set
			{
				// The 1 to 1000 range is enforced before any state changes.
				if(value < 1 || value > 1000)
					throw new BrarovoException($"{nameof(MinPricesSourceAge)} must be between 1 and {1000}");

				eventRaiser.Raise(() =>
				{
					this.minPricesSourceAge = value;
					this.Consistent = false;
				}, FoodcostPriceDynamicsChange.MinPricesSourceAge);
			}
		}

		public IEnumerable<FoodcostTransactionSource> TransactionSources
		{
			get
			{
				return this.transactionSources;
			}
			set
			{
				eventRaiser.Raise(() =>
				{
					this.transactionSources = value;
					this.Consistent = false;
				}, FoodcostPriceDynamicsChange.TransactionSources);
			}
		}

		#endregion

		/// <summary>
		/// Loaded records after the sales-percent and price-growth filters, sorted by product local
		/// name; null when nothing was loaded.
		/// </summary>
		public IEnumerable<FoodcostPriceDynamicsRecord> DataSource { get; private set; }

		public FoodcostMinPricesModel MinPricesModel { get; private set; }

		public IEnumerable<FoodcostReentranceRecord> ReentranceRecords
		{
			get
			{
				return this.reentranceRecords;
			}
			private set
			{
				eventRaiser.Raise(() =>
				{
					this.reentranceRecords = value;
				}, FoodcostPriceDynamicsChange.ReentranceRecords);
			}
		}

		/// <summary>
		/// Setting false replaces MinPricesModel with an empty one and clears ReentranceRecords,
		/// which raises a ReentranceRecords change. Setting true, done only at the end of LoadData,
		/// resets nothing.
		/// </summary>
		public bool Consistent
		{
			get
			{
				return this.consistent;
			}
			private set
			{
				this.consistent = value;

				if(!value)
				{
					this.MinPricesModel = new FoodcostMinPricesModel();
					this.ReentranceRecords = null;
				}
			}
		}

		public decimal ExpectedLossesPercent
		{
			get
			{
				return this.expectedLossesPercent;
			}
			set
			{
				eventRaiser.Raise(() =>
				{
					this.expectedLossesPercent = value;
					this.Consistent = false;
				}, FoodcostPriceDynamicsChange.ExpectedLossesPercent);
			}
		}

		#endregion

		#region Public events

		public event EventHandler<EventArgs<ISet<FoodcostPriceDynamicsChange>>> Changed;

		#endregion

		/// <summary>
		/// Passes the selection to MinPricesModel and collects the dishes of the shown records
		/// whose product is selected. Records removed by the DataSource filters contribute nothing.
		/// A null or empty selection, or no shown data, yields null rather than an empty array.
		/// </summary>
		public void SelectProducts(IReadOnlyCollection<Product> products)
		{
			this.MinPricesModel.Products = products;

			var reentranceRecords = products == null || products.IsEmpty() || DataSource == null || DataSource.IsEmpty()
				? null
				: this.DataSource.Where(record => products.Contains(record.Product)).SelectMany(record => record.Dishes).ToArray();
			this.ReentranceRecords = reentranceRecords;
		}

		public ValidationResult Validate()
		{
			// A null filter means no restriction, but an empty non-null one selects nothing and is
			// an error. Departments are checked first, so at most one error is reported.
			if (DepartmentFilter != null && DepartmentFilter.IsEmpty())
				return new ValidationResult(ValidationResultType.Error, Resources.SalesAnalysisDepartmentError, DepartmentsNotDefinedError, 0);
			if (GroupFilter != null && GroupFilter.IsEmpty())
				return new ValidationResult(ValidationResultType.Error, Resources.SalesAnalysisGroupError, GroupsNotDefinedError, 0);

			return ValidationResult.SuccessfulValidation;
		}

		/// <summary>
		/// Builds one tooltip line per recommendation of the record, joined by new lines. Returns
		/// an empty string when the product has no minimal prices or the record has no
		/// recommendations.
		/// </summary>
		public string GetRecommendationToolTipFor(FoodcostPriceDynamicsRecord record)
		{
			var minPrices = this.MinPricesModel.GetMinPricesBy(record.Product.AsSequence().ToArray());
			if (minPrices.IsEmpty())
				return string.Empty;

			var min = minPrices.First();
			// Picks the lowest price; the strict comparison keeps the first of equal prices, so
			// prices 12, 9, 9 pick the first 9.
			foreach (var element in minPrices)
			{
				if (element.Price < min.Price)
					min = element;
			}

			if (record.Recommendations != null)
			{
				return record.Recommendations
					.Select(r => r.Equals(FoodcostRecommendation.CHANGE_SUPPLIER) ? string.Format(Resources.FoodcostRecommendationSupplierTooltip, r.ToString(), min.Supplier.NameLocal) : r.ToString())
					.Join(Environment.NewLine);
			}

			return string.Empty;
		}

		/// <summary>
		/// Fetches records and minimal prices for the base and research periods under the current
		/// settings. A null result leaves all state, Consistent included, unchanged.
		/// </summary>
		private void LoadData(Control owner)
		{
			// Transaction sources fall back to all values when none are set, and the minimal-price
			// source is built relative to today.
			var data = FoodcostHelper.GetPriceDynamicsData(
				owner,
				this.GetDateFrom(PriceDynamicsStandardPeriodType.Base),
				this.GetDateTo(PriceDynamicsStandardPeriodType.Base),
				this.GetDateFrom(PriceDynamicsStandardPeriodType.Research),
				this.GetDateTo(PriceDynamicsStandardPeriodType.Research),
				this.DepartmentFilter?.ToArray(),
				this.GroupFilter?.Select(group => group.Id).ToArray(),
				FoodcostHelper.BuildPricesSource(DateTime.Today, this.MinPricesSourceAge, this.MinPricesSource),
				this.TransactionSources?.ToArray() ?? FoodcostTransactionSource.VALUES,
				this.ExpectedLossesPercent
			);

			if(data == null)
				return;

			// MinPricesModel and allRecords are set before UpdateDataSource so the view is built
			// from the new data. Consistent becomes true last, once that data is in place.
			this.MinPricesModel = new FoodcostMinPricesModel(data.MinPrices, this.MinPricesSourceAge);
			this.allRecords = data.Records;

			this.UpdateDataSource();

			this.Consistent = true;
		}

		private void UpdateDataSource()
		{
			eventRaiser.Raise(() =>
			{
				// No records gives a null DataSource, not an empty one, which SelectProducts
				// treats as no data.
				if(this.allRecords == null || this.allRecords.IsEmpty())
				{
					this.DataSource = null;
					return;
				}

				IEnumerable<FoodcostPriceDynamicsRecord> source = this.allRecords;

				if(this.UseSalesPercentFilter)
				{
					// SalesPercent becomes a fraction and is compared strictly. With 5 the
					// threshold is 0.05, so a record at exactly 0.05 is dropped.
					var salesPercentDivided = (decimal)this.SalesPercent / 100;
					source = source.Where(r => r.CostPercentResearchPeriod > salesPercentDivided);
				}

				if(this.ShowOnlyPriceGrow)
				{
					// Records with no average price delta or a zero delta are dropped; only
					// strictly rising prices stay.
					source = source.Where(record =>
					{
						var averagePriceDelta = record.AveragePriceDeltaValue;
						return averagePriceDelta != null && averagePriceDelta > 0;
					});
				}

				// Materialized to an array so the deferred filters run once, not on each read.
				this.DataSource = source.OrderBy(record => record.Product.NameLocal).ToArray();
			}, FoodcostPriceDynamicsChange.DataSource);
		}

		/// <summary>
		/// Period bounds are cut to midnight, dropping any time part before the fetch.
		/// </summary>
		private DateTime GetDateFrom(PriceDynamicsStandardPeriodType periodType)
		{
			return this.DatePeriods.GetDateFrom(periodType).Date;
		}

		private DateTime GetDateTo(PriceDynamicsStandardPeriodType periodType)
		{
			return this.DatePeriods.GetDateTo(periodType).Date;
		}

		#region Private data

		private PriceDynamicsDatePeriodsModel datePeriods = new PriceDynamicsDatePeriodsModel();

		private IEnumerable<DepartmentEntity> departmentFilter;
		private IEnumerable<ProductGroup> groupFilter;
		private bool useSalesPercentFilter;
		private int salesPercent;
		private bool showOnlyPriceGrow;
		private MinPricesSource minPricesSource;
		private int minPricesSourceAge;
		private IEnumerable<FoodcostTransactionSource> transactionSources;

		/// <summary>
		/// Starts empty rather than null.
		/// </summary>
		private IEnumerable<PriceDynamicsView> view = Enumerable.Empty<PriceDynamicsView>();

		/// <summary>
		/// Everything the last successful load returned. DataSource is derived from it, and only
		/// LoadData replaces it.
		/// </summary>
		private IReadOnlyCollection<FoodcostPriceDynamicsRecord> allRecords;
		private IEnumerable<FoodcostReentranceRecord> reentranceRecords;
		private Boolean consistent;
		private readonly EventRaiser<FoodcostPriceDynamicsChange> eventRaiser;
		private decimal expectedLossesPercent;

		#endregion
	}
}
