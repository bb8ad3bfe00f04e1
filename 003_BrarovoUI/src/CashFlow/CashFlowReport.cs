/*
 * Fetches a cash-flow report from a service for the chosen period and departments and shows it in
 * a pivot grid. Each returned dictionary row becomes up to four ReportRecord rows: incoming,
 * outgoing, start balance and final balance. Those rows go into reportRecords, the list the grid
 * is bound to. Refresh rebuilds that list in place and then refreshes the grid. Double-clicking a
 * value cell turns the cell's account, department, conception and category context into filters
 * for opening a cash book. Tab settings are loaded in the constructor and saved when CheckForClose
 * is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.PivotGrid;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPivotGrid.Data;
using Brarovo.Common;
using Brarovo.Common.Localization;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Currency;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.Controls.BrarovoPivotGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Properties;

namespace Brarovo.UI.CashFlow {
	/// <summary>
	/// Отчет "Движение денег"
	/// </summary>
	public partial class CashFlowReport : XtraUserControl, ICheckForClose {
		/// <summary>
		/// One pivot source row; the balance rows made in UpdateReportRecords leave the three
		/// categories and inOrOut null and put the balance label in cashFlowType.
		/// </summary>
		private class ReportRecord {
			public string cashFlowType;
			public string category1;
			public string category2;
			public string category3;
			public string department;
			public string conception;
			public string accountName;
			public string inOrOut;
			public decimal sum;

			public ReportRecord(string cashFlowType, string category1, string category2, string category3, string department, string conception, string accountName, string inOrOut, decimal sum) {
				this.category1 = category1;
				this.category2 = category2;
				this.category3 = category3;
				this.cashFlowType = cashFlowType;
				this.conception = conception;
				this.department = department;
				this.accountName = accountName;
				this.inOrOut = inOrOut;
				this.sum = sum;
			}

			public string CashFlowType => cashFlowType;
			public string Category1 => category1;
			public string Category2 => category2;
			public string Category3 => category3;
			public string Department => department;
			public string Conception => conception;
			public string AccountName => accountName;
			public string InOrOut => inOrOut;
			public decimal Sum => sum;
		}

		/// <summary>
		/// Indexes of the two radioGroupViewMode items; ViewMode compares the selected index with
		/// these.
		/// </summary>
		private const int ViewModeOlap = 0;
		private const int ViewModeTree = 1;

		/// <summary>
		/// Keys looked up in each service row dictionary; a missing key reads as null through
		/// GetFieldValue.
		/// </summary>
		private const string OlapFieldCashFlowCategoryType = "CashFlowCategory.Type";
		private const string OlapFieldCashFlowCategoryHierarchyLevel1 = "CashFlowCategory.HierarchyLevel1";
		private const string OlapFieldCashFlowCategoryHierarchyLevel2 = "CashFlowCategory.HierarchyLevel2";
		private const string OlapFieldCashFlowCategoryHierarchyLevel3 = "CashFlowCategory.HierarchyLevel3";
		private const string OlapFieldDepartment = "Department";
		private const string OlapFieldConception = "Conception";
		private const string OlapFieldAccountName = "Account.Name";
		private const string OlapFieldStartBalanceMoneyPlain = "StartBalance.Money.Plain";
		private const string OlapFieldSumIncoming = "Sum.Incoming";
		private const string OlapFieldSumOutgoing = "Sum.Outgoing";
		private const string OlapFieldFinalBalanceMoneyPlain = "FinalBalance.Money.Plain";

		/// <summary>
		/// Список всех результирующих записей.
		/// </summary>
		private readonly IList<ReportRecord> reportRecords = new List<ReportRecord>();
		/// <summary>
		/// Row labels written into the CashFlowType column; the custom sort matches on these exact
		/// strings to pin balances and untyped rows in place.
		/// </summary>
		private readonly string withoutDdsText = CashFlowType.NONE.ToString();
		private readonly string incomeText = Resources.CashFlowReportRecordIncome;
		private readonly string outgoingText = Resources.CashFlowReportRecordOutcome;
		private readonly string startBalanceText = Resources.CashFlowReportStartBalanceText;
		private readonly string finalBalanceText = Resources.CashFlowReportFinalBalanceText;

		/// <summary>
		/// Конструктор.
		/// </summary>
		public CashFlowReport() {
			// At design time the constructor stops here, skipping currency formats, saved settings
			// and data binding.
			InitializeComponent();
			if (VsHelper.IsDesigntime) {
				return;
			}
			// Replaces the designer's "n2" formats on the sum field with the currency format for
			// cells, totals, grand totals and values.
			pivotGridFieldSum.CellFormat.FormatType = FormatType.Numeric;
			pivotGridFieldSum.CellFormat.FormatString = CurrencyHelper.GetFormat();
			pivotGridFieldSum.GrandTotalCellFormat.FormatType = FormatType.Numeric;
			pivotGridFieldSum.GrandTotalCellFormat.FormatString = CurrencyHelper.GetFormat();
			pivotGridFieldSum.TotalCellFormat.FormatType = FormatType.Numeric;
			pivotGridFieldSum.TotalCellFormat.FormatString = CurrencyHelper.GetFormat();
			pivotGridFieldSum.ValueFormat.FormatType = FormatType.Numeric;
			pivotGridFieldSum.ValueFormat.FormatString = CurrencyHelper.GetFormat();
			LoadTabSettings();

			// The grid is bound to the same list object that UpdateReportRecords clears and
			// refills, so afterwards only RefreshData is needed.
			pivotReport.DataSource = reportRecords;
		}

		/// <summary>
		/// Hides the base control's Refresh, so calls through this type reload report data instead
		/// of only repainting.
		/// </summary>
		public void Refresh() {
			RefreshPivotControl();
		}

		#region Инициализация и обновление данных отчета
		/// <summary>
		/// When helper.Call returns false the old records are kept, but the grid is still
		/// refreshed.
		/// </summary>
		private void RefreshPivotControl() {
			var call = InitCall();
			var helper = new AsyncCallHelper<Report>(this);

			if (helper.Call(call)) {
				UpdateReportRecords(helper.Value);
			}
			pivotReport.RefreshData();
		}

		/// <summary>
		/// Example: a row with incoming 100, outgoing 40, start 500 and final 560 yields four
		/// records: income 100, outgoing -40, start balance 500 and final balance 560. Movement
		/// records are skipped when their sum is zero, but both balance records are always added.
		/// Non-null numeric values must be boxed decimals, and a row with no cash-flow type gets
		/// withoutDdsText.
		/// </summary>
		private void UpdateReportRecords(Report report) {
			reportRecords.Clear();
			foreach (var reportRec in report.Data) {
				var cashFlowType = GetFieldValue(reportRec, OlapFieldCashFlowCategoryType) as CashFlowType;
				var cashFlowCategory1 = GetFieldValue(reportRec, OlapFieldCashFlowCategoryHierarchyLevel1) as string;
				var cashFlowCategory2 = GetFieldValue(reportRec, OlapFieldCashFlowCategoryHierarchyLevel2) as string;
				var cashFlowCategory3 = GetFieldValue(reportRec, OlapFieldCashFlowCategoryHierarchyLevel3) as string;
				var department = GetFieldValue(reportRec, OlapFieldDepartment) as string;
				var conception = GetFieldValue(reportRec, OlapFieldConception) as string;
				var accountName = GetFieldValue(reportRec, OlapFieldAccountName) as string;
				var value = GetFieldValue(reportRec, OlapFieldStartBalanceMoneyPlain);
				var startBalance = value != null ? (decimal)value : decimal.Zero;
				value = GetFieldValue(reportRec, OlapFieldSumIncoming);
				var sumIncoming = value != null ? (decimal)value : decimal.Zero;
				value = GetFieldValue(reportRec, OlapFieldSumOutgoing);
				var sumOutgoing = value != null ? (decimal)value : decimal.Zero;
				value = GetFieldValue(reportRec, OlapFieldFinalBalanceMoneyPlain);
				var finalBalance = value != null ? (decimal)value : decimal.Zero;
				if (sumIncoming != decimal.Zero) {
					reportRecords.Add(new ReportRecord((cashFlowType != null ? cashFlowType.GetLocalName() : withoutDdsText), cashFlowCategory1, cashFlowCategory2, cashFlowCategory3, department, conception, accountName, incomeText, sumIncoming));
				}
				if (sumOutgoing != decimal.Zero) {
					reportRecords.Add(new ReportRecord((cashFlowType != null ? cashFlowType.GetLocalName() : withoutDdsText), cashFlowCategory1, cashFlowCategory2, cashFlowCategory3, department, conception, accountName, outgoingText, -sumOutgoing));
				}
				reportRecords.Add(new ReportRecord(startBalanceText, null, null, null, department, conception, accountName, null, startBalance));
				reportRecords.Add(new ReportRecord(finalBalanceText, null, null, null, department, conception, accountName, null, finalBalance));
			}
		}

		/// <summary>
		/// The end sent to the service is one day after periodControl.DateTo, so a period ending on
		/// day N is sent as ending on day N+1.
		/// </summary>
		private IServiceMethodCall<Report> InitCall() {
			var departments = MultiDepartments.Instance.ChainOrRmsDepartmentsNullable(false);
			return ServiceClientFactory.CashFlowReportService.BuildCashFlowReport(periodControl.DateFrom, periodControl.DateTo.AddDays(1), departments);
		}

		/// <summary>
		/// Returns null both for an absent key and for a key stored with a null value.
		/// </summary>
		private object GetFieldValue(Dictionary<string, object> rec, string fieldName) {
			return rec.ContainsKey(fieldName) ? rec[fieldName] : null;
		}
		#endregion
		#region Обработчики событий управляющих элементов
		private void buttonRefresh_Click(object sender, EventArgs e) {
			Refresh();
		}

		/// <summary>
		/// Puts the period description into the export header before each Excel export.
		/// </summary>
		private void excelExportControl_BeforeExport() {
			excelExportControl.HeaderDetails = new[] { periodControl.ToString() };
		}

		/// <summary>
		/// Only the CashFlowType field is handled here; other fields keep their configured sorting.
		/// In ascending order the result runs start balance, then ordinary types by string
		/// comparison, then withoutDdsText, then final balance, e.g. start, "A", "B", untyped,
		/// final. Descending order reverses this. The final-balance checks come before the untyped
		/// checks, so final balance stays after untyped rows.
		/// </summary>
		private void pivotGridControl1_CustomFieldSort(object sender, PivotGridCustomFieldSortEventArgs e) {
			if (e.Field == pivotGridFieldCashFlowType) {
				var value1 = (string)e.Value1;
				var value2 = (string)e.Value2;
				if (value1 == value2) {
					e.Result = 0;
				} else if (value1 == startBalanceText) {
					e.Result = (e.SortOrder == PivotSortOrder.Ascending) ? -1 : 1;
				} else if (value2 == startBalanceText) {
					e.Result = (e.SortOrder == PivotSortOrder.Ascending) ? 1 : -1;
				} else if (value1 == finalBalanceText) {
					e.Result = (e.SortOrder == PivotSortOrder.Ascending) ? 1 : -1;
				} else if (value2 == finalBalanceText) {
					e.Result = (e.SortOrder == PivotSortOrder.Ascending) ? -1 : 1;
				} else if (value1 == withoutDdsText) {
					e.Result = (e.SortOrder == PivotSortOrder.Ascending) ? 1 : -1;
				} else if (value2 == withoutDdsText) {
					e.Result = (e.SortOrder == PivotSortOrder.Ascending) ? -1 : 1;
				} else {
					e.Result = value1.CompareTo(value2);
				}
				e.Handled = true;
			}
		}

		/// <summary>
		/// Tree mode stops row fields from expanding, adds a total-count cell filter, shows custom
		/// totals for single values and merges empty row header cells. Leaving tree mode clears
		/// every cell filter on the grid.
		/// </summary>
		private void radioGroupViewMode_SelectedIndexChanged(object sender, EventArgs e) {
			var isTreeMode = ViewMode == ViewModeTree;
			pivotReport.GetFieldsByArea(PivotArea.RowArea).ForEach(f => f.Options.AllowExpand = isTreeMode ? DefaultBoolean.False : DefaultBoolean.True);

			if (isTreeMode) {
				pivotReport.CellFilters.Add(new TotalCountCellFilter { Enable = true });
			}
			else {
				pivotReport.CellFilters.Clear();
			}

		    pivotReport.OptionsView.ShowCustomTotalsForSingleValues = isTreeMode;
		    pivotReport.MergeEmptyCellsInRowHeaderArea = isTreeMode;

			pivotReport.EnableTreeMode(isTreeMode);
		}

		/// <summary>
		/// Computes every custom summary, including the custom totals set up in the designer, as
		/// the decimal sum of the underlying rows. Outgoing rows are stored negative, so incoming
		/// 100 and outgoing -40 give 60.
		/// </summary>
		private void pivotReport_CustomSummary(object sender, PivotGridCustomSummaryEventArgs e) {
			decimal sum = 0;
			var ds = e.CreateDrillDownDataSource();
			foreach (PivotDrillDownDataRow row in ds) {
				sum += (decimal)row[e.DataField];
			}
			e.CustomValue = sum;
		}

		/// <summary>
		/// Only cells under a plain column value open a cash book, and only when the account name
		/// matches a non-deleted cash-flow account. The end passed is the last millisecond of
		/// DateTo's day.
		/// </summary>
		private void pivotReport_CellDoubleClick(object sender, PivotCellEventArgs e) {
			if (e.ColumnValueType != PivotGridValueType.Value) return;
			var account = GetAccountFilter(e);
			if (account == null) return;

			var dateFrom = periodControl.DateFrom.Date;
			var dateTo = periodControl.DateTo.Date.AddDays(1).AddMilliseconds(-1);
			FinanceCommonInstance.INSTANCE.OpenCashBook(account, dateFrom, dateTo, GetDepartmentsFilter(e), GetConceptionsFilter(e), GetCashFlowCategoriesFilter(e), null);
		}

		/// <summary>
		/// Matches the cell's account column value against the local names of non-deleted cash-flow
		/// accounts; the first match wins.
		/// </summary>
		private Account GetAccountFilter(PivotCellEventArgs e) {
			var accountName = (string)e.GetFieldValue(pivotGridFieldAccount);
			return EntityManager.INSTANCE.GetAllNotDeleted<Account>()
					.FirstOrDefault(account => account.IsCashFlowAccount() && account.NameLocal == accountName);
		}

		/// <summary>
		/// With departments as columns, the cell's department is used alone, or null if no entity
		/// has that name. Without a filter, the chain or RMS department set is used. Otherwise the
		/// result is every non-deleted department whose local name is among the included filter
		/// values.
		/// </summary>
		private ISet<DepartmentEntity> GetDepartmentsFilter(PivotCellEventArgs e) {
			if (pivotGridFieldDepartment.Area == PivotArea.ColumnArea) {
				var departmentName = (string)e.GetFieldValue(pivotGridFieldDepartment);
				var department = EntityManager.INSTANCE.GetAllNotDeleted<DepartmentEntity>()
					.FirstOrDefault(d => d.NameLocal == departmentName);
				return department != null ? new HashSet<DepartmentEntity> {department} : null;
			}

			if (!pivotGridFieldDepartment.FilterValues.HasFilter) {
				return MultiDepartments.Instance.ChainOrRmsDepartmentsNullableSet();
			}

			var departmentNames = pivotGridFieldDepartment.FilterValues.ValuesIncluded.Cast<string>().ToHashSet();

			return EntityManager.INSTANCE.GetAllNotDeleted<DepartmentEntity>()
				.Where(d => departmentNames.Contains(d.NameLocal)).ToHashSet();
		}

		/// <summary>
		/// Same pattern as the department filter, but having no filter gives null, and ShowBlanks
		/// adds a null entry so rows without a conception are also matched.
		/// </summary>
		private ISet<Conception> GetConceptionsFilter(PivotCellEventArgs e) {
			if (pivotGridFieldConception.Area == PivotArea.ColumnArea) {
				var conceptionName = (string)e.GetFieldValue(pivotGridFieldConception);
				var conception = EntityManager.INSTANCE.GetAllNotDeleted<Conception>()
					.FirstOrDefault(c => c.NameLocal == conceptionName);
				return conception != null ? new HashSet<Conception> { conception } : null;
			}

			if (!pivotGridFieldConception.FilterValues.HasFilter) {
				return null;
			}

			var conceptions = new List<Conception>();
			if (pivotGridFieldConception.FilterValues.ShowBlanks) {
				conceptions.Add(null);
			}

			var conceptionNames = pivotGridFieldConception.FilterValues.ValuesIncluded.Cast<string>().ToHashSet();
			conceptions.AddRange(EntityManager.INSTANCE.GetAllNotDeleted<Conception>(conception => conceptionNames.Contains(conception.NameLocal)));

			return conceptions.ToHashSet();
		}

		/// <summary>
		/// Each drill-down row index points back into reportRecords. For each row, the deepest
		/// non-blank level among Category3, Category2 and Category1 is taken. Balance rows add a
		/// null name. With no names or more than two distinct names, the result is null. Otherwise
		/// the result holds every non-deleted category whose local name matches.
		/// </summary>
		private ISet<CashFlowCategory> GetCashFlowCategoriesFilter(PivotCellEventArgs e) {
			var ds = e.CreateDrillDownDataSource();
			var categoryNames = new HashSet<string>();
			for (var i = 0; i < ds.RowCount; i++) {
				var rec = reportRecords[ds[i].ListSourceRowIndex];
				var category = rec.Category1;
				if (!rec.Category3.IsNullOrWhiteSpace()) {
					category = rec.Category3;
				} else if (!rec.Category2.IsNullOrWhiteSpace()) {
					category = rec.Category2;
				}
				categoryNames.Add(category);
			}

			if (categoryNames.IsEmpty() || categoryNames.Count > 2) {
				return null;
			}

			var categories = EntityManager.INSTANCE.GetAllNotDeleted<CashFlowCategory>()
				.Where(category => categoryNames.Contains(category.NameLocal));

			return new HashSet<CashFlowCategory>(categories);
		}

		/// <summary>
		/// The same field set is used for loading and saving filters, so the filters saved here are
		/// the ones restored later.
		/// </summary>
		private IEnumerable<PivotGridField> FilterableFields => pivotReport.PivotGridFields.Where(@field => @field.CanFilter);
		#endregion
		#region Работа с настройками вкладки
		/// <summary>
		/// A saved CUSTOM period falls back to the current month, because only the period kind is
		/// stored and not its dates. Column order is reapplied only when grouping is on. Saved
		/// names that are missing or not in the column area are skipped, and the fields that are
		/// found get consecutive indexes.
		/// </summary>
		private void LoadTabSettings() {
			var defaultReportSettings = new CashFlowReportSettings {
				GroupByDepartments = false,
				GroupByConceptions = false,
				DatePeriod = DatePeriod.CURRENT_MONTH,
				ViewMode = ViewModeOlap
			};
			var savedSettings = new TabSettingsPersister<CashFlowReportSettings>(GetType().Name, defaultReportSettings).LoadSettings();

			ViewMode = savedSettings.ViewMode;

			periodControl.SetPeriod(savedSettings.DatePeriod != DatePeriod.CUSTOM ? savedSettings.DatePeriod : defaultReportSettings.DatePeriod);

			if (savedSettings.GroupByDepartments) {
				pivotGridFieldDepartment.Area = PivotArea.ColumnArea;
			}

			if (savedSettings.GroupByConceptions) {
				pivotGridFieldConception.Area = PivotArea.ColumnArea;
			}

			if (savedSettings.GroupByDepartments || savedSettings.GroupByConceptions) {
				var areaIndex = 0;
				foreach (var orderedFieldName in savedSettings.ColumnFieldsOrder) {
					var field = pivotReport.PivotGridFields.FirstOrDefault(f => f.FieldName == orderedFieldName);
					if (field != null && field.Area == PivotArea.ColumnArea) {
						field.AreaIndex = areaIndex++;
					}
				}
			}

			savedSettings.LoadFieldFilters(FilterableFields);
		}

		/// <summary>
		/// A period control with no named period is saved as CUSTOM, which LoadTabSettings later
		/// turns into the default period. Column order is stored only when departments or
		/// conceptions are grouped as columns.
		/// </summary>
		private void SaveTabSettings() {
			var settings = new CashFlowReportSettings {
				GroupByDepartments = pivotGridFieldDepartment.Area == PivotArea.ColumnArea,
				GroupByConceptions = pivotGridFieldConception.Area == PivotArea.ColumnArea,
				DatePeriod = periodControl.DatePeriod ?? DatePeriod.CUSTOM,
				ViewMode = ViewMode

			};

			if (settings.GroupByDepartments || settings.GroupByConceptions) {
				settings.ColumnFieldsOrder = pivotReport.PivotGridFields
					.Where(field => field.Area == PivotArea.ColumnArea)
					.OrderBy(field => field.AreaIndex)
					.Select(field => field.FieldName)
					.ToArray();
			}

			settings.SaveFieldFilters(FilterableFields);
			new TabSettingsPersister<CashFlowReportSettings>(GetType().Name, null).SaveSettings(settings);
		}

		/// <summary>
		/// Setting a new index goes through the radio group, whose SelectedIndexChanged handler
		/// applies the matching view mode to the grid.
		/// </summary>
		public int ViewMode {
			get { return radioGroupViewMode.SelectedIndex; }
			set { radioGroupViewMode.SelectedIndex = value; }
		}

		/// <summary>
		/// Saves the tab settings and always allows the tab to close.
		/// </summary>
		public bool CheckForClose() {
			SaveTabSettings();
			return true;
		}
		#endregion
	}
}
