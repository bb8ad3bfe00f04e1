/*
 * Loads a balance report for the chosen period, date detail and departments, shows it in
 * reportControl, and lets the user open the cash book from account cells or the P&L report from
 * the net-income row. Refresh calls InitData, which stores the result in report and the requested
 * departments in curReportDepartments. It also attaches change handlers that make the refresh
 * button bold until the next refresh. Link checks, cash-book opening and the Excel header all read
 * the state left by the last InitData call.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Common;
using Brarovo.Common.Extensions;

namespace Brarovo.UI
{
	public partial class BalanceSheetGrid : DevExpress.XtraEditors.XtraUserControl
	{
		#region fields

		/// <summary>
		/// Maps the detail combo's item index to a detalization. FillCbDetail fills both in the
		/// same order, so index 0 is TOTAL_ONLY and index 6 is YEAR.
		/// </summary>
		private readonly Dictionary<int, Data.DateDetalization> detalizationMap = new Dictionary<int, Data.DateDetalization>();
		/// <summary>
		/// The last report loaded successfully; it is null until the first success. Links are
		/// resolved against it rather than against the grid's event argument.
		/// </summary>
		private Data.BalanceReport report;
		/// <summary>
		/// Departments sent with the last request. They are passed on to the cash book and listed
		/// in the Excel header.
		/// </summary>
		private ISet<Data.DepartmentEntity> curReportDepartments;
		/// <summary>
		/// Font this control created for the refresh button, kept so it can be disposed when
		/// replaced.
		/// </summary>
		private Font refreshButtonFont;

		#endregion

		#region ctor

		public BalanceSheetGrid()
		{
			InitializeComponent();

			SetStyle(ControlStyles.UserPaint |
			         ControlStyles.AllPaintingInWmPaint |
			         ControlStyles.DoubleBuffer,
			         true);

			UpdateStyles();

			// Must run before any InitData call, because InitData indexes detalizationMap by the
			// combo selection.
			FillCbDetail();

			periodControl.SetPeriod(Data.DatePeriod.CURRENT_MONTH);
			excelExportControl.DataSource = reportControl.GridControl;
			cbDepartmentsFilter.OnlyWorkingDepartments = true;
			cbDepartmentsFilter.AvailableTypes = new List<System.Type>
			{
				typeof(Data.DepartmentEntity),
			};
			cbDepartmentsFilter.SetDefaultDepartmentsAndMode(true, true);

			// The department filter is only hidden in RMS setups; InitData still asks it for
			// departments.
			if (Brarovo.Common.CompanySetup.IsRMS)
			{
			    labelDepartmentsFilter.Visible = false;
			    cbDepartmentsFilter.Visible = false;
			}
		}

		#endregion

		#region events

		private void BalanceSheetGrid_Load(object sender, EventArgs e)
		{
			sbRefresh.NoChanged();
		}

		private void reportControl_CellPressEnter(object sender, Data.BrarovoReport report, Data.ReportRow row, Data.DataSetColumn column)
		{
			if (AllowLink(report, row, column)) OpenCashBook(this.report, row, column);
		}

		private void reportControl_CellDoubleClick(object sender, Data.BrarovoReport report, Data.ReportRow row, Data.DataSetColumn column)
		{
			if (AllowLink(report, row, column)) OpenCashBook(this.report, row, column);
		}

		/// <summary>
		/// Requires a BalanceDataColumn. The net-income row opens P&amp;L; rows whose id is a known
		/// Account open that account's cash book; all other rows do nothing.
		/// </summary>
		private void OpenCashBook(Data.TreeReport report, Data.ReportRow row, Data.DataSetColumn column)
		{
			var column1 = column as Data.BalanceDataColumn;
			if(column1 == null) return;

			var id = FinancesUtil.GetAccountId(report, row);

			if (report is Data.BalanceReport && id == ((Data.BalanceReport)report).NetIncomeRowId.GetValueOrFakeDefault())
			{
				// сахар для скрытия продолжительного отчета по расходам и преходом в наиболее детальный отчет о прибылях и убытках
				DateTime from;
				// A column starting at MinDate, compared in local time, has no real start, so the
				// period control's From date is used instead.
				from = column1.DateFrom.GetValueOrFakeDefault() == Brarovo.Common.DateTimeUtils.MinDate.ToLocalTime() ? periodControl.DateFrom : column1.DateFrom.GetValueOrFakeDefault();
				var to = column1.DateTo.GetValueOrFakeDefault();
				Common.FinanceCommonInstance.INSTANCE.OpenPnLReport(from, to);
				return;
			}

			if (!IsAccountId(id))
				return;

			var from1 = column1.DateFrom.GetValueOrFakeDefault() == Brarovo.Common.DateTimeUtils.MinDate.ToLocalTime()?periodControl.DateFrom:column1.DateFrom.GetValueOrFakeDefault();
			var to1 = column1.DateTo.GetValueOrFakeDefault();

			var account = Framework.Data.EntityManager.INSTANCE.Get<Data.Account>(id.Value);

			Common.FinanceCommonInstance.INSTANCE.OpenCashBook(account, from1, to1, curReportDepartments);
		}

		/// <summary>
		/// False both for a null id and for an id that EntityManager does not hold as an Account.
		/// </summary>
		private static bool IsAccountId(Guid? id)
		{
			return id.HasValue && Framework.Data.EntityManager.INSTANCE.Contains<Data.Account>(id.Value);
		}

		/// <summary>
		/// Account rows are always linkable, and otherwise only the net-income row is. The id is
		/// read from the stored report, while the net-income check uses the report passed in.
		/// </summary>
		private bool AllowLink(Data.BrarovoReport report, Data.ReportRow row, Data.DataSetColumn column)
		{
			var accId = FinancesUtil.GetAccountId(this.report, row);	
			if (!IsAccountId(accId))
				return report is Data.BalanceReport && accId == ((Data.BalanceReport)report).NetIncomeRowId.GetValueOrFakeDefault();
			return true;
		}

		#endregion

		#region data

		private void FillCbDetail()
		{
			cbDetail.Properties.Items.BeginUpdate();

			cbDetail.Properties.Items.Add(Properties.Resources.BalanceSheetGridTotalPeriod);
			detalizationMap.Add(0, Data.DateDetalization.TOTAL_ONLY);

			cbDetail.Properties.Items.Add(Properties.Resources.BalanceSheetGridDay);
			detalizationMap.Add(1, Data.DateDetalization.DAY);

			cbDetail.Properties.Items.Add(Properties.Resources.BalanceSheetGridWeek);
			detalizationMap.Add(2, Data.DateDetalization.WEEK);

			cbDetail.Properties.Items.Add(Properties.Resources.BalanceSheetGridHalfMonth);
			detalizationMap.Add(3, Data.DateDetalization.HALF_MONTH);

			cbDetail.Properties.Items.Add(Properties.Resources.BalanceSheetGridMonth);
			detalizationMap.Add(4, Data.DateDetalization.MONTH);

			cbDetail.Properties.Items.Add(Properties.Resources.BalanceSheetGridQuarter);
			detalizationMap.Add(5, Data.DateDetalization.QUARTER);

			cbDetail.Properties.Items.Add(Properties.Resources.BalanceSheetGridYear);
			detalizationMap.Add(6, Data.DateDetalization.YEAR);

			// Set before the SelectedIndexChanged handler exists, so this does not bold the
			// refresh button.
			cbDetail.SelectedIndex = 0;

			cbDetail.Properties.Items.EndUpdate();
		}

		private void sbRefresh_Click(object sender, EventArgs e)
		{
			InitData();
			SetRefreshButtonFontStyle(FontStyle.Regular);
		}

		public bool InitData()
		{
			// Falls back to the total-period item for an index missing from the map, such as -1
			// when nothing is selected.
			if(!detalizationMap.ContainsKey(cbDetail.SelectedIndex))
			  cbDetail.SelectedIndex = 0;

			var detalization = detalizationMap[cbDetail.SelectedIndex];

			var dateFrom = new Data.DateInfo(periodControl.DateFrom);
			var dateTo = new Data.DateInfo(periodControl.DateTo);

			// Assigned before the call, so a failed load still replaces the departments while
			// report and the grid keep their old data.
			curReportDepartments = cbDepartmentsFilter.GetDepartmentsToRequest();

			var request = Data.ServiceClientFactory.AccountingReportsService.SelectBalance(dateTo,
				curReportDepartments, detalization, dateFrom);

			var call = new Common.AsyncCallHelper<Data.BalanceReport>();

			// The false result reaches BalanceSheetGridTab.LoadData. Change handlers are first
			// attached here, so edits made before the first successful load do not bold the
			// button.
			if (call.Call(request))
			{
				var res = call.Value;
				report = res;
				reportControl.BuildReport(res);
				// These handlers are attached after every successful load; any earlier
				// subscription is removed first so each handler stays attached once.
				periodControl.PeriodChanged -= periodControl_PeriodChanged;
				periodControl.PeriodChanged += periodControl_PeriodChanged;
				cbDetail.SelectedIndexChanged -= cbDetail_SelectedIndexChanged;
				cbDetail.SelectedIndexChanged += cbDetail_SelectedIndexChanged;

				return true;
			}
			return false;
		}

		#endregion

		/// <summary>
		/// Derives a new font from the button's current one with the given style. Afterwards it
		/// disposes only the font this method created last time; the first call has none to
		/// dispose.
		/// </summary>
		private void SetRefreshButtonFontStyle(FontStyle fontStyle)
		{
			var previousFont = refreshButtonFont;
			refreshButtonFont = new Font(sbRefresh.Appearance.Font, fontStyle);
			sbRefresh.Appearance.Font = refreshButtonFont;
			if (previousFont != null)
				previousFont.Dispose();
		}

		private void periodControl_PeriodChanged()
		{
			SetRefreshButtonFontStyle(FontStyle.Bold);
		}

		private void cbDetail_SelectedIndexChanged(object sender, EventArgs e)
		{
			SetRefreshButtonFontStyle(FontStyle.Bold);
		}

		private void excelExportControl_BeforeExport()
		{
			// Header lines: period text, the detail label with its choice, and department names
			// sorted by NameLocal. Before any load, the filter's checked departments are used.
			excelExportControl.HeaderDetails = new[]
			{
				periodControl.ToString(),
				$"{label4.Text}: {cbDetail.Text}",
				string.Format(
					Properties.Resources.DepartmentsListFormatString,
					(curReportDepartments ?? cbDepartmentsFilter.GetCheckedItems<Data.DepartmentEntity>().AsEnumerable())
					.OrderBy(d => d.NameLocal)
					.AsString()),
			};
		}

		/// <summary>
		/// While checked, the corporative objects chooser is enabled and the detail combo is
		/// disabled.
		/// </summary>
		private void checkRestaurant_CheckedChanged(object sender, EventArgs e)
		{
			brarovoCorporativeObjectsChooser.Enabled = checkRestaurant.Checked;
			cbDetail.Enabled = !checkRestaurant.Checked;
		}
	}
}
