/*
 * Shows a yearly budget as an editable pivot grid of plan, fact, last-year fact and difference
 * columns, with rows grouped by department, conception, categories and runtime account fields.
 * Data and all business rules come through the public delegate properties: SetData builds the
 * account row fields and binds the records, grid events route edits and summaries back through
 * those delegates, and Save, refresh and close go through the OK/Cancel/Apply panel. The
 * isPivotGridUpdating flag, set only between BeginUpdatePivotGridBudget and
 * EndUpdatePivotGridBudget, suppresses single-row summaries and tree-mode rebuilds while the grid
 * is being reshaped. The isChanged flag, together with the permission checks, decides which
 * buttons and editors are enabled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.PivotGrid;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraPivotGrid;
using Brarovo.Common;
using Brarovo.Common.BudgetFlow;
using Brarovo.Common.Utils;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.Controls.BrarovoPivotGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Properties;

using log4net;

namespace Brarovo.Finances.BudgetFlow
{
	internal class BudgetView : CommonBudgetView, IYearBudgetView, IBudgetView, ICheckForClose, IBrarovoRefreshOkCancelApply, IBrarovoRefresh, IBrarovoOkCancelApply
	{
		/// <summary>
		/// Key under which the pivot layout is loaded in SetData and saved on cancel or close.
		/// </summary>
		private const string UniqueLayoutName = "YearBudgetPivotGrid";
		/// <summary>
		/// Category fields in positional order; LoadData matches index i with the department
		/// category whose Number equals i, so the order must stay 1 to 5.
		/// </summary>
		private readonly List<PivotGridField> categoryFields = new List<PivotGridField>();
		/// <summary>
		/// Maps data field Name to the column type passed to the cell-value and editability
		/// delegates; fields missing from it, such as the difference columns, are summed locally in
		/// CustomSummary.
		/// </summary>
		private readonly Dictionary<string, EBudgetColumnType> fieldNameToColumnTypeMap = new Dictionary<string, EBudgetColumnType>();
		private static readonly ILog Log = LogFactory.Instance.GetLogger(typeof(BudgetView));
		/// <summary>
		/// Hides rows whose plan and fact values are zero while its Enable flag, driven by the
		/// hide-zero checkbox, is set.
		/// </summary>
		private readonly ZeroFieldValueCellFilter zeroFieldValueCellFilter;
		private readonly BudgetPermissions budgetPermissions;
		/// <summary>
		/// True when there are unsaved edits; read by the OK/Apply enabling and by CheckForClose.
		/// </summary>
		private bool isChanged;
		/// <summary>
		/// True only while the grid is inside BeginUpdatePivotGridBudget/EndUpdatePivotGridBudget;
		/// lets CustomSummary and EnableTreeMode skip work during bulk changes.
		/// </summary>
		private bool isPivotGridUpdating;

        public BudgetView(BudgetPermissions budgetPermissions)
        {
            this.InitializeComponent();
			this.budgetPermissions = budgetPermissions;

			// The filter needs the grid and both the plan and fact fields, so it is built after
			// InitializeComponent has created them.
			this.zeroFieldValueCellFilter = new ZeroFieldValueCellFilter(this.pivotGridBudget, fieldPlanValue, fieldFactValue);

			this.categoryFields.Add(this.fieldCategory1);
			this.categoryFields.Add(this.fieldCategory2);
			this.categoryFields.Add(this.fieldCategory3);
			this.categoryFields.Add(this.fieldCategory4);
			this.categoryFields.Add(this.fieldCategory5);

			// These assignments run before any delegate is set, so the handlers only reshape the
			// grid and do not mark the budget changed.
			this.checkEditShowFact.Checked = false;
			this.checkEditShowFactLastYear.Checked = false;
			this.checkEditShowDifference.Checked = false;

			this.panelRefreshOkCancelApply.Invoker = this;
			this.excelExportControl.DataSource = this.pivotGridBudget;
			// SetDate is still null here, so the ValueChanged handler does nothing.
			this.dateTimePickerYear.Value = DateTime.Now;

			//Департаменты в форме бюджета для RMS не настраиваются, в этом нет необходимости
			if (CompanySetup.IsRMS)
			{
				this.categoryFields.ForEach(cf => cf.Visible = false);
			}
			// Keys are field Names, which must match the Name values assigned in
			// InitializeComponent for lookups in the grid events to succeed.
			this.fieldNameToColumnTypeMap.Add(this.fieldPlanValue.Name, EBudgetColumnType.Plan);
			this.fieldNameToColumnTypeMap.Add(this.fieldPlanPercentValue.Name, EBudgetColumnType.PercentPlan);
			this.fieldNameToColumnTypeMap.Add(this.fieldFactValue.Name, EBudgetColumnType.Fact);
			this.fieldNameToColumnTypeMap.Add(this.fieldFactPercentValue.Name, EBudgetColumnType.PercentFact);
			this.fieldNameToColumnTypeMap.Add(this.fieldFactValueLastYear.Name, EBudgetColumnType.FactLastYear);

			// Layout saving stays off except inside SaveLayout.
			this.pivotGridBudget.IsSaveLayout = false;

			// The total-count filter is added before the zero-value filter, so it is first in
			// CellFilters.
			this.pivotGridBudget.CellFilters.Add(new TotalCountCellFilter { Enable = true });
			this.pivotGridBudget.CellFilters.Add(this.zeroFieldValueCellFilter);

			// Sets month or quarter grouping of the date field to match the initial quarter
			// checkbox state.
			this.UpdateDateFromFieldFormat();
        }

		/// <summary>
		/// Loads one budget into the view: sets header controls, adds one row-area field per
		/// account level after the existing row fields, binds the records, restores the saved
		/// layout and then marks the budget changed only when it is new or a copy.
		/// </summary>
		public void SetData(DateTime date, string comment, DocumentStatus status, bool isNew, bool isCopy, string budgetName,
			List<UnboundRowField> fields, BindingList<BudgetRecord> records)
		{
			// Start time for the elapsed UI loading time written to the console below.
			var time = DateTime.Now;

			// Setting these controls fires their change handlers, which can mark the budget
			// changed; the SetChanged call at the end of this method sets the final state.
			this.memoExEditComment.EditValue = comment;
			this.dateTimePickerYear.Value = date;
			this.checkEditProcessed.Checked = (status == DocumentStatus.PROCESSED);
			try
			{
				this.BeginUpdatePivotGridBudget();

				// AreaIndex of the last existing row field; Last() throws on an empty row area,
				// which lands in the catch below and is shown as an error.
				var lastPivotGridBudgetArea = this.pivotGridBudget.GetFieldsByArea(PivotArea.RowArea).Last().AreaIndex;

				foreach (UnboundRowField field in fields)
				{
					var customField = new PivotGridCustomTotal();
					customField.Format.FormatString = "n2";
					customField.Format.FormatType = FormatType.Numeric;
					customField.SummaryType = PivotSummaryType.Custom;

					// Account fields are unbound string fields whose UnboundFieldName comes from
					// the record's unbound name; IsAccountField and GetAccountFieldIndex later
					// read it back as an integer.
					var accountField = new PivotGridField(field.UnboundName, PivotArea.RowArea);
					accountField.Caption = field.Caption;
					accountField.Name = "field" + field.Caption;
					// AllowDrag false is what FieldAreaChanging uses to find the first account
					// field, and AllowExpand false is what HiddenExpandAll uses to expand it.
					accountField.Options.AllowDrag = DefaultBoolean.False;
					accountField.Options.AllowExpand = DefaultBoolean.False;
					accountField.Options.AllowSort = DefaultBoolean.False;
					accountField.UnboundFieldName = field.UnboundName;
					// A non-null Tag marks the field for CustomUnboundFieldData to fill.
					accountField.Tag = field.UnboundName;
					accountField.UnboundType = DevExpress.Data.UnboundColumnType.String;
					// Places account levels right after the fixed row fields; for example, with
					// the last row field at index 1, an account field with AreaIndex 0 goes to
					// index 2.
					accountField.AreaIndex = lastPivotGridBudgetArea + field.AreaIndex + 1;
					accountField.TotalsVisibility = PivotTotalsVisibility.CustomTotals;
					accountField.MinWidth = 32;
					accountField.CustomTotals.Add(customField);

					this.pivotGridBudget.Fields.Add(accountField);
				}

				this.pivotGridBudget.DataSource = records;

				this.WriteMemoryInfo("After DataSource");

				// The layout is loaded after the dynamic fields and data exist so that saved
				// settings can apply to them.
				this.LoadLayout();
			}
			catch (Exception ex)
			{
				GuiUtil.ShowErrorMessage(this, ex.Message);
				Log.Error(ex.Message, ex);
			}
			finally
			{
				this.EndUpdatePivotGridBudget();

				this.WriteMemoryInfo("After EndUpdate");

				if (CompanySetup.IsChain)
				{
					this.fieldConceptionName.CollapseAll();
				}

				// Subtracting the start ticks from now and wrapping the result in a DateTime
				// formats the elapsed time as hours, minutes, seconds and milliseconds.
				Console.WriteLine(@"UI Loading time: {0:HH:mm:ss.fff}", new DateTime(DateTime.Now.Ticks - time.Ticks));

				// Deferred until queued messages are processed, so best fit, color reset and
				// checkbox sync see the grid as laid out after EndUpdate.
				this.pivotGridBudget.BeginInvoke((MethodInvoker)(() =>
				{
					var bestFitTime = DateTime.Now;
					this.pivotGridBudget.BestFit(PivotArea.DataArea);
					this.RestorePivotFieldColors();
					// The layout may have changed field visibility, so the checkboxes are resynced
					// to it without firing their handlers.
					this.UpdateCheckEditsByPivotLayout();
					// Index 1 selects tree mode; setting it fires the radio group handler.
					this.radioGroupViewMode.SelectedIndex = 1;
					
					Console.WriteLine(@"Best fit time: {0:HH:mm:ss.fff}", new DateTime(DateTime.Now.Ticks - bestFitTime.Ticks));
				}));
			}

			this.SetCurrencyFormatForField(this.fieldPlanValue);
			this.SetCurrencyFormatForField(this.fieldFactValue);
			this.SetCurrencyFormatForField(this.fieldFactValueLastYear);
			this.SetCurrencyFormatForField(this.fieldDifferenceValue);

			// Overrides any change flag set by the control handlers above: only a new or copied
			// budget starts out as changed.
			this.SetChanged(isNew || isCopy);

			this.UpdateTabCaption();
		}

		/// <summary>
		/// Pair with EndUpdatePivotGridBudget, normally in try/finally, so the updating flag cannot
		/// stay set.
		/// </summary>
		private void BeginUpdatePivotGridBudget()
		{
			this.isPivotGridUpdating = true;
			this.pivotGridBudget.BeginUpdate();
		}

		private void EndUpdatePivotGridBudget()
		{
			// EndUpdate runs before the flag is cleared, so summaries computed during EndUpdate
			// still see the updating state.
			this.pivotGridBudget.EndUpdate();
			this.isPivotGridUpdating = false;
		}
			   
 		/// <summary>
 		/// Reloads records for the refresh button; takes the show-last-year flag and the Guids of
 		/// the included departments and returns the new data source.
 		/// </summary>
 		public Func<bool, IEnumerable<Guid>, BindingList<BudgetRecord>> FillBudgetFacts { get; set; }
		public Action<string> SetComment { get; set; }
		public Action<DateTime> SetDate { get; set; }
		public Action<DocumentStatus> SetStatus { get; set; }
		public Func<bool> IsDeleted { get; set; }
		public Action<IEnumerable<DepartmentEntity>, Guid, bool> InitModel { get; set; }
		public Action UpdateView { get; set; }
		public Func<bool> SaveBudget { get; set; }
		public Func<string, string> GetTabCaption { get; set; }
		/// <summary>
		/// Supplies the value of an account field for a record, given the field's unbound name and
		/// the list row index.
		/// </summary>
		public Func<string, int, BrarovoPivotGridCellValue> GetUnboundRowCellValue { get; set; }
		/// <summary>
		/// Returns a summary value for an account index, total kind, source row indexes and column
		/// type; CustomSummary invokes it directly, so it is expected to be assigned before the
		/// grid computes totals.
		/// </summary>
		public Func<int, BudgetTotalType, IList<int>, EBudgetColumnType, double> GetCellValue { get; set; }
		/// <summary>
		/// Records a manual edit of a single leaf cell, given its source row index and whether a
		/// value or a percent was typed.
		/// </summary>
		public Action<int, BudgetPlanItemValueType> UpdateRowCell { get; set; }
		/// <summary>
		/// Records a manual edit of a custom total cell, given the account index, the covered rows,
		/// the value kind and the entered number.
		/// </summary>
		public Action<int, IList<int>, BudgetPlanItemValueType, double> UpdateTotalRowCell { get; set; }
		public Func<IList<int>, BudgetPlanItemValueType> GetBudgetPlanItemValueType { get; set; }
		public Action<double, List<int>> CalculatePlanFromLastYear { get; set; }
		public Func<int, List<int>, EBudgetColumnType, bool> IsManualTotalPlanValue { get; set; }
		public Func<int, List<int>, EBudgetColumnType, bool> IsEditableCell { get; set; }
		public Action<int, List<int>, EBudgetColumnType> CancelManualTotalPlanValue { get; set; }
		public Action FieldFilterChanged { get; set; }
		public Action<string, bool> LogMemoryInfo { get; set; }
		public Action Close { get; set; }
		public Func<int, bool> CheckEditorValue { get; set; }
                
        /// <summary>
        /// Sets category captions from stored department categories, lets the model initialize,
        /// then refreshes through UpdateData and returns its result.
        /// </summary>
        public bool LoadData(IEnumerable<DepartmentEntity> workingDepartments, Guid id, bool copy)
		{
			var categories = new List<DepartmentCategory>(EntityManager.INSTANCE.GetAllNotDeleted<DepartmentCategory>());
			for (var i = 0; i < 5; ++i)
			{
				// Categories whose Number is outside 0 to 4 are ignored; fields with no matching
				// category keep their designer caption.
				var category = categories.Find(delegate(DepartmentCategory c) { return c.Number == i; });
				if (category != null)
				{
					this.categoryFields.ElementAt(i).Caption = category.NameLocal;
				}
			}

			if (this.InitModel != null)
			{
				this.InitModel(workingDepartments, id, copy);
			}

			return this.UpdateData();
        }

		/// <summary>
		/// Writes the period label and selected year as the header line of the Excel export.
		/// </summary>
		private void excelExportControl_BeforeExport()
		{
			this.excelExportControl.HeaderDetails = new[] { string.Format("{0}: {1}", this.labelPeriod.Text, this.dateTimePickerYear.Value.Year) };
		}

		/// <summary>
		/// Shows or hides the fact value and fact percent columns together and, when shown, places
		/// them right after the plan percent column.
		/// </summary>
		private void checkEditShowFact_CheckedChanged(object sender, EventArgs e)
		{
			Action beginUpdateAction = () =>
			{
				this.fieldFactValue.Visible = this.fieldFactPercentValue.Visible = this.checkEditShowFact.Checked;
				if (this.checkEditShowFact.Checked)
				{
					this.fieldFactValue.AreaIndex = this.fieldPlanPercentValue.AreaIndex + 1;
					this.fieldFactPercentValue.AreaIndex = this.fieldFactValue.AreaIndex + 1;
				}
			};

			// Best fit runs after EndUpdate and deferred through BeginInvoke, so it measures the
			// columns as rebuilt.
			Action endUpdateAction = () =>
			{
				if (this.checkEditShowFact.Checked)
				{
					this.pivotGridBudget.BeginInvoke((MethodInvoker)(() =>
					{
						this.pivotGridBudget.BestFit(PivotArea.ColumnArea);
					}));
				}
			};

			this.UpdateAction(beginUpdateAction, endUpdateAction);
		}

		/// <summary>
		/// When the last-year column is shown it takes the difference column's index if that column
		/// is visible, otherwise the slot after the last visible data field.
		/// </summary>
		private void checkEditShowFactLastYear_CheckedChanged(object sender, EventArgs e)
		{
			Action updateAction = () =>
			{
				this.fieldFactValueLastYear.Visible = this.checkEditShowFactLastYear.Checked;
				if (this.checkEditShowFactLastYear.Checked)
				{
					this.fieldFactValueLastYear.AreaIndex = this.fieldDifferenceValue.Visible ? this.fieldDifferenceValue.AreaIndex : this.GetLastVisibleDataAreaIndex() + 1;
				}
			};

			Action endUpdateAction = () =>
			{
				if (this.checkEditShowFactLastYear.Checked)
				{
					this.pivotGridBudget.BeginInvoke((MethodInvoker)(() =>
					{
						this.pivotGridBudget.BestFit(PivotArea.ColumnArea);
					}));
				}
			};

			this.UpdateAction(updateAction, endUpdateAction);
		}

		/// <summary>
		/// Shows or hides the four difference columns; when shown, each is placed after the current
		/// last visible data field, which is recomputed on every loop step.
		/// </summary>
		private void checkEditShowDifference_CheckedChanged(object sender, EventArgs e)
		{
			List<PivotGridField> fields = new List<PivotGridField>();

			try
			{
				this.BeginUpdatePivotGridBudget();
				fields = new List<PivotGridField>() { fieldDifferenceValue, fieldDifferenceAbsPercentValue, fieldDifferencePercentValue, fieldDifferenceLastYearAbsPercentValue };
				fields.ForEach(f => f.Visible = this.checkEditShowDifference.Checked);
			}
			finally
			{
				// Positions are set in finally so the new columns get an index even if making them
				// visible threw.
				if (this.checkEditShowDifference.Checked)
				{
					for (var i = 0; i < fields.Count; i++)
					{
						fields[i].AreaIndex = this.GetLastVisibleDataAreaIndex() + i + 1;
					}
				}

				this.EndUpdatePivotGridBudget();

				if (this.checkEditShowDifference.Checked)
				{
					this.pivotGridBudget.BeginInvoke((MethodInvoker)(() =>
					{
						this.pivotGridBudget.BestFit(PivotArea.ColumnArea);
					}));
				}
			}
		}

		/// <summary>
		/// While SetDate is unset, as during construction, the change is not forwarded and does not
		/// mark the budget changed.
		/// </summary>
		private void dateTimePickerYear_ValueChanged(object sender, EventArgs e)
		{
			if (this.SetDate != null)
			{
				this.SetDate(this.dateTimePickerYear.Value);
				this.SetChanged(true);
				// Forces the pivot to recompute values for the new year.
				this.pivotGridBudget.RefreshData();

				if (this.fieldFactValue.Visible || this.fieldFactValueLastYear.Visible)
				{
					this.pivotGridBudget.BeginInvoke((MethodInvoker)(() =>
					{
						this.pivotGridBudget.BestFit(PivotArea.ColumnArea);
					}));
				}
			}
		}

		private void memoExEditComment_EditValueChanged(object sender, EventArgs e)
		{
			if (this.SetComment != null)
			{
				this.SetComment(memoExEditComment.EditValue.ToString());
				this.SetChanged(true);
			}
		}

		private void checkEditProcessed_CheckedChanged(object sender, EventArgs e)
		{
			// The status is not forwarded when the budget is deleted in a replicated setup.
			if (this.SetStatus != null && !IsDeletedInReplicatingRms())
			{
				this.SetStatus(this.checkEditProcessed.Checked ? DocumentStatus.PROCESSED : DocumentStatus.OPENED);
				this.SetChanged(true);
			}
		}

		private void checkEditColumnTotalsLocation_CheckedChanged(object sender, EventArgs e)
		{
			// Checked puts column totals near their group, unchecked puts them far.
			this.pivotGridBudget.OptionsView.ColumnTotalsLocation = this.checkEditColumnTotalsLocation.Checked ? PivotTotalsLocation.Near : PivotTotalsLocation.Far;
		}

		/// <summary>
		/// Switches the date field between month and quarter grouping while keeping the filter
		/// selection, converting each selected month to its quarter or each quarter to its three
		/// months.
		/// </summary>
		private void checkEditQuarter_CheckedChanged(object sender, EventArgs e)
		{
			// The conversion works on the list of included values, so an excluded-style filter is
			// inverted first.
			if (this.fieldDateFrom.FilterValues.FilterType == PivotFilterType.Excluded)
			{
				this.fieldDateFrom.FilterValues.InvertFilterType();
			}

			var filterValues = this.fieldDateFrom.FilterValues.Values;
			this.fieldDateFrom.FilterValues.Clear();
			this.UpdateDateFromFieldFormat();

			if (this.checkEditQuarter.Checked)
			{
				foreach (var filterValue in filterValues)
				{
					// Month to quarter: month 5 gives (5 - 1) / 3 + 1 = 2; duplicates from months
					// of the same quarter are skipped.
					var quarter = ((int) filterValue - 1) / 3 + 1;

					if (!this.fieldDateFrom.FilterValues.Contains(quarter))
					{
						this.fieldDateFrom.FilterValues.Add(quarter);
					}
				}
			}
			else
			{
				foreach (var filterValue in filterValues)
				{
					// Quarter to months: quarter 2 gives startMonth 3, so months 4, 5 and 6 are
					// included.
					var startMonth = ((int) filterValue - 1) * 3;
					this.fieldDateFrom.FilterValues.Add(startMonth + 1);
					this.fieldDateFrom.FilterValues.Add(startMonth + 2);
					this.fieldDateFrom.FilterValues.Add(startMonth + 3);
				}
			}

			// Quarter mode turns off plan editing through CanInputValues, so permissions are
			// reapplied after the switch.
			this.UpdateViewByPermissions();

			this.HiddenExpandAll();
		}

		private void radioGroupViewMode_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.EnableTreeMode(this.radioGroupViewMode.SelectedIndex == 1);
		}

		private void checkEditHideZeroPlanAndFactRows_CheckedChanged(object sender, EventArgs e)
		{
			// When tree mode is on it is enabled again so the grid rebuilds with the filter change
			// applied.
			this.zeroFieldValueCellFilter.Enable = this.checkEditHideZeroPlanAndFactRows.Checked;
			if (this.pivotGridBudget.TreeMode)
			{
				EnableTreeMode(true);
			}
		}

		/// <summary>
		/// Asks for a percent and passes it, with every source row index from the grid's
		/// drill-down, to CalculatePlanFromLastYear; the grid is refreshed only if there were rows,
		/// but the budget is marked changed whenever the dialog returned OK and the delegate is
		/// set.
		/// </summary>
		private void btnCalculatePlanFromLastYear_Click(object sender, EventArgs e)
		{
			using (var calculatePlanFromLastYearPercentDialog = new LastYearPlanPercentDialog())
			{
				if (calculatePlanFromLastYearPercentDialog.ShowDialog() == DialogResult.OK && CalculatePlanFromLastYear != null)
				{
					var drillDownDataSource = pivotGridBudget.CreateDrillDownDataSource();
					var indexList = GetIndexList(drillDownDataSource);
					if (indexList.Any())
					{
						CalculatePlanFromLastYear(Convert.ToDouble(calculatePlanFromLastYearPercentDialog.Percent), indexList);
						pivotGridBudget.RefreshData();
						pivotGridBudget.BestFit(PivotArea.ColumnArea);
					}
					this.SetChanged(true);
				}
			}
		}

		private void pivotGridBudget_FieldFilterChanged(object sender, PivotFieldEventArgs e)
		{
			if (this.FieldFilterChanged != null)
			{
				this.FieldFilterChanged();
			}
		}

		/// <summary>
		/// Handles an edit of a plan or plan percent cell: a single leaf row gets the typed value
		/// written into the source row and is passed to UpdateRowCell, while a custom total row is
		/// passed with all its rows to UpdateTotalRowCell.
		/// </summary>
		private void pivotGridBudget_EditValueChanged(object sender, EditValueChangedEventArgs e)
		{
			var drillDownDataSource = e.CreateDrillDownDataSource();
			var planIsEdited = e.DataField == this.fieldPlanValue;
			var planPercentIsEdited = e.DataField == this.fieldPlanPercentValue;
			var updateRows = new List<int>(drillDownDataSource.RowCount);

			if ((planIsEdited || planPercentIsEdited) && drillDownDataSource.RowCount > 0)
			{
				for (var rowIndex = 0; rowIndex < drillDownDataSource.RowCount; rowIndex++)
				{
					if (drillDownDataSource.RowCount == 1 && e.RowValueType == PivotGridValueType.Value)
					{
						// Only a cell backed by exactly one value row is written directly; totals
						// are left to the delegate.
						drillDownDataSource[rowIndex][e.DataField] = Convert.ToDouble(e.Editor.EditValue);
					}
					updateRows.Add(drillDownDataSource[rowIndex].ListSourceRowIndex);
				}

				try
				{
					if (this.UpdateRowCell != null && drillDownDataSource.RowCount == 1 && e.RowValueType == PivotGridValueType.Value)
					{
						// Plan edits are recorded as manual values and plan percent edits as
						// manual percents.
						this.UpdateRowCell(updateRows[0], planIsEdited ? BudgetPlanItemValueType.MANUAL_VALUE : BudgetPlanItemValueType.МANUAL_PERCENT);
					}
					else if (this.UpdateTotalRowCell != null && e.RowValueType == PivotGridValueType.CustomTotal)
					{
						this.UpdateTotalRowCell(GetAccountFieldIndex(e.RowField), updateRows, planIsEdited ? BudgetPlanItemValueType.MANUAL_VALUE : BudgetPlanItemValueType.МANUAL_PERCENT, Convert.ToDouble(e.Editor.EditValue));
					}

					this.SetChanged(true);

					pivotGridBudget.BeginInvoke((MethodInvoker)(() =>
					{
						this.pivotGridBudget.BestFit(PivotArea.ColumnArea);
					}));
				}
				catch (Exception ex)
				{
					// On failure the previous value is written back over the collected rows and
					// the message is shown as information, not as an error.
					for (var i = 0; i < updateRows.Count; i++)
					{
						drillDownDataSource[i][e.DataField] = Convert.ToDouble(e.Editor.OldEditValue);
					}
					GuiUtil.ShowInfoMessage(this, ex.Message);
				}
			}
		}

		/// <summary>
		/// Supplies values for all custom summaries: mapped columns get their value from
		/// GetCellValue, other visible data fields are summed over their drill-down rows.
		/// </summary>
		private void pivotGridBudget_CustomSummary(object sender, PivotGridCustomSummaryEventArgs e)
		{
			try
			{
				var drillDownDataSource = e.CreateDrillDownDataSource();
				// Single-row cells are skipped while the grid is being reshaped, leaving their
				// value unset until the update ends.
				if (drillDownDataSource.RowCount == 1 && this.isPivotGridUpdating)
				{
					return;
				}

				//Hack, для колонок
				//Суммарные поля (столбцы)
				EBudgetColumnType columnType;
				// Hidden data fields get no custom value.
				if (e.DataField != null && this.fieldNameToColumnTypeMap.TryGetValue(e.DataField.Name, out columnType) && e.DataField.Visible)
				{
					var rowIndex = GetAccountFieldIndex(e.RowField);
					e.CustomValue = GetCellValue(rowIndex, GetBudgetTotalType(e), GetIndexList(drillDownDataSource), columnType);
				}
				else if (e.DataField != null && e.DataField.Visible)
				{
					//Обычные поля (строки)
					double value = 0;
					foreach (PivotDrillDownDataRow row in drillDownDataSource)
					{
						// Null and pivot error values count as 0, so a row with no data does not
						// break the sum.
						value += row[e.DataField] == null || row[e.DataField] is PivotErrorValue ? 0 : (double)row[e.DataField];
					}
					e.CustomValue = value;
				}
			}
			catch (Exception)
			{
				// Any failure closes the current tab without the unsaved-data check and then
				// rethrows.
				TabManager.INSTANCE.DeleteCurrentTabWithNoCheck();
				throw;
			}
		}

		/// <summary>
		/// Draws plan cells in dark red when they hold manual input: leaf plan percent cells whose
		/// rows were entered as a percent, and account total cells whose total was entered by hand.
		/// </summary>
		private void pivotGridBudget_CustomDrawCell(object sender, PivotCustomDrawCellEventArgs e)
		{
			try
			{
				EBudgetColumnType columnType;
				if (e.DataField == null || !this.fieldNameToColumnTypeMap.TryGetValue(e.DataField.Name, out columnType))
				{
					return;
				}
				if (columnType == EBudgetColumnType.Plan || columnType == EBudgetColumnType.PercentPlan)
				{
					var indexList = GetIndexList(e.CreateDrillDownDataSource());

					if (columnType == EBudgetColumnType.PercentPlan && e.ColumnValueType == PivotGridValueType.Value && this.GetBudgetPlanItemValueType != null && this.GetBudgetPlanItemValueType(indexList) == BudgetPlanItemValueType.МANUAL_PERCENT)
					{
						e.Appearance.ForeColor = Color.DarkRed;
					}

					// Grand total columns are never highlighted as manual totals.
					if (e.RowValueType == PivotGridValueType.CustomTotal && e.ColumnValueType != PivotGridValueType.GrandTotal && this.IsManualTotalPlanValue != null && this.IsManualTotalPlanValue(GetAccountFieldIndex(e.RowField), indexList, columnType))
					{
						e.Appearance.ForeColor = Color.DarkRed;
					}
				}
			}
			catch (Exception)
			{
				TabManager.INSTANCE.DeleteCurrentTabWithNoCheck();
				throw;
			}
		}

		private void pivotGridBudget_CustomUnboundFieldData(object sender, CustomFieldDataEventArgs e)
		{
			try
			{
				// Only fields with a Tag, which SetData sets on account fields, get their values
				// from the delegate.
				if (this.GetUnboundRowCellValue != null && e.Field.Tag != null)
				{
					e.Value = this.GetUnboundRowCellValue(e.Field.UnboundFieldName, e.ListSourceRowIndex);
				}
			}
			catch (Exception)
			{
				TabManager.INSTANCE.DeleteCurrentTabWithNoCheck();
				throw;
			}
		}

		/// <summary>
		/// Allows editing only for plain value cells on an account row, and then only if
		/// IsEditableCell approves the focused cell.
		/// </summary>
		private void pivotGridBudget_ShowingEditor(object sender, CancelPivotCellEditEventArgs e)
		{
			if (e.RowValueType == PivotGridValueType.GrandTotal || e.ColumnValueType != PivotGridValueType.Value || !IsAccountField(e.RowField))
			{
				e.Cancel = true;
				return;
			}
			if (this.IsEditableCell != null)
			{
				var cell = this.pivotGridBudget.Cells.FocusedCell;
				var pivotCellInfo = this.pivotGridBudget.Cells.GetCellInfo(cell.X, cell.Y);
				var indexList = GetIndexList(pivotCellInfo.CreateDrillDownDataSource());
				// The indexer expects the focused cell's data field to be one of the five mapped
				// columns.
				var columnType = this.fieldNameToColumnTypeMap[pivotCellInfo.DataField.Name];

				e.Cancel = !this.IsEditableCell(GetAccountFieldIndex(pivotCellInfo.RowField), indexList, columnType);
			}
		}

		private void pivotGridBudget_CustomCellValue(object sender, PivotCellValueEventArgs e)
		{
			// Empty cells show as 0 rather than blank.
			if (e.Value == null || e.Value == DBNull.Value)
			{
				e.Value = 0;
			}
		}

		/// <summary>
		/// Keeps account fields at the end of the row area: a field may not be dropped into the row
		/// area after the first non-draggable row field.
		/// </summary>
		private void pivotGridBudget_FieldAreaChanging(object sender, PivotAreaChangingEventArgs e)
		{
			// The first row field with dragging disabled is the first account field added by
			// SetData; without one the bound is index 0.
			var dragField = this.pivotGridBudget.GetFieldsByArea(PivotArea.RowArea).FirstOrDefault(f => f.Options.AllowDrag == DefaultBoolean.False);
			var boundIndex = dragField != null ? dragField.AreaIndex : 0;

			if (e.Field.Area == PivotArea.RowArea)
			{
				// A field already in the row area leaves a gap when moved, shifting later fields
				// down by one; for example, with the first account field at index 2 the bound
				// becomes 1.
				boundIndex--;
			}

			if (e.NewArea == PivotArea.RowArea && e.NewAreaIndex > boundIndex)
			{
				e.Allow = false;
			}
		}

		/// <summary>
		/// Moving department or conception fields changes whether plan input is allowed, so
		/// permissions are reapplied and account fields re-expanded.
		/// </summary>
		private void pivotGridBudget_FieldAreaChanged(object sender, PivotFieldEventArgs e)
		{
			this.UpdateViewByPermissions();

			this.HiddenExpandAll();
		}

		/// <summary>
		/// Expanding changes the visible structure, so tree mode is reapplied to match the radio
		/// group.
		/// </summary>
		private void pivotGridBudget_FieldValueExpanded(object sender, PivotFieldValueEventArgs e)
		{
			this.EnableTreeMode(this.radioGroupViewMode.SelectedIndex == 1);
		}

		private void pivotGridBudget_FieldExpandedAll(object sender, FieldExpandedEventArgs e)
		{
			this.EnableTreeMode(this.radioGroupViewMode.SelectedIndex == 1);
		}

		private void pivotGridBudget_FieldValueDisplayText(object sender, PivotFieldDisplayTextEventArgs e)
		{
			if (e.Field == this.fieldDepartmentName || e.Field == this.fieldConceptionName)
			{
				// The display text appears to hold several values; part 0 is shown, and part 1 is
				// read as a department Guid in OnBrarovoRefresh.
				e.DisplayText = GetDepartmentValue(e.DisplayText, 0);
			}
		}

		/// <summary>
		/// On right-click over an account custom total cell of a plan or plan percent column that
		/// holds a manual total, shows a popup menu with one item that cancels the manual value.
		/// </summary>
		private void pivotGridBudget_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				var pivotGridControl = (BrarovoPivotGrid)sender;
				// Hit testing needs client coordinates, so the screen mouse position is converted
				// first.
				var windowsCoordinate = pivotGridControl.PointToClient(MousePosition);
				var hit = pivotGridControl.CalcHitInfo(windowsCoordinate);
				if (hit.HitTest == PivotGridHitTest.Value && hit.CellInfo.RowValueType == PivotGridValueType.CustomTotal && hit.CellInfo.ColumnValueType != PivotGridValueType.GrandTotal && IsAccountField(hit.CellInfo.RowField))
				{
					var indexList = GetIndexList(hit.CellInfo.CreateDrillDownDataSource());
					var columnType = this.fieldNameToColumnTypeMap[hit.CellInfo.DataField.Name];
					if ((columnType == EBudgetColumnType.Plan || columnType == EBudgetColumnType.PercentPlan) && this.IsManualTotalPlanValue != null && this.CancelManualTotalPlanValue != null)
					{
						if (this.IsManualTotalPlanValue(GetAccountFieldIndex(hit.CellInfo.RowField), indexList, columnType))
						{
							// The menu is rebuilt each time so only the item for this cell is
							// offered.
							this.popupMenu.ItemLinks.Clear();
							var cancelManualPlanValueButton = new BarButtonItem();
							cancelManualPlanValueButton.Caption = Resources.BudgetViewCancelManualPlanValue;
							// The handler captures this cell's rows and column type, so the cancel
							// applies to the cell that was clicked.
							cancelManualPlanValueButton.ItemClick += (o, args) =>
							{
								this.CancelManualTotalPlanValue(GetAccountFieldIndex(hit.CellInfo.RowField), indexList, columnType);
								this.pivotGridBudget.RefreshData();
							};
							cancelManualPlanValueButton.Manager = this.barManager;

							this.popupMenu.AddItem(cancelManualPlanValueButton);
							this.popupMenu.ShowPopup(MousePosition);
						}
					}
				}
			}
		}

		private void checkEditSetScrollGridMode_CheckedChanged(object sender, EventArgs e)
		{
			// Checked scrolls only the cells area horizontally; unchecked scrolls the whole
			// control.
			this.pivotGridBudget.OptionsBehavior.HorizontalScrolling = this.checkEditSetScrollGridMode.Checked ? PivotGridScrolling.CellsArea : PivotGridScrolling.Control;
		}

		private void WriteMemoryInfo(string message)
		{
			if (this.LogMemoryInfo != null)
			{
				this.LogMemoryInfo(message, false);
			}
		}

		/// <summary>
		/// Sets each checkbox from the current grid layout with its handler detached, so syncing
		/// does not move or rebuild columns again.
		/// </summary>
		private void UpdateCheckEditsByPivotLayout()
		{
			this.checkEditShowFact.CheckedChanged -= this.checkEditShowFact_CheckedChanged;
			this.checkEditShowFact.Checked = this.fieldFactValue.Visible && this.fieldFactPercentValue.Visible;
			this.checkEditShowFact.CheckedChanged += this.checkEditShowFact_CheckedChanged;

			this.checkEditShowFactLastYear.CheckedChanged -= this.checkEditShowFactLastYear_CheckedChanged;
			this.checkEditShowFactLastYear.Checked = this.fieldFactValueLastYear.Visible;
			this.checkEditShowFactLastYear.CheckedChanged += this.checkEditShowFactLastYear_CheckedChanged;

			this.checkEditShowDifference.CheckedChanged -= this.checkEditShowDifference_CheckedChanged;
			this.checkEditShowDifference.Checked = this.fieldDifferenceValue.Visible
										 && this.fieldDifferenceAbsPercentValue.Visible
										 && this.fieldDifferencePercentValue.Visible
										 && this.fieldDifferenceLastYearAbsPercentValue.Visible;
			this.checkEditShowDifference.CheckedChanged += this.checkEditShowDifference_CheckedChanged;
			
			this.checkEditColumnTotalsLocation.CheckedChanged -= this.checkEditColumnTotalsLocation_CheckedChanged;
			this.checkEditColumnTotalsLocation.Checked = this.pivotGridBudget.OptionsView.ColumnTotalsLocation == PivotTotalsLocation.Near;
			this.checkEditColumnTotalsLocation.CheckedChanged += this.checkEditColumnTotalsLocation_CheckedChanged;

			this.checkEditQuarter.CheckedChanged -= this.checkEditQuarter_CheckedChanged;
			// Quarter mode is read from the date field's grouping interval, since the loaded
			// layout may have changed it.
			this.checkEditQuarter.Checked = this.fieldDateFrom.GroupInterval == PivotGroupInterval.DateQuarter;
			this.checkEditQuarter.CheckedChanged += this.checkEditQuarter_CheckedChanged;
		}

		private void RestorePivotFieldColors()
		{
			// Хак для сброса цветных ячеек.
			// В DevExpress геттеры объекта Appearance.Cell создают новый объект, если его нет с теми приколами, которые были заданы в конструкторе,
			// например, в результате "фильтрации по цвету" объект Appearance.Cell у PivotGridField может потеряться,
			// в результате свойство Appearance.Cell.BackColor создаст новый объект, что повлечет не тому цвету в другие ячейки или ошибкам при отрисовке. 

			var resources = new System.ComponentModel.ComponentResourceManager(typeof(BudgetView));
			// A missing resource falls back to Color.Empty.
			this.fieldFactValue.Appearance.Cell.BackColor = (Color)(resources.GetObject("fieldFactValue.Appearance.Cell.BackColor") ?? Color.Empty);
			this.fieldFactPercentValue.Appearance.Cell.BackColor = (Color)(resources.GetObject("fieldFactPercentValue.Appearance.Cell.BackColor") ?? Color.Empty);
			this.fieldFactValueLastYear.Appearance.Cell.BackColor = (Color)(resources.GetObject("fieldFactValueLastYear.Appearance.Cell.BackColor") ?? Color.Empty);
			this.fieldDifferenceValue.Appearance.Cell.BackColor = (Color)(resources.GetObject("fieldDifferenceValue.Appearance.Cell.BackColor") ?? Color.Empty);
			this.fieldDifferencePercentValue.Appearance.Cell.BackColor = (Color)(resources.GetObject("fieldDifferencePercentValue.Appearance.Cell.BackColor") ?? Color.Empty);
			this.fieldDifferenceAbsPercentValue.Appearance.Cell.BackColor = (Color)(resources.GetObject("fieldDifferenceAbsPercentValue.Appearance.Cell.BackColor") ?? Color.Empty);
			this.fieldDifferenceLastYearAbsPercentValue.Appearance.Cell.BackColor = (Color)(resources.GetObject("fieldDifferenceLastYearAbsPercentValue.Appearance.Cell.BackColor") ?? Color.Empty);
		}

		/// <summary>
		/// Collects the source list row index of each drill-down row; an empty drill-down gives an
		/// empty list.
		/// </summary>
		private List<int> GetIndexList(PivotDrillDownDataSource ds)
		{
			var result = new List<int>();
			for (var row = 0; row < ds.RowCount; row++)
			{
				result.Add(ds[row].ListSourceRowIndex);
			}
			return result;
		}

		/// <summary>
		/// Classifies a summary cell by which of its row and column fields are null and whether
		/// each is the last field of its area; for example, with three row fields and no column
		/// field, a row field at AreaIndex 2 gives ColumnGrandTotal and one at index 1 gives
		/// ColumnIntermediateTotal.
		/// </summary>
		private BudgetTotalType GetBudgetTotalType(PivotGridCustomSummaryEventArgs e)
		{
			BudgetTotalType result;
			if (e.ColumnField == null && e.RowField == null)
			{
				result = BudgetTotalType.GrandTotal;
			}
			else if (e.ColumnField == null)
			{
				result = e.RowField.AreaIndex == this.pivotGridBudget.GetFieldsByArea(PivotArea.RowArea).Count - 1 ? BudgetTotalType.ColumnGrandTotal : BudgetTotalType.ColumnIntermediateTotal;
			}
			else if (e.RowField == null)
			{
				result = e.ColumnField.AreaIndex == this.pivotGridBudget.GetFieldsByArea(PivotArea.ColumnArea).Count - 1 ? BudgetTotalType.RowGrandTotal : BudgetTotalType.RowIntermediateTotal;
			}
			else if (e.ColumnField.AreaIndex != this.pivotGridBudget.GetFieldsByArea(PivotArea.ColumnArea).Count - 1)
			{
				result = BudgetTotalType.IntermediateTotal;
			}
			else
			{
				result = e.RowField.AreaIndex != this.pivotGridBudget.GetFieldsByArea(PivotArea.RowArea).Count - 1 ? BudgetTotalType.FinalTotal : BudgetTotalType.FinalFinalTotal;
			}

			return result;
		}

		/// <summary>
		/// Runs the first action inside a grid update and the second after the update ends, even if
		/// the first throws.
		/// </summary>
		private void UpdateAction(Action afterBeginUpdateAction, Action afterEndUpdateAction)
		{
			try
			{
				this.BeginUpdatePivotGridBudget();
				afterBeginUpdateAction();
			}
			finally
			{
				this.EndUpdatePivotGridBudget();
				afterEndUpdateAction();
			}
		}

		/// <summary>
		/// Account fields are recognized by an UnboundFieldName that parses as an integer.
		/// </summary>
		private bool IsAccountField(PivotGridField field)
		{
			int result;
			return (field != null && int.TryParse(field.UnboundFieldName, out result));
		}

		/// <summary>
		/// Returns the integer held in the account field's UnboundFieldName, or 0 when the field is
		/// null or not an account field.
		/// </summary>
		private int GetAccountFieldIndex(PivotGridField field)
		{
			int result;
			if ((field != null && int.TryParse(field.UnboundFieldName, out result)))
			{
				return result;
			}

			return 0;
		}

		/// <summary>
		/// Max throws on an empty sequence, so at least one data field must be visible.
		/// </summary>
		private int GetLastVisibleDataAreaIndex()
		{
			return this.pivotGridBudget.GetFieldsByArea(PivotArea.DataArea).Where(f => f.Visible).Max(f => f.AreaIndex);
		}

		private void EnableTreeMode(bool enable)
		{
			if (!this.isPivotGridUpdating)
			{
				pivotGridBudget.EnableTreeMode(enable);
			}
		}

		/// <summary>
		/// Plan values can be typed only when both department and conception are row fields, months
		/// are shown rather than quarters, and the user has edit permission.
		/// </summary>
		private bool CanInputValues()
		{
			return this.fieldDepartmentName.Area == PivotArea.RowArea
				&& this.fieldConceptionName.Area == PivotArea.RowArea
				&& !this.checkEditQuarter.Checked
				&& this.HasPermission();
		}

		private bool HasPermission()
		{
			// Edit rights need CanEdit and either an unprocessed budget or full permission, and
			// never apply to a budget deleted in a replicated setup.
			return ((this.budgetPermissions.CanEdit && !this.checkEditProcessed.Checked) || (this.budgetPermissions.CanEdit && this.budgetPermissions.FullPermission)) && !IsDeletedInReplicatingRms();
		}

		private bool IsDeletedInReplicatingRms()
		{
			return CompanySetup.IsReplicationConfigured && IsDeleted != null && IsDeleted();
		}

		/// <summary>
		/// Applies permissions to the plan editors, header controls and buttons; OK and Apply are
		/// enabled only when there are unsaved changes.
		/// </summary>
		private bool UpdateViewByPermissions()
		{
			this.fieldPlanValue.Options.AllowEdit = this.fieldPlanPercentValue.Options.AllowEdit = this.CanInputValues();
			// Period, comment and processed flag are read-only whenever replication is configured.
			this.checkEditProcessed.Enabled = this.dateTimePickerYear.Enabled = this.memoExEditComment.Enabled = this.HasPermission() && !CompanySetup.IsReplicationConfigured;
			this.btnCalculatePlanFromLastYear.Enabled = this.HasPermission();
			this.panelRefreshOkCancelApply.ButtonOK.Enabled = this.panelRefreshOkCancelApply.ButtonApply.Enabled = this.HasPermission() && this.isChanged;

			// The return value tells OnBrarovoRefresh whether the view may stay open.
			return this.budgetPermissions.CanView;
		}

		/// <summary>
		/// Account fields cannot be expanded by the user, so they are expanded programmatically
		/// after any structural change.
		/// </summary>
		private void HiddenExpandAll()
		{
			this.pivotGridBudget.Fields.Cast<PivotGridField>().Where(field => field.Options.AllowExpand == DefaultBoolean.False)
				.ForEach(field => field.ExpandAll());
		}

		/// <summary>
		/// Returns true after UpdateView runs or after an error has been shown and logged; returns
		/// false only when UpdateView is not set.
		/// </summary>
		private bool UpdateData()
		{
			var badResult = false;
			try
			{
				if (this.UpdateView != null)
				{
					this.UpdateView();
					
					this.UpdateViewByPermissions();

					this.HiddenExpandAll();

					badResult = true;
				}
			}
			catch (Exception ex)
			{
				GuiUtil.ShowErrorMessage(this, ex.Message);
				Log.Error(ex.Message, ex);
				badResult = true;
			}
			return badResult;
		}

		private void UpdateTabCaption()
		{
			if (this.GetTabCaption != null)
			{
				// The year picker's custom format string is what GetTabCaption receives.
				TabManager.INSTANCE.SetCurrentTabCaption(this.GetTabCaption(this.dateTimePickerYear.CustomFormat));
			}
		}

		/// <summary>
		/// Quarter mode groups the date field by quarter and shows plain numbers; month mode groups
		/// by month and shows the full month name.
		/// </summary>
		private void UpdateDateFromFieldFormat()
		{
			if (this.checkEditQuarter.Checked)
			{
				this.fieldDateFrom.ValueFormat.FormatType = FormatType.Numeric;
				this.fieldDateFrom.ValueFormat.FormatString = String.Empty;
				this.fieldDateFrom.GroupInterval = PivotGroupInterval.DateQuarter;
			}
			else
			{
				this.fieldDateFrom.ValueFormat.FormatType = FormatType.DateTime;
				this.fieldDateFrom.ValueFormat.FormatString = "MMMM";
				this.fieldDateFrom.GroupInterval = PivotGroupInterval.DateMonth;
			}
		}

		/// <summary>
		/// Saves through SaveBudget and then either closes through OnBrarovoCancel or updates the
		/// tab caption; after a successful save an open budget list tab is reloaded and, when
		/// closing, selected.
		/// </summary>
		private void Save(bool close)
		{
			if (this.SaveBudget != null)
			{
				// The flag is cleared before saving. If the save fails it is set again.
				this.SetChanged(false);
				var saved = this.SaveBudget();
				if (!saved)
				{
					this.SetChanged(true);
				}
				if (saved & close)
				{
					this.OnBrarovoCancel();
				}
				else
				{
					this.UpdateTabCaption();
				}
				if (saved && TabManager.INSTANCE.ContainsTab("budgetListTab"))
				{
					var budgetListView = TabManager.INSTANCE.GetControlById("budgetListTab") as BudgetListView;
					if (budgetListView != null)
					{
						budgetListView.LoadData();
					}
					if (close)
					{
						TabManager.INSTANCE.AddOrSelectPage(budgetListView, "", "budgetListTab", null);
					}
				}
			}
		}

		/// <summary>
		/// The panel's Changed flag is raised only when the user may edit, while isChanged keeps
		/// the raw state for CheckForClose.
		/// </summary>
		private void SetChanged(bool changed)
		{
			this.isChanged = changed;
			this.panelRefreshOkCancelApply.Changed = changed && this.HasPermission();

			this.UpdateViewByPermissions();
		}

		/// <summary>
		/// The grid is disposed only when a Close delegate is set, right after it runs.
		/// </summary>
		private void CloseView()
		{
			if (this.Close != null)
			{
				this.Close();

				this.pivotGridBudget.Dispose();
			}
		}

		private void LoadLayout()
		{
			this.pivotGridBudget.LoadLayout(UniqueLayoutName);
		}

		/// <summary>
		/// IsSaveLayout is on only while the layout is written and is turned off again even if
		/// saving throws.
		/// </summary>
		private void SaveLayout()
		{
			try
			{
				this.pivotGridBudget.IsSaveLayout = true;
				
				this.pivotGridBudget.SaveLayout(UniqueLayoutName);
			}
			finally
			{
				this.pivotGridBudget.IsSaveLayout = false;
			}
		}

		/// <summary>
		/// Closes the view and its tab when viewing is not permitted; otherwise reloads facts for
		/// the departments included in the department filter and marks the budget changed.
		/// </summary>
		public void OnBrarovoRefresh()
		{
			if (!this.UpdateViewByPermissions())
			{
				this.CloseView();
				TabManager.INSTANCE.DeleteCurrentTabWithNoCheck();
				return;
			}

			if (this.FillBudgetFacts != null)
			{
				try
				{
					this.pivotGridBudget.BeginUpdate();

					// Part 1 of each filter value's text is parsed as a Guid, so every included
					// value must carry one.
					var departments = this.fieldDepartmentName.FilterValues.ValuesIncluded.Select(v => new Guid(GetDepartmentValue(v.ToString(), 1)));
					this.pivotGridBudget.DataSource = this.FillBudgetFacts(this.checkEditShowFactLastYear.Checked, departments);
				}
				finally
				{
					this.pivotGridBudget.EndUpdate();
				}

				this.pivotGridBudget.BeginInvoke((MethodInvoker)(() =>
				{
					this.pivotGridBudget.BestFit(PivotArea.ColumnArea);
				}));

				// The bold refresh button is turned off for the SetChanged call and turned back on
				// afterwards.
				this.panelRefreshOkCancelApply.SetRefreshButtonBold = false;
				this.SetChanged(true);
				this.panelRefreshOkCancelApply.SetRefreshButtonBold = true;
			}
		}

		public void OnBrarovoOk()
		{
			this.Save(true);
		}

		/// <summary>
		/// Saves the layout, closes the view and removes the tab without asking about unsaved data.
		/// </summary>
		public void OnBrarovoCancel()
		{
			this.SaveLayout();
			this.CloseView();
			TabManager.INSTANCE.DeleteCurrentTabWithNoCheck();
		}

		public void OnBrarovoApply()
		{
			this.Save(false);
		}

		/// <summary>
		/// Returns true and closes the view when there are no unsaved changes or the user agrees to
		/// discard them; otherwise keeps the view open.
		/// </summary>
		public bool CheckForClose()
		{
			var result = !this.isChanged || GuiUtil.ContinueWithUnsavedData(this) == DialogResult.Yes;

			if (result)
			{
				this.SaveLayout();
				this.CloseView();
			}

			return result;
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
		protected Brarovo.UI.Common.ExcelExportControl excelExportControl;
		private System.Windows.Forms.DateTimePicker dateTimePickerYear;
		private System.Windows.Forms.Label labelPeriod;
		private System.Windows.Forms.Label labelComment;
		protected DevExpress.XtraEditors.MemoExEdit memoExEditComment;
		protected DevExpress.XtraEditors.CheckEdit checkEditProcessed;
		protected Brarovo.UI.Common.BrarovoRefreshOkCancelApplyPanel panelRefreshOkCancelApply;
		protected DevExpress.XtraEditors.CheckEdit checkEditShowFact;
		protected DevExpress.XtraEditors.CheckEdit checkEditShowDifference;
		/// <summary>
		/// The pivot grid shown in the view; its events drive editing, summaries and coloring.
		/// </summary>
		private Brarovo.UI.Common.Controls.BrarovoPivotGrid.BrarovoPivotGrid pivotGridBudget;
		private DevExpress.XtraPivotGrid.PivotGridField fieldDateFrom;
		private DevExpress.XtraPivotGrid.PivotGridField fieldDepartmentName;
		private DevExpress.XtraPivotGrid.PivotGridField fieldPlanValue;
		private DevExpress.XtraPivotGrid.PivotGridField fieldFactValue;
		private DevExpress.XtraPivotGrid.PivotGridField fieldDifferenceValue;
		private DevExpress.XtraPivotGrid.PivotGridField fieldConceptionName;
		private DevExpress.XtraPivotGrid.PivotGridField fieldDifferenceAbsPercentValue;
		private Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit repositoryItemBrarovoTextEdit1;
		private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
		protected DevExpress.XtraEditors.CheckEdit checkEditColumnTotalsLocation;
		/// <summary>
		/// Quarter grouping checkbox; when checked, plan input is disabled through CanInputValues.
		/// </summary>
		internal DevExpress.XtraEditors.CheckEdit checkEditQuarter;
		private DevExpress.XtraEditors.RadioGroup radioGroupViewMode;
		internal DevExpress.XtraEditors.CheckEdit checkEditHideZeroPlanAndFactRows;
		private DevExpress.XtraPivotGrid.PivotGridField fieldCategory1;
		private DevExpress.XtraPivotGrid.PivotGridField fieldCategory2;
		private DevExpress.XtraPivotGrid.PivotGridField fieldCategory3;
		private DevExpress.XtraPivotGrid.PivotGridField fieldCategory4;
		private DevExpress.XtraPivotGrid.PivotGridField fieldCategory5;
		private DevExpress.XtraPivotGrid.PivotGridField fieldFactPercentValue;
		private DevExpress.XtraPivotGrid.PivotGridField fieldPlanPercentValue;
		private DevExpress.XtraPivotGrid.PivotGridField fieldDifferencePercentValue;
		protected DevExpress.XtraEditors.CheckEdit checkEditShowFactLastYear;
		private DevExpress.XtraPivotGrid.PivotGridField fieldFactValueLastYear;
		private DevExpress.XtraPivotGrid.PivotGridField fieldDifferenceLastYearAbsPercentValue;
		/// <summary>
		/// Runs the plan-from-last-year calculation; enabled only when the user has edit
		/// permission.
		/// </summary>
		public DevExpress.XtraEditors.SimpleButton btnCalculatePlanFromLastYear;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl;
		private DevExpress.XtraCharts.ChartControl chartControl1;
		private Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit repositoryItemBrarovoTextEdit2;
		/// <summary>
		/// Context menu whose single item, built in pivotGridBudget_MouseUp, cancels a manual
		/// total.
		/// </summary>
		private DevExpress.XtraBars.PopupMenu popupMenu;
		private DevExpress.XtraBars.BarManager barManager;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		internal DevExpress.XtraEditors.CheckEdit checkEditSetScrollGridMode;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer container's components before the base class disposal.
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BudgetView));
            DevExpress.XtraPivotGrid.PivotGridCustomTotal pivotGridCustomTotal1 = new DevExpress.XtraPivotGrid.PivotGridCustomTotal();
            DevExpress.XtraPivotGrid.PivotGridCustomTotal pivotGridCustomTotal2 = new DevExpress.XtraPivotGrid.PivotGridCustomTotal();
            DevExpress.XtraPivotGrid.PivotGridCustomTotal pivotGridCustomTotal3 = new DevExpress.XtraPivotGrid.PivotGridCustomTotal();
            DevExpress.XtraPivotGrid.PivotGridCustomTotal pivotGridCustomTotal4 = new DevExpress.XtraPivotGrid.PivotGridCustomTotal();
            DevExpress.XtraPivotGrid.PivotGridCustomTotal pivotGridCustomTotal5 = new DevExpress.XtraPivotGrid.PivotGridCustomTotal();
            DevExpress.XtraPivotGrid.PivotGridCustomTotal pivotGridCustomTotal6 = new DevExpress.XtraPivotGrid.PivotGridCustomTotal();
            DevExpress.XtraPivotGrid.PivotGridCustomTotal pivotGridCustomTotal7 = new DevExpress.XtraPivotGrid.PivotGridCustomTotal();
            DevExpress.XtraPivotGrid.PivotGridCustomTotal pivotGridCustomTotal8 = new DevExpress.XtraPivotGrid.PivotGridCustomTotal();
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel1 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView1 = new DevExpress.XtraCharts.LineSeriesView();
            this.repositoryItemBrarovoTextEdit2 = new Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit();
            this.splitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.pivotGridBudget = new Brarovo.UI.Common.Controls.BrarovoPivotGrid.BrarovoPivotGrid();
            this.fieldDateFrom = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDepartmentName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPlanValue = new DevExpress.XtraPivotGrid.PivotGridField();
            this.repositoryItemBrarovoTextEdit1 = new Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit();
            this.fieldPlanPercentValue = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldFactValue = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldFactPercentValue = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldFactValueLastYear = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDifferenceValue = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDifferencePercentValue = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDifferenceAbsPercentValue = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDifferenceLastYearAbsPercentValue = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldConceptionName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCategory1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCategory2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCategory3 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCategory4 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCategory5 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.checkEditQuarter = new DevExpress.XtraEditors.CheckEdit();
            this.panelRefreshOkCancelApply = new Brarovo.UI.Common.BrarovoRefreshOkCancelApplyPanel();
            this.excelExportControl = new Brarovo.UI.Common.ExcelExportControl();
            this.labelPeriod = new System.Windows.Forms.Label();
            this.dateTimePickerYear = new System.Windows.Forms.DateTimePicker();
            this.labelComment = new System.Windows.Forms.Label();
            this.memoExEditComment = new DevExpress.XtraEditors.MemoExEdit();
            this.checkEditProcessed = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditShowFact = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditShowDifference = new DevExpress.XtraEditors.CheckEdit();
            this.radioGroupViewMode = new DevExpress.XtraEditors.RadioGroup();
            this.checkEditHideZeroPlanAndFactRows = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditShowFactLastYear = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditColumnTotalsLocation = new DevExpress.XtraEditors.CheckEdit();
            this.btnCalculatePlanFromLastYear = new DevExpress.XtraEditors.SimpleButton();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.checkEditSetScrollGridMode = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).BeginInit();
            this.splitContainerControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridBudget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditQuarter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoExEditComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditProcessed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowFact.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowDifference.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupViewMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditHideZeroPlanAndFactRows.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowFactLastYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditColumnTotalsLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSetScrollGridMode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemBrarovoTextEdit2
            // 
            this.repositoryItemBrarovoTextEdit2.AllowNegativNumber = true;
            this.repositoryItemBrarovoTextEdit2.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(this.repositoryItemBrarovoTextEdit2, "repositoryItemBrarovoTextEdit2");
            this.repositoryItemBrarovoTextEdit2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemBrarovoTextEdit2.ClearValueOnProprtiesChange = false;
            this.repositoryItemBrarovoTextEdit2.DataType = Brarovo.Framework.UI.Common.DataType.Percent;
            this.repositoryItemBrarovoTextEdit2.DisplayFormat.FormatString = "{0:n2}%";
            this.repositoryItemBrarovoTextEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemBrarovoTextEdit2.EditFormat.FormatString = "n2";
            this.repositoryItemBrarovoTextEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemBrarovoTextEdit2.Mask.EditMask = resources.GetString("repositoryItemBrarovoTextEdit2.Mask.EditMask");
            this.repositoryItemBrarovoTextEdit2.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemBrarovoTextEdit2.Mask.MaskType")));
            this.repositoryItemBrarovoTextEdit2.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.repositoryItemBrarovoTextEdit2.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.repositoryItemBrarovoTextEdit2.Name = "repositoryItemBrarovoTextEdit2";
            this.repositoryItemBrarovoTextEdit2.SelectAllOnEnter = true;
            // 
            // splitContainerControl
            // 
            this.tableLayoutPanel.SetColumnSpan(this.splitContainerControl, 7);
            resources.ApplyResources(this.splitContainerControl, "splitContainerControl");
            this.splitContainerControl.Horizontal = false;
            this.splitContainerControl.Name = "splitContainerControl";
            this.splitContainerControl.Panel1.Controls.Add(this.pivotGridBudget);
            this.splitContainerControl.Panel2.Controls.Add(this.chartControl1);
            this.splitContainerControl.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            this.splitContainerControl.SplitterPosition = 326;
            // 
            // pivotGridBudget
            // 
            this.pivotGridBudget.Appearance.CustomTotalCell.BackColor = ((System.Drawing.Color)(resources.GetObject("pivotGridBudget.Appearance.CustomTotalCell.BackColor")));
            this.pivotGridBudget.Appearance.CustomTotalCell.Options.UseBackColor = true;
            this.pivotGridBudget.Appearance.CustomTotalCell.Options.UseFont = true;
            resources.ApplyResources(this.pivotGridBudget, "pivotGridBudget");
            this.pivotGridBudget.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldDateFrom,
            this.fieldDepartmentName,
            this.fieldPlanValue,
            this.fieldPlanPercentValue,
            this.fieldFactValue,
            this.fieldFactPercentValue,
            this.fieldFactValueLastYear,
            this.fieldDifferenceValue,
            this.fieldDifferencePercentValue,
            this.fieldDifferenceAbsPercentValue,
            this.fieldDifferenceLastYearAbsPercentValue,
            this.fieldConceptionName,
            this.fieldCategory1,
            this.fieldCategory2,
            this.fieldCategory3,
            this.fieldCategory4,
            this.fieldCategory5});
            this.pivotGridBudget.MaxRowAreaColumnWidthInTreeMode = 25;
            this.pivotGridBudget.MergeEmptyCellsInRowHeaderArea = true;
            this.pivotGridBudget.Name = "pivotGridBudget";
            this.pivotGridBudget.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
            this.pivotGridBudget.OptionsChartDataSource.DataProvideMode = DevExpress.XtraPivotGrid.PivotChartDataProvideMode.UseCustomSettings;
            this.pivotGridBudget.OptionsChartDataSource.ProvideDataByColumns = false;
            this.pivotGridBudget.OptionsChartDataSource.ProvideRowCustomTotals = true;
            this.pivotGridBudget.OptionsChartDataSource.UpdateDelay = 500;
            this.pivotGridBudget.OptionsCustomization.AllowCustomizationForm = false;
            this.pivotGridBudget.OptionsCustomization.AllowDragInCustomizationForm = false;
            this.pivotGridBudget.OptionsData.AutoExpandGroups = DevExpress.Utils.DefaultBoolean.False;
            this.pivotGridBudget.OptionsData.DataFieldUnboundExpressionMode = DevExpress.XtraPivotGrid.DataFieldUnboundExpressionMode.UseSummaryValues;
            this.pivotGridBudget.OptionsDataField.Area = DevExpress.XtraPivotGrid.PivotDataArea.ColumnArea;
            this.pivotGridBudget.OptionsDataField.AreaIndex = 1;
            this.pivotGridBudget.OptionsView.ColumnTotalsLocation = DevExpress.XtraPivotGrid.PivotTotalsLocation.Near;
            this.pivotGridBudget.OptionsView.ShowCustomTotalsForSingleValues = true;
            this.pivotGridBudget.OptionsView.ShowDataHeaders = false;
            this.pivotGridBudget.TreeMode = false;
            this.pivotGridBudget.FieldExpandedAll += new System.EventHandler<Brarovo.UI.Common.Controls.BrarovoPivotGrid.FieldExpandedEventArgs>(this.pivotGridBudget_FieldExpandedAll);
            this.pivotGridBudget.FieldAreaChanging += new DevExpress.XtraPivotGrid.PivotAreaChangingEventHandler(this.pivotGridBudget_FieldAreaChanging);
            this.pivotGridBudget.CustomUnboundFieldData += new DevExpress.XtraPivotGrid.CustomFieldDataEventHandler(this.pivotGridBudget_CustomUnboundFieldData);
            this.pivotGridBudget.CustomSummary += new DevExpress.XtraPivotGrid.PivotGridCustomSummaryEventHandler(this.pivotGridBudget_CustomSummary);
            this.pivotGridBudget.FieldFilterChanged += new DevExpress.XtraPivotGrid.PivotFieldEventHandler(this.pivotGridBudget_FieldFilterChanged);
            this.pivotGridBudget.FieldAreaChanged += new DevExpress.XtraPivotGrid.PivotFieldEventHandler(this.pivotGridBudget_FieldAreaChanged);
            this.pivotGridBudget.FieldValueDisplayText += new DevExpress.XtraPivotGrid.PivotFieldDisplayTextEventHandler(this.pivotGridBudget_FieldValueDisplayText);
            this.pivotGridBudget.CustomCellValue += new System.EventHandler<DevExpress.XtraPivotGrid.PivotCellValueEventArgs>(this.pivotGridBudget_CustomCellValue);
            this.pivotGridBudget.CustomDrawCell += new DevExpress.XtraPivotGrid.PivotCustomDrawCellEventHandler(this.pivotGridBudget_CustomDrawCell);
            this.pivotGridBudget.FieldValueExpanded += new DevExpress.XtraPivotGrid.PivotFieldValueEventHandler(this.pivotGridBudget_FieldValueExpanded);
            this.pivotGridBudget.EditValueChanged += new DevExpress.XtraPivotGrid.EditValueChangedEventHandler(this.pivotGridBudget_EditValueChanged);
            this.pivotGridBudget.ShowingEditor += new System.EventHandler<DevExpress.XtraPivotGrid.CancelPivotCellEditEventArgs>(this.pivotGridBudget_ShowingEditor);
            this.pivotGridBudget.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pivotGridBudget_MouseUp);
            // 
            // fieldDateFrom
            // 
            this.fieldDateFrom.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldDateFrom.AreaIndex = 0;
            resources.ApplyResources(this.fieldDateFrom, "fieldDateFrom");
            pivotGridCustomTotal1.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldDateFrom.CustomTotals.AddRange(new DevExpress.XtraPivotGrid.PivotGridCustomTotal[] {
            pivotGridCustomTotal1});
            this.fieldDateFrom.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateMonth;
            this.fieldDateFrom.Name = "fieldDateFrom";
            this.fieldDateFrom.TotalsVisibility = DevExpress.XtraPivotGrid.PivotTotalsVisibility.CustomTotals;
            this.fieldDateFrom.UnboundFieldName = "fieldDateFrom";
            // 
            // fieldDepartmentName
            // 
            this.fieldDepartmentName.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea;
            this.fieldDepartmentName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldDepartmentName.AreaIndex = 0;
            resources.ApplyResources(this.fieldDepartmentName, "fieldDepartmentName");
            pivotGridCustomTotal2.Format.FormatString = "n2";
            pivotGridCustomTotal2.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            pivotGridCustomTotal2.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldDepartmentName.CustomTotals.AddRange(new DevExpress.XtraPivotGrid.PivotGridCustomTotal[] {
            pivotGridCustomTotal2});
            this.fieldDepartmentName.Name = "fieldDepartmentName";
            this.fieldDepartmentName.TotalsVisibility = DevExpress.XtraPivotGrid.PivotTotalsVisibility.CustomTotals;
            this.fieldDepartmentName.UnboundFieldName = "fieldDepartment";
            // 
            // fieldPlanValue
            // 
            this.fieldPlanValue.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldPlanValue.AreaIndex = 0;
            
            resources.ApplyResources(this.fieldPlanValue, "fieldPlanValue");
            this.fieldPlanValue.CellFormat.FormatString = "n2";
            this.fieldPlanValue.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldPlanValue.FieldEdit = this.repositoryItemBrarovoTextEdit1;
            this.fieldPlanValue.Name = "fieldPlanValue";
            this.fieldPlanValue.Options.AllowDrag = DevExpress.Utils.DefaultBoolean.False;
            this.fieldPlanValue.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldPlanValue.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldPlanValue.UnboundFieldName = "PlanValue";
            // 
            // repositoryItemBrarovoTextEdit1
            // 
            this.repositoryItemBrarovoTextEdit1.AllowNegativNumber = true;
            this.repositoryItemBrarovoTextEdit1.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(this.repositoryItemBrarovoTextEdit1, "repositoryItemBrarovoTextEdit1");
            this.repositoryItemBrarovoTextEdit1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemBrarovoTextEdit1.ClearValueOnProprtiesChange = false;
            this.repositoryItemBrarovoTextEdit1.DataType = Brarovo.Framework.UI.Common.DataType.Decimal;
            this.repositoryItemBrarovoTextEdit1.DisplayFormat.FormatString = "n2";
            this.repositoryItemBrarovoTextEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemBrarovoTextEdit1.EditFormat.FormatString = "n2";
            this.repositoryItemBrarovoTextEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemBrarovoTextEdit1.Mask.EditMask = resources.GetString("repositoryItemBrarovoTextEdit1.Mask.EditMask");
            this.repositoryItemBrarovoTextEdit1.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemBrarovoTextEdit1.Mask.MaskType")));
            this.repositoryItemBrarovoTextEdit1.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.repositoryItemBrarovoTextEdit1.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.repositoryItemBrarovoTextEdit1.Name = "repositoryItemBrarovoTextEdit1";
            this.repositoryItemBrarovoTextEdit1.SelectAllOnEnter = true;
            // 
            // fieldPlanPercentValue
            // 
            this.fieldPlanPercentValue.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldPlanPercentValue.AreaIndex = 1;
            
            resources.ApplyResources(this.fieldPlanPercentValue, "fieldPlanPercentValue");
            this.fieldPlanPercentValue.CellFormat.FormatString = "{0:n2}%";
            this.fieldPlanPercentValue.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldPlanPercentValue.FieldEdit = this.repositoryItemBrarovoTextEdit2;
            this.fieldPlanPercentValue.Name = "fieldPlanPercentValue";
            this.fieldPlanPercentValue.Options.AllowDrag = DevExpress.Utils.DefaultBoolean.False;
            this.fieldPlanPercentValue.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldPlanPercentValue.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldPlanPercentValue.UnboundFieldName = "PlanPercentValue";
            // 
            // fieldFactValue
            // 
            this.fieldFactValue.Appearance.Cell.BackColor = ((System.Drawing.Color)(resources.GetObject("fieldFactValue.Appearance.Cell.BackColor")));
            this.fieldFactValue.Appearance.Cell.Options.UseBackColor = true;
            this.fieldFactValue.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldFactValue.AreaIndex = 2;
            resources.ApplyResources(this.fieldFactValue, "fieldFactValue");
            this.fieldFactValue.CellFormat.FormatString = "n2";
            this.fieldFactValue.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldFactValue.Name = "fieldFactValue";
            this.fieldFactValue.Options.AllowDrag = DevExpress.Utils.DefaultBoolean.False;
            this.fieldFactValue.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldFactValue.Options.ReadOnly = true;
            this.fieldFactValue.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldFactValue.UnboundFieldName = "FactValue";
            // 
            // fieldFactPercentValue
            // 
            this.fieldFactPercentValue.Appearance.Cell.BackColor = ((System.Drawing.Color)(resources.GetObject("fieldFactPercentValue.Appearance.Cell.BackColor")));
            this.fieldFactPercentValue.Appearance.Cell.Options.UseBackColor = true;
            this.fieldFactPercentValue.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldFactPercentValue.AreaIndex = 3;
            resources.ApplyResources(this.fieldFactPercentValue, "fieldFactPercentValue");
            this.fieldFactPercentValue.CellFormat.FormatString = "{0:n2}%";
            this.fieldFactPercentValue.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldFactPercentValue.Name = "fieldFactPercentValue";
            this.fieldFactPercentValue.Options.AllowDrag = DevExpress.Utils.DefaultBoolean.False;
            this.fieldFactPercentValue.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldFactPercentValue.Options.ReadOnly = true;
            this.fieldFactPercentValue.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldFactPercentValue.UnboundFieldName = "FactPercentValue";
            // 
            // fieldFactValueLastYear
            // 
            this.fieldFactValueLastYear.Appearance.Cell.BackColor = ((System.Drawing.Color)(resources.GetObject("fieldFactValueLastYear.Appearance.Cell.BackColor")));
            this.fieldFactValueLastYear.Appearance.Cell.Options.UseBackColor = true;
            this.fieldFactValueLastYear.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldFactValueLastYear.AreaIndex = 4;
            resources.ApplyResources(this.fieldFactValueLastYear, "fieldFactValueLastYear");
            this.fieldFactValueLastYear.CellFormat.FormatString = "n2";
            this.fieldFactValueLastYear.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldFactValueLastYear.Name = "fieldFactValueLastYear";
            this.fieldFactValueLastYear.Options.AllowDrag = DevExpress.Utils.DefaultBoolean.False;
            this.fieldFactValueLastYear.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldFactValueLastYear.Options.ReadOnly = true;
            this.fieldFactValueLastYear.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldFactValueLastYear.ToolTips.ValueText = resources.GetString("fieldFactValueLastYear.ToolTips.ValueText");
            this.fieldFactValueLastYear.UnboundFieldName = "FactValueLastYear";
            // 
            // fieldDifferenceValue
            // 
            this.fieldDifferenceValue.Appearance.Cell.BackColor = ((System.Drawing.Color)(resources.GetObject("fieldDifferenceValue.Appearance.Cell.BackColor")));
            this.fieldDifferenceValue.Appearance.Cell.Options.UseBackColor = true;
            this.fieldDifferenceValue.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldDifferenceValue.AreaIndex = 5;
            resources.ApplyResources(this.fieldDifferenceValue, "fieldDifferenceValue");
            this.fieldDifferenceValue.CellFormat.FormatString = "n2";
            this.fieldDifferenceValue.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldDifferenceValue.Name = "fieldDifferenceValue";
            this.fieldDifferenceValue.Options.AllowDrag = DevExpress.Utils.DefaultBoolean.False;
            this.fieldDifferenceValue.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldDifferenceValue.Options.ReadOnly = true;
            this.fieldDifferenceValue.Options.ShowUnboundExpressionMenu = true;
            this.fieldDifferenceValue.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldDifferenceValue.ToolTips.HeaderText = resources.GetString("fieldDifferenceValue.ToolTips.HeaderText");
            this.fieldDifferenceValue.ToolTips.ValueText = resources.GetString("fieldDifferenceValue.ToolTips.ValueText");
            this.fieldDifferenceValue.UnboundFieldName = "fieldDifferenceValue";
            this.fieldDifferenceValue.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // fieldDifferencePercentValue
            // 
            this.fieldDifferencePercentValue.Appearance.Cell.BackColor = ((System.Drawing.Color)(resources.GetObject("fieldDifferencePercentValue.Appearance.Cell.BackColor")));
            this.fieldDifferencePercentValue.Appearance.Cell.Options.UseBackColor = true;
            this.fieldDifferencePercentValue.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldDifferencePercentValue.AreaIndex = 6;
            resources.ApplyResources(this.fieldDifferencePercentValue, "fieldDifferencePercentValue");
            this.fieldDifferencePercentValue.CellFormat.FormatString = "{0:n2}%";
            this.fieldDifferencePercentValue.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldDifferencePercentValue.Name = "fieldDifferencePercentValue";
            this.fieldDifferencePercentValue.Options.AllowDrag = DevExpress.Utils.DefaultBoolean.False;
            this.fieldDifferencePercentValue.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldDifferencePercentValue.Options.ReadOnly = true;
            this.fieldDifferencePercentValue.Options.ShowUnboundExpressionMenu = true;
            this.fieldDifferencePercentValue.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldDifferencePercentValue.ToolTips.HeaderText = resources.GetString("fieldDifferencePercentValue.ToolTips.HeaderText");
            this.fieldDifferencePercentValue.ToolTips.ValueText = resources.GetString("fieldDifferencePercentValue.ToolTips.ValueText");
            this.fieldDifferencePercentValue.UnboundFieldName = "fieldDifferencePercentValue";
            this.fieldDifferencePercentValue.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // fieldDifferenceAbsPercentValue
            // 
            this.fieldDifferenceAbsPercentValue.Appearance.Cell.BackColor = ((System.Drawing.Color)(resources.GetObject("fieldDifferenceAbsPercentValue.Appearance.Cell.BackColor")));
            this.fieldDifferenceAbsPercentValue.Appearance.Cell.Options.UseBackColor = true;
            this.fieldDifferenceAbsPercentValue.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldDifferenceAbsPercentValue.AreaIndex = 7;
            resources.ApplyResources(this.fieldDifferenceAbsPercentValue, "fieldDifferenceAbsPercentValue");
            this.fieldDifferenceAbsPercentValue.CellFormat.FormatString = "{0:n2}%";
            this.fieldDifferenceAbsPercentValue.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldDifferenceAbsPercentValue.Name = "fieldDifferenceAbsPercentValue";
            this.fieldDifferenceAbsPercentValue.Options.AllowDrag = DevExpress.Utils.DefaultBoolean.False;
            this.fieldDifferenceAbsPercentValue.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldDifferenceAbsPercentValue.Options.ReadOnly = true;
            this.fieldDifferenceAbsPercentValue.Options.ShowUnboundExpressionMenu = true;
            this.fieldDifferenceAbsPercentValue.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldDifferenceAbsPercentValue.ToolTips.HeaderText = resources.GetString("fieldDifferenceAbsPercentValue.ToolTips.HeaderText");
            this.fieldDifferenceAbsPercentValue.ToolTips.ValueText = resources.GetString("fieldDifferenceAbsPercentValue.ToolTips.ValueText");
            this.fieldDifferenceAbsPercentValue.UnboundFieldName = "fieldDifferenceAbsPercentValue";
            this.fieldDifferenceAbsPercentValue.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // fieldDifferenceLastYearAbsPercentValue
            // 
            this.fieldDifferenceLastYearAbsPercentValue.Appearance.Cell.BackColor = ((System.Drawing.Color)(resources.GetObject("fieldDifferenceLastYearAbsPercentValue.Appearance.Cell.BackColor")));
            this.fieldDifferenceLastYearAbsPercentValue.Appearance.Cell.Options.UseBackColor = true;
            this.fieldDifferenceLastYearAbsPercentValue.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldDifferenceLastYearAbsPercentValue.AreaIndex = 8;
            resources.ApplyResources(this.fieldDifferenceLastYearAbsPercentValue, "fieldDifferenceLastYearAbsPercentValue");
            this.fieldDifferenceLastYearAbsPercentValue.CellFormat.FormatString = "{0:n2}%";
            this.fieldDifferenceLastYearAbsPercentValue.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldDifferenceLastYearAbsPercentValue.Name = "fieldDifferenceLastYearAbsPercentValue";
            this.fieldDifferenceLastYearAbsPercentValue.Options.AllowDrag = DevExpress.Utils.DefaultBoolean.False;
            this.fieldDifferenceLastYearAbsPercentValue.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldDifferenceLastYearAbsPercentValue.Options.ReadOnly = true;
            this.fieldDifferenceLastYearAbsPercentValue.Options.ShowUnboundExpressionMenu = true;
            this.fieldDifferenceLastYearAbsPercentValue.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldDifferenceLastYearAbsPercentValue.ToolTips.HeaderText = resources.GetString("fieldDifferenceLastYearAbsPercentValue.ToolTips.HeaderText");
            this.fieldDifferenceLastYearAbsPercentValue.ToolTips.ValueText = resources.GetString("fieldDifferenceLastYearAbsPercentValue.ToolTips.ValueText");
            this.fieldDifferenceLastYearAbsPercentValue.UnboundFieldName = "fieldDifferenceLastYearAbsPercentValue";
            this.fieldDifferenceLastYearAbsPercentValue.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // fieldConceptionName
            // 
            this.fieldConceptionName.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea;
            this.fieldConceptionName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldConceptionName.AreaIndex = 1;
            resources.ApplyResources(this.fieldConceptionName, "fieldConceptionName");
            pivotGridCustomTotal3.Format.FormatString = "n2";
            pivotGridCustomTotal3.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            pivotGridCustomTotal3.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldConceptionName.CustomTotals.AddRange(new DevExpress.XtraPivotGrid.PivotGridCustomTotal[] {
            pivotGridCustomTotal3});
            this.fieldConceptionName.Name = "fieldConceptionName";
            this.fieldConceptionName.TotalsVisibility = DevExpress.XtraPivotGrid.PivotTotalsVisibility.CustomTotals;
            this.fieldConceptionName.UnboundFieldName = "fieldConception";
            // 
            // fieldCategory1
            // 
            this.fieldCategory1.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea;
            this.fieldCategory1.AreaIndex = 0;
            resources.ApplyResources(this.fieldCategory1, "fieldCategory1");
            pivotGridCustomTotal4.Format.FormatString = "n2";
            pivotGridCustomTotal4.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            pivotGridCustomTotal4.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldCategory1.CustomTotals.AddRange(new DevExpress.XtraPivotGrid.PivotGridCustomTotal[] {
            pivotGridCustomTotal4});
            this.fieldCategory1.Name = "fieldCategory1";
            this.fieldCategory1.TotalsVisibility = DevExpress.XtraPivotGrid.PivotTotalsVisibility.CustomTotals;
            this.fieldCategory1.UnboundFieldName = "fieldCategory1";
            // 
            // fieldCategory2
            // 
            this.fieldCategory2.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea;
            this.fieldCategory2.AreaIndex = 1;
            resources.ApplyResources(this.fieldCategory2, "fieldCategory2");
            pivotGridCustomTotal5.Format.FormatString = "n2";
            pivotGridCustomTotal5.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            pivotGridCustomTotal5.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldCategory2.CustomTotals.AddRange(new DevExpress.XtraPivotGrid.PivotGridCustomTotal[] {
            pivotGridCustomTotal5});
            this.fieldCategory2.Name = "fieldCategory2";
            this.fieldCategory2.TotalsVisibility = DevExpress.XtraPivotGrid.PivotTotalsVisibility.CustomTotals;
            this.fieldCategory2.UnboundFieldName = "fieldCategory2";
            // 
            // fieldCategory3
            // 
            this.fieldCategory3.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea;
            this.fieldCategory3.AreaIndex = 2;
            resources.ApplyResources(this.fieldCategory3, "fieldCategory3");
            pivotGridCustomTotal6.Format.FormatString = "n2";
            pivotGridCustomTotal6.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            pivotGridCustomTotal6.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldCategory3.CustomTotals.AddRange(new DevExpress.XtraPivotGrid.PivotGridCustomTotal[] {
            pivotGridCustomTotal6});
            this.fieldCategory3.Name = "fieldCategory3";
            this.fieldCategory3.TotalsVisibility = DevExpress.XtraPivotGrid.PivotTotalsVisibility.CustomTotals;
            this.fieldCategory3.UnboundFieldName = "fieldCategory3";
            // 
            // fieldCategory4
            // 
            this.fieldCategory4.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea;
            this.fieldCategory4.AreaIndex = 3;
            resources.ApplyResources(this.fieldCategory4, "fieldCategory4");
            pivotGridCustomTotal7.Format.FormatString = "n2";
            pivotGridCustomTotal7.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            pivotGridCustomTotal7.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldCategory4.CustomTotals.AddRange(new DevExpress.XtraPivotGrid.PivotGridCustomTotal[] {
            pivotGridCustomTotal7});
            this.fieldCategory4.Name = "fieldCategory4";
            this.fieldCategory4.TotalsVisibility = DevExpress.XtraPivotGrid.PivotTotalsVisibility.CustomTotals;
            this.fieldCategory4.UnboundFieldName = "fieldCategory4";
            // 
            // fieldCategory5
            // 
            this.fieldCategory5.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea;
            this.fieldCategory5.AreaIndex = 4;
            resources.ApplyResources(this.fieldCategory5, "fieldCategory5");
            pivotGridCustomTotal8.Format.FormatString = "n2";
            pivotGridCustomTotal8.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            pivotGridCustomTotal8.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldCategory5.CustomTotals.AddRange(new DevExpress.XtraPivotGrid.PivotGridCustomTotal[] {
            pivotGridCustomTotal8});
            this.fieldCategory5.Name = "fieldCategory5";
            this.fieldCategory5.TotalsVisibility = DevExpress.XtraPivotGrid.PivotTotalsVisibility.CustomTotals;
            this.fieldCategory5.UnboundFieldName = "fieldCategory5";
            // 
            // chartControl1
            // 
            this.chartControl1.DataSource = this.pivotGridBudget;
            xyDiagram1.AxisX.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram1.AxisX.Range.SideMarginsEnabled = true;
            xyDiagram1.AxisX.Title.Text = resources.GetString("resource.Text");
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram1.AxisY.Range.SideMarginsEnabled = true;
            xyDiagram1.AxisY.Title.Text = resources.GetString("resource.Text1");
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            this.chartControl1.Diagram = xyDiagram1;
            resources.ApplyResources(this.chartControl1, "chartControl1");
            this.chartControl1.Legend.MaxHorizontalPercentage = 30D;
            this.chartControl1.Name = "chartControl1";
            this.chartControl1.SeriesDataMember = "Series";
            this.chartControl1.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            this.chartControl1.SeriesTemplate.ArgumentDataMember = "Arguments";
            this.chartControl1.SeriesTemplate.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;
            pointSeriesLabel1.LineVisible = true;
            this.chartControl1.SeriesTemplate.Label = pointSeriesLabel1;
            this.chartControl1.SeriesTemplate.ValueDataMembersSerializable = "Values";
            this.chartControl1.SeriesTemplate.View = lineSeriesView1;
            // 
            // repositoryItemProgressBar1
            // 
            this.repositoryItemProgressBar1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemProgressBar1.DisplayFormat.FormatString = "{0}%";
            this.repositoryItemProgressBar1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemProgressBar1.EditFormat.FormatString = "{0}%";
            this.repositoryItemProgressBar1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemProgressBar1.EndColor = System.Drawing.Color.LightSkyBlue;
            this.repositoryItemProgressBar1.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.Value;
            this.repositoryItemProgressBar1.Maximum = 1000;
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            this.repositoryItemProgressBar1.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
            this.repositoryItemProgressBar1.ShowTitle = true;
            this.repositoryItemProgressBar1.StartColor = System.Drawing.Color.SkyBlue;
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.Controls.Add(this.checkEditQuarter, 3, 1);
            this.tableLayoutPanel.Controls.Add(this.panelRefreshOkCancelApply, 2, 3);
            this.tableLayoutPanel.Controls.Add(this.excelExportControl, 6, 0);
            this.tableLayoutPanel.Controls.Add(this.labelPeriod, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.dateTimePickerYear, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.labelComment, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.memoExEditComment, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.checkEditProcessed, 6, 4);
            this.tableLayoutPanel.Controls.Add(this.checkEditShowFact, 2, 0);
            this.tableLayoutPanel.Controls.Add(this.checkEditShowDifference, 2, 1);
            this.tableLayoutPanel.Controls.Add(this.radioGroupViewMode, 4, 0);
            this.tableLayoutPanel.Controls.Add(this.checkEditHideZeroPlanAndFactRows, 4, 1);
            this.tableLayoutPanel.Controls.Add(this.checkEditShowFactLastYear, 3, 0);
            this.tableLayoutPanel.Controls.Add(this.checkEditColumnTotalsLocation, 5, 1);
            this.tableLayoutPanel.Controls.Add(this.btnCalculatePlanFromLastYear, 5, 0);
            this.tableLayoutPanel.Controls.Add(this.splitContainerControl, 0, 2);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // checkEditQuarter
            // 
            this.checkEditQuarter.AutoSizeInLayoutControl = true;
            resources.ApplyResources(this.checkEditQuarter, "checkEditQuarter");
            this.checkEditQuarter.Name = "checkEditQuarter";
            this.checkEditQuarter.Properties.Caption = resources.GetString("checkEditQuarter.Properties.Caption");
            this.checkEditQuarter.CheckedChanged += new System.EventHandler(this.checkEditQuarter_CheckedChanged);
            // 
            // panelRefreshOkCancelApply
            // 
            resources.ApplyResources(this.panelRefreshOkCancelApply, "panelRefreshOkCancelApply");
            this.panelRefreshOkCancelApply.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelRefreshOkCancelApply.Appearance.BackColor")));
            this.panelRefreshOkCancelApply.Appearance.Options.UseBackColor = true;
            this.tableLayoutPanel.SetColumnSpan(this.panelRefreshOkCancelApply, 5);
            this.panelRefreshOkCancelApply.Name = "panelRefreshOkCancelApply";
            this.panelRefreshOkCancelApply.SetRefreshButtonBold = true;
            // 
            // excelExportControl
            // 
            resources.ApplyResources(this.excelExportControl, "excelExportControl");
            this.excelExportControl.Name = "excelExportControl";
            this.excelExportControl.BeforeExport += new System.Action(this.excelExportControl_BeforeExport);
            // 
            // labelPeriod
            // 
            resources.ApplyResources(this.labelPeriod, "labelPeriod");
            this.labelPeriod.Name = "labelPeriod";
            // 
            // dateTimePickerYear
            // 
            resources.ApplyResources(this.dateTimePickerYear, "dateTimePickerYear");
            this.dateTimePickerYear.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerYear.Name = "dateTimePickerYear";
            this.dateTimePickerYear.ShowUpDown = true;
            this.dateTimePickerYear.ValueChanged += new System.EventHandler(this.dateTimePickerYear_ValueChanged);
            // 
            // labelComment
            // 
            resources.ApplyResources(this.labelComment, "labelComment");
            this.labelComment.Name = "labelComment";
            // 
            // memoExEditComment
            // 
            resources.ApplyResources(this.memoExEditComment, "memoExEditComment");
            this.memoExEditComment.Name = "memoExEditComment";
            this.memoExEditComment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("memoExEditComment.Properties.Buttons"))))});
            this.memoExEditComment.Properties.MaxLength = 255;
            this.memoExEditComment.Properties.ShowIcon = false;
            this.memoExEditComment.EditValueChanged += new System.EventHandler(this.memoExEditComment_EditValueChanged);
            // 
            // checkEditProcessed
            // 
            resources.ApplyResources(this.checkEditProcessed, "checkEditProcessed");
            this.checkEditProcessed.Name = "checkEditProcessed";
            this.checkEditProcessed.Properties.Caption = resources.GetString("checkEditProcessed.Properties.Caption");
            this.checkEditProcessed.CheckedChanged += new System.EventHandler(this.checkEditProcessed_CheckedChanged);
            // 
            // checkEditShowFact
            // 
            this.checkEditShowFact.AutoSizeInLayoutControl = true;
            resources.ApplyResources(this.checkEditShowFact, "checkEditShowFact");
            this.checkEditShowFact.Name = "checkEditShowFact";
            this.checkEditShowFact.Properties.Caption = resources.GetString("checkEditShowFact.Properties.Caption");
            this.checkEditShowFact.CheckedChanged += new System.EventHandler(this.checkEditShowFact_CheckedChanged);
            // 
            // checkEditShowDifference
            // 
            resources.ApplyResources(this.checkEditShowDifference, "checkEditShowDifference");
            this.checkEditShowDifference.AutoSizeInLayoutControl = true;
            this.checkEditShowDifference.Name = "checkEditShowDifference";
            this.checkEditShowDifference.Properties.Caption = resources.GetString("checkEditShowDifference.Properties.Caption");
            this.checkEditShowDifference.CheckedChanged += new System.EventHandler(this.checkEditShowDifference_CheckedChanged);
            // 
            // radioGroupViewMode
            // 
            resources.ApplyResources(this.radioGroupViewMode, "radioGroupViewMode");
            this.radioGroupViewMode.Name = "radioGroupViewMode";
            this.radioGroupViewMode.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("radioGroupViewMode.Properties.Appearance.BackColor")));
            this.radioGroupViewMode.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupViewMode.Properties.Columns = 2;
            this.radioGroupViewMode.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroupViewMode.Properties.Items"))), resources.GetString("radioGroupViewMode.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroupViewMode.Properties.Items2"))), resources.GetString("radioGroupViewMode.Properties.Items3"))});
            this.radioGroupViewMode.SelectedIndexChanged += new System.EventHandler(this.radioGroupViewMode_SelectedIndexChanged);
            // 
            // checkEditHideZeroPlanAndFactRows
            // 
            this.checkEditHideZeroPlanAndFactRows.AutoSizeInLayoutControl = true;
            resources.ApplyResources(this.checkEditHideZeroPlanAndFactRows, "checkEditHideZeroPlanAndFactRows");
            this.checkEditHideZeroPlanAndFactRows.Name = "checkEditHideZeroPlanAndFactRows";
            this.checkEditHideZeroPlanAndFactRows.Properties.Caption = resources.GetString("checkEditHideZeroPlanAndFactRows.Properties.Caption");
            this.checkEditHideZeroPlanAndFactRows.CheckedChanged += new System.EventHandler(this.checkEditHideZeroPlanAndFactRows_CheckedChanged);
            // 
            // checkEditShowFactLastYear
            // 
            this.checkEditShowFactLastYear.AutoSizeInLayoutControl = true;
            resources.ApplyResources(this.checkEditShowFactLastYear, "checkEditShowFactLastYear");
            this.checkEditShowFactLastYear.Name = "checkEditShowFactLastYear";
            this.checkEditShowFactLastYear.Properties.Caption = resources.GetString("checkEditShowFactLastYear.Properties.Caption");
            this.checkEditShowFactLastYear.CheckedChanged += new System.EventHandler(this.checkEditShowFactLastYear_CheckedChanged);
            // 
            // checkEditColumnTotalsLocation
            // 
            resources.ApplyResources(this.checkEditColumnTotalsLocation, "checkEditColumnTotalsLocation");
            this.checkEditColumnTotalsLocation.AutoSizeInLayoutControl = true;
            this.tableLayoutPanel.SetColumnSpan(this.checkEditColumnTotalsLocation, 2);
            this.checkEditColumnTotalsLocation.Name = "checkEditColumnTotalsLocation";
            this.checkEditColumnTotalsLocation.Properties.Caption = resources.GetString("checkEditColumnTotalsLocation.Properties.Caption");
            this.checkEditColumnTotalsLocation.CheckedChanged += new System.EventHandler(this.checkEditColumnTotalsLocation_CheckedChanged);
            // 
            // btnCalculatePlanFromLastYear
            // 
            resources.ApplyResources(this.btnCalculatePlanFromLastYear, "btnCalculatePlanFromLastYear");
            this.btnCalculatePlanFromLastYear.Name = "btnCalculatePlanFromLastYear";
            this.btnCalculatePlanFromLastYear.Click += new System.EventHandler(this.btnCalculatePlanFromLastYear_Click);
            // 
            // popupMenu
            // 
            this.popupMenu.Manager = this.barManager;
            this.popupMenu.Name = "popupMenu";
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.MaxItemId = 0;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            // 
            // checkEditSetScrollGridMode
            // 
            resources.ApplyResources(this.checkEditSetScrollGridMode, "checkEditSetScrollGridMode");
            this.checkEditSetScrollGridMode.AutoSizeInLayoutControl = true;
            this.checkEditSetScrollGridMode.Name = "checkEditSetScrollGridMode";
            this.checkEditSetScrollGridMode.Properties.Caption = resources.GetString("checkEditSetScrollGridMode.Properties.Caption");
            this.checkEditSetScrollGridMode.CheckedChanged += new System.EventHandler(this.checkEditSetScrollGridMode_CheckedChanged);
            // 
            // BudgetView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkEditSetScrollGridMode);
            this.Controls.Add(this.tableLayoutPanel);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.DoubleBuffered = true;
            this.MinimumSize = new System.Drawing.Size(952, 0);
            this.Name = "BudgetView";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).EndInit();
            this.splitContainerControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridBudget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditQuarter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoExEditComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditProcessed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowFact.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowDifference.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupViewMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditHideZeroPlanAndFactRows.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowFactLastYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditColumnTotalsLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSetScrollGridMode.Properties)).EndInit();
            this.ResumeLayout(false);
        }
		#endregion
	}
}
