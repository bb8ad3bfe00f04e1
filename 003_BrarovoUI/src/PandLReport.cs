/*
 * Builds a profit and loss report control. The user picks a period, a date granularity,
 * conceptions and departments, and orders the detail levels (conception, date, department) in a
 * checked list. RefreshData turns these choices into one accounting-service call, stores the
 * returned report and has the report control build the grid. PostProcessReport then regroups the
 * data columns under nested header bands, one layer per checked level, in list order. The cell
 * handlers reuse the stored report to open a cash book for the row's account and the clicked
 * column's interval. SetData loads the first data and starts watching period changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using BrarovoApp.Customer.MainWindow;

namespace Brarovo.UI
{
	public partial class PandLReport : XtraUserControl
	{
		/// <summary>
		/// Last report returned by the service. It stays null until the first successful refresh,
		/// and AllowLink and OpenCashBook resolve accounts and column metadata against it.
		/// </summary>
		private ProfitAndLossReport report;
		/// <summary>
		/// Level items are created in the constructor. checkRestaurant exists only for chains, and
		/// all three stay null at design time because the constructor returns early.
		/// </summary>
		private readonly CheckedListBoxItem checkEditDateDetalization;
		private readonly CheckedListBoxItem checkRestaurant;
		private readonly CheckedListBoxItem checkEditConceptions;

		public PandLReport()
		{
			InitializeComponent();
			// At design time the constructor stops here, so the level items and the data-bound
			// setup below are skipped.
			if (VsHelper.IsDesigntime)
			{
				return;
			}

			checkEditDateDetalization = new CheckedListBoxItem(
				PnLSelectionType.Date, Properties.Resources.PandLReportDateDetalization, CheckState.Unchecked);
			// The conception level starts checked and the date level unchecked, and conception is
			// added first, so a fresh control groups by conception only.
			checkEditConceptions = new CheckedListBoxItem(
				PnLSelectionType.Conception, Properties.Resources.PandLReportConceptionDetalization, CheckState.Checked);

			checkedListBoxControl.Items.AddRange(new[] { checkEditConceptions, checkEditDateDetalization });

			if (VisualConfiguration.INSTANCE.IsChain)
			{
				checkRestaurant = new CheckedListBoxItem(
					PnLSelectionType.Department, Properties.Resources.PandLReportDepartmentDetalization, CheckState.Unchecked);
				checkedListBoxControl.Items.Add(checkRestaurant);
			}

			// Only non-deleted conceptions are offered, all preselected. Deleted ones are appended
			// separately in RefreshData.
			listSelectorConception.Data = EntityManager.INSTANCE.GetAllNotDeleted<Conception>()
				.OrderByNameLocalNoConceptionAware()
				.ToList();
			listSelectorConception.SelectedData = listSelectorConception.Data;

			// улучшение мерцания отчета при перестроении AB-108
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
			UpdateStyles();

			FillCbDetail();

			periodControl.SetPeriod(DatePeriod.CURRENT_MONTH);

			excelExportControl.DataSource = reportControl.GridControl;
			// Chains start with the department chooser disabled, and
			// checkedListBoxControl_ItemCheck enables it when the department level is checked.
			// That level is checkable only in multi-department mode.
			if (VisualConfiguration.INSTANCE.IsChain)
			{
				brarovoCorporativeObjectsChooser.OnlyWorkingDepartments = true;
				brarovoCorporativeObjectsChooser.SetDefaultDepartmentsAndMode(true, true);
				brarovoCorporativeObjectsChooser.Enabled = false;
				checkRestaurant.Enabled = MultiDepartments.Instance.IsMultiDepartmentMode;
			}
			else
			{
				brarovoCorporativeObjectsChooser.Visible = false;
			}

			brarovoCorporativeObjectsChooser.AvailableTypes = new List<Type> { typeof(DepartmentEntity) };
		}

		#region Public Methods

		/// <summary>
		/// Loads the report and subscribes to period changes only on success. After a failed first
		/// load, later period edits do not highlight the refresh button.
		/// </summary>
		public bool SetData()
		{
			if (!RefreshData())
			{
				return false;
			}
			periodControl.PeriodChanged += periodControl_PeriodChanged;
			return true;
		}

		/// <summary>
		/// Resets granularity to the first DateDetalization value and applies the given period
		/// before loading.
		/// </summary>
		public bool SetData(DateTime from, DateTime to)
		{
			cbDetail.SelectedIndex = 0;
			periodControl.DateFrom = from;
			periodControl.DateTo = to;
			return SetData();
		}

		public void SetFocus()
		{
			reportControl.MainView.Focus();
		}
		#endregion

		#region Event Handlers

		private void PandLReport_Load(object sender, EventArgs e)
		{
			sbRefresh.NoChanged();
		}

		/// <summary>
		/// Enter and double-click share one rule: navigation happens only where AllowLink finds an
		/// existing account for the row.
		/// </summary>
		private void reportConrtol_CellPressEnter(object sender, BrarovoReport brarovoReport, ReportRow row, DataSetColumn column)
		{
			if (AllowLink(brarovoReport, row, column))
				OpenCashBook(row, column);
		}

		private void reportConrtol_CellDoubleClick(object sender, BrarovoReport brarovoReport, ReportRow row, DataSetColumn column)
		{
			if (AllowLink(brarovoReport, row, column))
				OpenCashBook(row, column);
		}

		private void sbRefresh_Click(object sender, EventArgs e)
		{
			RefreshData();
		}

		/// <summary>
		/// Makes the refresh button bold after a period change. SetData is the only place this
		/// handler is attached.
		/// </summary>
		private void periodControl_PeriodChanged()
		{
			sbRefresh.Appearance.Font = new System.Drawing.Font(sbRefresh.Appearance.Font, System.Drawing.FontStyle.Bold);
		}

		/// <summary>
		/// Recomputes editor availability from the current item states. The department chooser
		/// follows the department level (chains only), the granularity box follows the date level,
		/// and the conception selector and spread option follow the conception level.
		/// </summary>
		private void checkedListBoxControl_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
		{
			if (CompanySetup.IsChain)
			{
				brarovoCorporativeObjectsChooser.Enabled = checkRestaurant.CheckState == CheckState.Checked;
			}
			cbDetail.Enabled = checkEditDateDetalization.CheckState == CheckState.Checked;
			listSelectorConception.Enabled = checkSpreadReport.Enabled = checkEditConceptions.CheckState == CheckState.Checked;
		}

		/// <summary>
		/// Moves the selected level up one place, with wrapping. With three items, index 0 gives
		/// (0+3-1)%3 = 2, so the first item swaps with the last. Order matters because RefreshData
		/// sends levels in list order, outermost band first.
		/// </summary>
		private void buttonUp_Click(object sender, EventArgs e)
		{
			if (checkedListBoxControl.SelectedIndex != -1)
			{
				var oldIndex = checkedListBoxControl.SelectedIndex;
				var newIndex = (oldIndex + checkedListBoxControl.ItemCount - 1) % checkedListBoxControl.ItemCount;
				var oldItem = checkedListBoxControl.Items[checkedListBoxControl.SelectedIndex];
				checkedListBoxControl.Items[checkedListBoxControl.SelectedIndex] = checkedListBoxControl.Items[newIndex];
				checkedListBoxControl.Items[newIndex] = oldItem;
				checkedListBoxControl.SelectedIndex = newIndex;
			}
		}

		/// <summary>
		/// Mirror of buttonUp_Click that moves the level down. With three items, index 2 gives
		/// (2+1)%3 = 0.
		/// </summary>
		private void buttonDown_Click(object sender, EventArgs e)
		{
			if (checkedListBoxControl.SelectedIndex != -1)
			{
				var oldIndex = checkedListBoxControl.SelectedIndex;
				var newIndex = (oldIndex + 1) % checkedListBoxControl.ItemCount;
				var oldItem = checkedListBoxControl.Items[checkedListBoxControl.SelectedIndex];
				checkedListBoxControl.Items[checkedListBoxControl.SelectedIndex] = checkedListBoxControl.Items[newIndex];
				checkedListBoxControl.Items[newIndex] = oldItem;
				checkedListBoxControl.SelectedIndex = newIndex;
			}
		}
		#endregion

		/// <summary>
		/// Opens the cash book for the row's account, limited to the clicked column's dates and its
		/// conception and department. Columns that are not interval columns are ignored.
		/// </summary>
		private void OpenCashBook(ReportRow row, DataSetColumn column)
		{
			var accountIdNullable = FinancesUtil.GetAccountId(report, row);
			if (accountIdNullable != null && EntityManager.INSTANCE.Contains<Account>(accountIdNullable.Value))
			{
				var timeInterval = column as ProfitAndLossDataColumn;
				if (timeInterval == null)
					return;

				// With percentages on, each interval has two data columns, so the position is
				// halved to reach its metadata entry: column 5 maps to entry 2.
				var index = report.DataColumns.FindIndex(x => x.Equals(column));
				if (checkRevenuePercent.Checked)
					index = index / 2;

				Conception conception = null;
				DepartmentEntity department = null;
				// A position past the metadata list leaves conception and department null, and
				// both are passed on as null.
				if (index < report.ColumnsMetaInformation.Count)
				{
					var metaInformation = report.ColumnsMetaInformation[index];
					conception = metaInformation.Conception;
					department = metaInformation.Department;
				}
				var account = EntityManager.INSTANCE.Get<Account>(accountIdNullable.Value);
				// A column start equal to the minimum date, converted to local time, means the
				// column has no real start, so the period's start date is used instead.
				var fromDate = timeInterval.DateFrom.GetValueOrFakeDefault() == DateTimeUtils.MinDate.ToLocalTime()
					? periodControl.DateFrom : timeInterval.DateFrom.GetValueOrFakeDefault();
				var toDate = timeInterval.DateTo.GetValueOrFakeDefault();
				FinanceCommonInstance.INSTANCE.OpenCashBook(account, fromDate, toDate, conception, department);
			}
		}

		/// <summary>
		/// Serves the grid's AllowLink event and both navigation handlers. Only the row's account
		/// id is consulted; the report and column arguments are not.
		/// </summary>
		private bool AllowLink(BrarovoReport brarovoReport, ReportRow row, DataSetColumn column)
		{
			var accountIdNullable = FinancesUtil.GetAccountId(report, row);

			return accountIdNullable != null && EntityManager.INSTANCE.Contains<Account>(accountIdNullable.Value);
		}

		#region Refresh Data
		/// <summary>
		/// Items are added inside one update and the first is selected. SetData(from, to) relies on
		/// index 0 existing.
		/// </summary>
		private void FillCbDetail()
		{
			cbDetail.Properties.Items.BeginUpdate();
			cbDetail.Properties.Items.AddRange(DateDetalization.VALUES);
			cbDetail.SelectedIndex = 0;
			cbDetail.Properties.Items.EndUpdate();
		}

		/// <summary>
		/// Returns false when the service call fails. In that case the grid and the stored report
		/// keep their previous contents.
		/// </summary>
		private bool RefreshData()
		{
			var from = new DateInfo(periodControl.DateFrom);
			var to = new DateInfo(periodControl.DateTo);

			// With the conception level checked, only selected conceptions are sent; otherwise
			// every offered one is sent.
			var conceptions = (checkEditConceptions.CheckState == CheckState.Checked
				? listSelectorConception.SelectedData : listSelectorConception.Data).Cast<Conception>().ToList();
			// Deleted conceptions are always appended, whatever the selection.
			conceptions.AddRange(EntityManager.INSTANCE.GetAll<Conception>().Where(conception => conception.Deleted));

			// Levels follow the visual order of the checked items, not the order they were
			// checked. For example, Date listed above Conception yields [Date, Conception].
			var neededLevels = checkedListBoxControl.CheckedIndices.Cast<int>().OrderBy(x => x)
				.Select(x => (PnLSelectionType)((CheckedListBoxItem)checkedListBoxControl.Items[x]).Value).ToList();

			// An RMS setup with no level checked is grouped by department.
			if (neededLevels.Count == 0 && CompanySetup.IsRMS)
				neededLevels.Add(PnLSelectionType.Department);

			// True when the conception level is off or NoConception is among the selected
			// conceptions.
			bool deletedConceptionInIndeal = checkEditConceptions.CheckState == CheckState.Unchecked
				|| listSelectorConception.SelectedData.Cast<Conception>().SingleOrDefault(x => x.Equals(Conception.NoConception)) != null;

			var call = ServiceClientFactory.AccountingReportsService.SelectProfitAndLossByDateDepartmentConception(from, to,
				(DateDetalization)cbDetail.SelectedItem, null, GetDepartmentsFilter(), conceptions,
				checkSpreadReport.Checked, checkRevenuePercent.Checked, deletedConceptionInIndeal, true, neededLevels);

			var callHelper = new Common.AsyncCallHelper<ProfitAndLossReport>();
			if (callHelper.Call(call))
			{
				report = callHelper.Value;

				// Bands are hidden before building, so a report without metadata keeps plain
				// column headers. PostProcessReport switches to bands otherwise.
				reportControl.MainView.OptionsView.ShowBands = false;
				reportControl.MainView.OptionsView.ShowColumnHeaders = true;

				reportControl.BuildReport(report);

				if (report.ColumnsMetaInformation.Count != 0)
				{
					PostProcessReport(neededLevels, report.ColumnsMetaInformation, checkRevenuePercent.Checked);
				}

				// The export header always carries the period text, plus the granularity text only
				// when the date level is used.
				excelExportControl.HeaderDetails = new[]
				{
					periodControl.ToString(),
					neededLevels.Contains(PnLSelectionType.Date) ? string.Format(Brarovo.UI.Properties.Resources.PandLReportExcelExportDetailsMask, cbDetail.Text) : string.Empty
				};

				return true;
			}
			return false;
		}

		/// <summary>
		/// Replaces plain headers with a band tree. Data columns start at index 2, and each
		/// metadata entry owns one column, or two when percentages are on.
		/// </summary>
		private void PostProcessReport(List<PnLSelectionType> pnLSelectionTypes, List<DateDepartmentConceptionStructure> columnsMetaInformation, bool revenuePercent)
		{
			// Grid updates stay suspended for the whole rebuild and are resumed in finally, even
			// if band building throws.
			reportControl.GridControl.BeginUpdate();
			reportControl.MainView.BeginDataUpdate();

			try
			{
				reportControl.MainView.OptionsView.ShowBands = true;
				reportControl.MainView.OptionsView.ShowColumnHeaders = false;

				reportControl.MainView.OptionsPrint.PrintBandHeader = true;
				reportControl.MainView.OptionsPrint.PrintHeader = false;

				if (revenuePercent)
				{
					// With N meta entries and percentages on, data columns fill indexes 2 to 2N+1,
					// so the two trailing columns are 2N+2 and 2N+3. For N=3 that is 8 and 9, each
					// given its own band.
					BandedGridColumn bandedGridColumn1 = reportControl.MainView.Columns[columnsMetaInformation.Count * 2 + 3];
					BandedGridColumn bandedGridColumn2 = reportControl.MainView.Columns[columnsMetaInformation.Count * 2 + 2];
					GridBand gridBand3 = reportControl.MainView.Bands[2].Children.AddBand(bandedGridColumn2.Caption);
					GridBand gridBand4 = reportControl.MainView.Bands[2].Children.AddBand(bandedGridColumn1.Caption);
					gridBand3.Columns.Add(bandedGridColumn2);
					gridBand4.Columns.Add(bandedGridColumn1);
				}
				else
				{
					// Without percentages, data columns occupy 2 to N+1, so the trailing column is
					// N+2. For N=3 that is column 5, which goes under the last existing band.
					BandedGridColumn bandedGridColumn1 = reportControl.MainView.Columns[columnsMetaInformation.Count + 2];
					GridBand gridBand = reportControl.MainView.Bands[reportControl.MainView.Bands.Count - 1].Children.AddBand(bandedGridColumn1.Caption);
					gridBand.Columns.Add(bandedGridColumn1);
				}

				// selectors feed the equality test and toStrings the captions. A null conception
				// is captioned as NoConception, and dates use the short date format.
				var selectors = new Dictionary<PnLSelectionType, Func<DateDepartmentConceptionStructure, object>>
				{
					{ PnLSelectionType.Conception, x => x.Conception},
					{ PnLSelectionType.Department, x => x.Department},
					{ PnLSelectionType.Date, x => x.Date }
				};

				var toStrings = new Dictionary<PnLSelectionType, Func<DateDepartmentConceptionStructure, string>>
				{
					{ PnLSelectionType.Conception, x => x.Conception == null ? Conception.NoConception.NameLocal : x.Conception.NameLocal},
					{ PnLSelectionType.Department, x => x.Department.NameLocal},
					{ PnLSelectionType.Date, x => x.Date.GetValueOrFakeDefault().ToString("d")}
				};

				Dictionary<DateDepartmentConceptionStructure, GridBand> previousLevelBands = null;
				var conceptionIndex = pnLSelectionTypes.IndexOf(PnLSelectionType.Conception);
				// Pass i builds the bands of level i, grouping entries by their first i levels.
				for (int i = 1; i <= pnLSelectionTypes.Count; ++i)
				{
					var iLocalCopy = i;
					// Two structures match when each of the first i selected values is equal or
					// both are null. A null structure never matches, so the first entry always
					// opens a new band.
					Func<DateDepartmentConceptionStructure, DateDepartmentConceptionStructure, bool> structsAreEqual =
						(s1, s2) => pnLSelectionTypes.Take(iLocalCopy).Select(x =>
						{
							if (s1 == null || s2 == null)
								return false;
							var ss = selectors[x];
							return (ss(s1) == null && ss(s2) == null) || (ss(s1) != null && ss(s1).Equals(ss(s2)));
						}).Count(x => !x) == 0;

					// Only adjacent entries merge: a run of entries equal on the first i levels
					// shares one band, and every entry of the run maps to it. With levels
					// [Conception, Date] and entries (A,d1),(A,d2),(B,d1), pass 1 gives bands A
					// and B, and pass 2 gives d1, d2 and d1.
					var levelBands = columnsMetaInformation.Aggregate(
						new {Dictionary = new Dictionary<DateDepartmentConceptionStructure, GridBand>(), Structure = (DateDepartmentConceptionStructure) null},
						(x, y) =>
						{
							var areEqual = structsAreEqual(x.Structure, y);
							x.Dictionary[y] = areEqual ? 
								x.Dictionary[x.Structure] : reportControl.MainView.Bands.AddBand(toStrings[pnLSelectionTypes[i - 1]](y));
							// A band is struck out for a deleted conception only at the conception
							// level or deeper.
							x.Dictionary[y].AppearanceHeader.StrikeOutIf(
								(y.Conception != null && y.Conception.Deleted) && i - 1 >= conceptionIndex && conceptionIndex != -1);
							return new {x.Dictionary, Structure = y};
						}
						).Dictionary;

					// From the second pass on, each band becomes a child of its entry's band one
					// level up. The Contains check stops a band shared by a run from being added
					// more than once. In the example, d1 and d2 go under A, and the second d1 goes
					// under B.
					if (previousLevelBands != null)
					{
						foreach (var levelBand in levelBands)
						{
							var children = previousLevelBands[levelBand.Key].Children;
							if (!children.Contains(levelBand.Value))
							{
								children.Add(levelBand.Value);
							}
						}
					}

					previousLevelBands = levelBands;
				}

				// previousLevelBands now holds the deepest level, where data columns are placed by
				// metadata position.
				if (previousLevelBands != null)
				{
					// Drops the top-level band at position 1 before data columns are moved into
					// the new tree.
					reportControl.MainView.Bands.RemoveAt(1);
					for (var i = 0; i < columnsMetaInformation.Count; i++)
					{
						var currentStructue = columnsMetaInformation[i];

						// Если естьПер включены, то для каждого интервала под его заголовком будет по 2 колонки
						// иначе по 1 колонке
						if (revenuePercent)
						{


							// Entry i owns columns 2i+2 and 2i+3, so for i=1 these are columns 4
							// and 5.
							BandedGridColumn bandedGridColumn = reportControl.MainView.Columns[i * 2 + 2];
							BandedGridColumn bandedGridColumn2 = reportControl.MainView.Columns[i * 2 + 1 + 2];
							previousLevelBands[currentStructue].OptionsBand.AllowMove = false;
							previousLevelBands[currentStructue].Columns.Add(bandedGridColumn);
							// Если все группировки на одну больше, чем кол-во группировок если бы ЕстьПер был выключен
							GridBand masterBand1Data = previousLevelBands[currentStructue].ParentBand;
							int additionalLayerIfThereIsSingleDepartmentOrConception = pnLSelectionTypes.Count == 1 ? 1 : 0;
							// The percent column gets its own band right after the value band. At
							// the top level its position is 2i+2, shifted by one when only one
							// level is selected.
							var band = masterBand1Data == null ?
								reportControl.MainView.Bands.Insert(i * 2 + 2 + additionalLayerIfThereIsSingleDepartmentOrConception) :
								masterBand1Data.Children.Insert(previousLevelBands[currentStructue].Index + 1);
							band.AppearanceHeader.StrikeOutIf(currentStructue.Conception != null && currentStructue.Conception.Deleted);
							band.Caption = bandedGridColumn2.Caption;
							band.OptionsBand.AllowMove = false;
							band.Columns.Add(bandedGridColumn2);
						}
						else
						{
							// Entry i owns column i+2.
							previousLevelBands[currentStructue].Columns.Add(reportControl.MainView.Columns[i + 2]);
						}
					}
				}
			}
			finally
			{
				reportControl.MainView.EndDataUpdate();
				reportControl.GridControl.EndUpdate();
			}
		}

		/// <summary>
		/// Builds the department set sent to the service. It throws for a setup that is neither a
		/// chain nor an RMS.
		/// </summary>
		private HashSet<DepartmentEntity> GetDepartmentsFilter()
		{
			IEnumerable<DepartmentEntity> departments;
			if (CompanySetup.IsChain)
			{
				// Without the department level, chains use the working departments. With it, they
				// use the chooser's checked items.
				var chosenItems = checkRestaurant.CheckState != CheckState.Checked ?
					MultiDepartments.Instance.WorkingDepartmentsNullableList : brarovoCorporativeObjectsChooser.GetCheckedItems<DepartmentEntity>();
				departments = chosenItems;
			}
			else if (CompanySetup.IsRMS)
			{
				departments = new List<DepartmentEntity> { CompanySetup.INSTANCE.Department };
			}
			else
			{
				throw new BrarovoException("Unexpected type of CompanySetup. IsChain and IsRMS were expected");
			}
			// A null list is passed on as null. Otherwise the set collapses duplicate departments.
			if (departments == null) return null;
			return new HashSet<DepartmentEntity>(departments);
		}
		#endregion
	}
}
