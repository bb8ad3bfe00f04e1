/*
 * A DevExpress user control that shows a payment schedule as a grid with one column per day,
 * driven by the period, department and conception filters at the top. Filter changes only mark the
 * refresh button as changed; clicking it validates the filters, builds a PaymentScheduleModel and
 * hands it to SetModel, which rebinds the rows and rebuilds the date columns. Day amounts and the
 * total are unbound values fetched from each record, with the model's CollapseMissed flag passed
 * in, and that flag also decides whether the missed column is shown just before today's column.
 * Right-clicking a date cell opens payment lists or unpaid document views covering the period
 * start through that cell's date.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Currency;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Properties;
using Brarovo.UI.WorkingTime;
using SummaryItemType = DevExpress.Data.SummaryItemType;

namespace Brarovo.UI.PaymentSchedule
{
	public partial class PaymentScheduleControl : XtraUserControl
	{
		/// <summary>
		/// Null until the first refresh; most handlers return early while it is null.
		/// </summary>
		private PaymentScheduleModel model;
		/// <summary>
		/// Set while ApplyCollapseMissedMode writes the checkbox from the model, so
		/// model_CollapseMissedChanged ignores any echo that comes back through
		/// checkEditCollapseMissed_CheckedChanged and does not rebind twice.
		/// </summary>
		private bool suppressCollapseMissedChanged;

		private readonly Color TodayBackColor = Color.LightBlue;
		private readonly Color MissedForeColor = Color.Red;

		private IContainer components;
		private BrarovoGrid gridSchedule;
		private BrarovoGridView gridViewSchedule;
		private BrarovoGridColumn columnCounteragent;
		private BrarovoGridColumn columnTotal;
		private BrarovoGridColumn columnName;
		private TableLayoutPanel tableLayoutTop;
		private LabelControl labelDepartment;
		private BrarovoCorporativeObjectsChooser comboDepartments;
		private BrarovoGridColumn columnDepartment;
		private BrarovoGridColumn columnConception;
		private BrarovoGridColumn columnMissed;
		private CheckEdit checkEditCollapseMissed;
		private ActiveButton buttonRefresh;
		private BrarovoCheckedComboBoxEdit checkedComboConceptions;
		private LabelControl labelConceptions;
		private TableLayoutPanel tableLayoutButtons;
		private SelectTimeControl selectTimeControl;
		private ExcelExportControl excelExportControl;
		private PopupMenu popupMenuGrid;
		private BarButtonItem menuItemShowPayments;
		private BarButtonItem menuItemPayDocuments;
		private BarManager barManager;
		private BarDockControl barDockControlTop;
		private BarDockControl barDockControlBottom;
		private BarDockControl barDockControlLeft;
		private BarDockControl barDockControlRight;
		private BarButtonItem menuItemShowIncoming;
		private BarButtonItem menuItemAcceptDocumentPayment;

		/// <summary>
		/// Maps the four text columns to aggregation fields. Its Count is the position of the first
		/// date column, and its visible keys give the fields the model aggregates by. It is filled
		/// only at run time.
		/// </summary>
		private readonly IDictionary<GridColumn, PaymentScheduleField> columnsToFieldsMap =
			new Dictionary<GridColumn, PaymentScheduleField>();

		public PaymentScheduleControl()
		{
			InitializeComponent();
			// In the designer the rest is skipped, since it loads entities and touches global
			// state.
			if (VsHelper.IsDesigntime)
				return;

			columnsToFieldsMap.Add(columnDepartment, PaymentScheduleField.Department);
			columnsToFieldsMap.Add(columnConception, PaymentScheduleField.Conception);
			columnsToFieldsMap.Add(columnCounteragent, PaymentScheduleField.Counteragent);
			columnsToFieldsMap.Add(columnName, PaymentScheduleField.Name);

			// The default period is the current month, starting on its first day.
			selectTimeControl.SetDate(DateTimeInterval.Month, DateTime.Today.MonthBegin());

			comboDepartments.AvailableTypes = new List<Type>
			{
				typeof(DepartmentEntity)
			};
			comboDepartments.SetOneDepartmentReadOnlyMode(true);

			// Every conception starts checked, so GetSelectedConceptions returns null (no filter)
			// until the user unchecks one.
			CheckedListBoxItem[] conceptionItems = EntityManager.INSTANCE.GetAllNotDeleted<Conception>()
				.OrderByNameLocalNoConceptionAware()
				.Select(conception => new CheckedListBoxItem(conception, true))
				.ToArray();
			checkedComboConceptions.Properties.Items.AddRange(conceptionItems);

			// With a single department, the department column is hidden and dropped from the field
			// chooser, so it can never become an aggregation field.
			if (MultiDepartments.Instance.IsRmsOrSingleDepartmentMode)
			{
				columnDepartment.Visible = false;
				List<GridColumn> columns = columnsToFieldsMap.Keys.Except(columnDepartment.AsSequence()).ToList();
				gridSchedule.Chooser.UpdateColumns(columns);

				buttonRefresh.Changed();
			}
			gridSchedule.Chooser.ColumnCountChanged += gridScheduleFieldChooser_ColumnCountChanged;

			// A fresh GUID as field name matches no record property, so the column is filled by
			// gridViewSchedule_CustomUnboundColumnData. CustomSummaryCalculate recognises the
			// total summary by this name, and CreateGroupSummary must run after it is set.
			columnTotal.FieldName = Guid.NewGuid().ToString();
			columnTotal.Summary.Single().DisplayFormat = CurrencyHelper.GetFormatLayout();
			gridSchedule.SetDefaultCurrencyCaption(columnTotal);
			CreateGroupSummary(columnTotal);

			columnMissed.DisplayFormat.FormatType = FormatType.Numeric;
			columnMissed.DisplayFormat.FormatString = CurrencyHelper.GetFormat();
			columnMissed.Summary.Single().DisplayFormat = CurrencyHelper.GetFormatLayout();
			CreateGroupSummary(columnMissed);

			UpdateTabCaption();
		}

		/// <summary>
		/// The focused row as a record; null when no data row is focused.
		/// </summary>
		private PaymentScheduleRecord Selection
		{
			get { return gridViewSchedule.GetFocusedRow<PaymentScheduleRecord>(); }
		}

		/// <summary>
		/// Null when the period does not include today; SingleOrDefault throws if more than one
		/// column reports IsToday.
		/// </summary>
		private PaymentDateColumn GetTodayColumn()
		{
			return gridViewSchedule.Columns.OfType<PaymentDateColumn>()
				.SingleOrDefault(column => column.IsToday);
		}

		/// <summary>
		/// Null means no department filter, while an empty array means nothing is checked, which
		/// RefreshModel rejects. In RMS mode only the company's own department is returned.
		/// </summary>
		private ICollection<DepartmentEntity> GetSelectedDepartments()
		{
			if (CompanySetup.IsRMS)
				return new[] { CompanySetup.INSTANCE.Department };
			if (!MultiDepartments.Instance.HasDepartmentFilter && comboDepartments.AreAllChecked)
				return null;
			return comboDepartments.GetCheckedItems<DepartmentEntity>().ToArray();
		}

		/// <summary>
		/// Null when all items are checked. The NoConception item becomes a null entry, so the
		/// array may contain null.
		/// </summary>
		private ICollection<Conception> GetSelectedConceptions()
		{
			if (!checkedComboConceptions.AreAllItemsChecked)
				return checkedComboConceptions.Properties.Items
					.Where(item => item.CheckState == CheckState.Checked)
					.Select(item => Equals(item.Value, Conception.NoConception) ? null : item.Value)
					.Cast<Conception>()
					.ToArray();
			else
				return null;
		}

		/// <summary>
		/// The old model is unsubscribed before the swap so it can no longer trigger rebinding.
		/// Rows are bound before the columns are rebuilt, and the refresh button is reset even when
		/// newModel is null.
		/// </summary>
		private void SetModel(PaymentScheduleModel newModel)
		{
			if (model != null)
				model.CollapseMissedChanged -= model_CollapseMissedChanged;

			model = newModel;

			if (model != null)
			{
				UpdateTabCaption();

				RefreshDataSource();
				SetupColumns();

				model.CollapseMissedChanged += model_CollapseMissedChanged;
			}

			buttonRefresh.NoChanged();
		}

		private void UpdateTabCaption()
		{
			if (model == null)
				TabManager.INSTANCE.SetTabCaption(GetType().Name, Resources.PaymentScheduleText);
			else
				TabManager.INSTANCE.SetTabCaption(GetTabId(), model.Caption);
		}

		/// <summary>
		/// Walks up the parents until it reaches PaymentScheduleManagerControl and returns that
		/// control's type name. If Parent is already the manager, the loop never runs and the
		/// result stays empty.
		/// </summary>
		private string GetTabId()
		{
			Control current = Parent;
			var result = string.Empty;

			while (!(current is PaymentScheduleManagerControl))
			{
				current = current.Parent;
				result = current.GetType().Name;
			}

			return result;
		}

		/// <summary>
		/// Adds one column per day from DateFrom to DateTo inclusive after the mapped columns.
		/// Example with 4 mapped columns and a period from yesterday to tomorrow: yesterday is at
		/// 4, missed at 5, today at 6, tomorrow at 7 and the total at 8.
		/// </summary>
		private void SetupColumns()
		{
			if (model == null)
				return;

			// The wait form and BeginUpdate are always undone in the finally block, even when
			// building throws.
			SplashScreenManager.ShowDefaultWaitForm(Resources.WaitCaption, Resources.ReportIsBuildingNowCaption);
			gridViewSchedule.BeginUpdate();

			try
			{
				// All group summaries are dropped; the total and missed ones are recreated here and
				// one is created for each date column added below.
				gridViewSchedule.GroupSummary.Clear();
				CreateGroupSummary(columnTotal);
				CreateGroupSummary(columnMissed);
				RemoveDateColumns();

				var currentDate = model.DateFrom;
				var currentPosition = columnsToFieldsMap.Count;

				while (currentDate <= model.DateTo)
				{
					if (currentDate == DateTime.Today)
						columnMissed.VisibleIndex = currentPosition++;

					var paymentColumn = new PaymentDateColumn(currentDate, model.IsOneMonthMode)
					{
						VisibleIndex = currentPosition++
					};
					gridViewSchedule.Columns.Add(paymentColumn);
					CreateGroupSummary(paymentColumn);

					currentDate = currentDate.AddDays(1);
				}

				columnTotal.VisibleIndex = currentPosition;
				columnMissed.Caption = model.MissedCaption;

				ApplyCollapseMissedMode();
			}
			finally
			{
				gridViewSchedule.EndUpdate();
				SplashScreenManager.CloseDefaultWaitForm();
			}
		}

		/// <summary>
		/// The columns are copied to an array first because the collection cannot be changed while
		/// it is being enumerated.
		/// </summary>
		private void RemoveDateColumns()
		{
			var columnsToRemove = gridViewSchedule.Columns.OfType<PaymentDateColumn>().ToArray();

			foreach (var columnToRemove in columnsToRemove)
				gridViewSchedule.Columns.Remove(columnToRemove);
		}

		/// <summary>
		/// Adds a currency-formatted sum group summary shown under the column in group footers. It
		/// reads the column's current FieldName, so it must run after that name is final.
		/// </summary>
		private void CreateGroupSummary(GridColumn column)
		{
			var gridGroupSummaryItem = new GridGroupSummaryItem
			{
				FieldName = column.FieldName,
				SummaryType = SummaryItemType.Sum,
				DisplayFormat = CurrencyHelper.GetFormatLayout(),
				ShowInGroupColumnFooter = gridViewSchedule.Columns[column.FieldName]
			};
			gridViewSchedule.GroupSummary.Add(gridGroupSummaryItem);
		}

		/// <summary>
		/// The model supplies the rows; a null model clears the grid.
		/// </summary>
		private void RefreshDataSource()
		{
			gridSchedule.DataSource = model?.RefreshDataSource();
		}

		/// <summary>
		/// Syncs the checkbox from the model under suppression. The checkbox is enabled only when
		/// the period contains today, and in collapsed mode the missed column sits just left of
		/// today's column (today at 6 puts it at 5) and is scrolled into view.
		/// </summary>
		private void ApplyCollapseMissedMode()
		{
			if (model == null)
				return;

			suppressCollapseMissedChanged = true;
			try
			{
				checkEditCollapseMissed.Checked = model.CollapseMissed;
			}
			finally
			{
				suppressCollapseMissedChanged = false;
			}

			checkEditCollapseMissed.Enabled = model.ContainsToday;
			columnMissed.Visible = model.CollapseMissed;

			if (!model.CollapseMissed)
				return;

			var todayColumn = GetTodayColumn();

			columnMissed.VisibleIndex = todayColumn.VisibleIndex - 1;
			ScrollToMissedColumn();
		}

		/// <summary>
		/// Scrolls so the missed column starts right after the left-fixed columns. Example: fixed
		/// widths of 100 and 150 with the missed column's left at 900 give a LeftCoord of 650.
		/// </summary>
		private void ScrollToMissedColumn()
		{
			if (!columnMissed.Visible)
				return;

			var fixedColumnsWidth = gridViewSchedule.Columns
				.Where(column => column.Visible && column.Fixed == FixedStyle.Left)
				.Sum(column => column.Width);
			gridViewSchedule.LeftCoord = ((GridViewInfo) gridViewSchedule.GetViewInfo()).GetColumnLeftCoord(columnMissed) -
			                             fixedColumnsWidth;
		}

		private void RefreshModel()
		{
			ICollection<DepartmentEntity> departments = GetSelectedDepartments();
			// An empty but non-null selection is an error, and the chooser's popup is opened so
			// the user can fix it.
			if (departments != null && departments.IsEmpty())
			{
				GuiUtil.ShowErrorMessage(this, Resources.DefineDepartmentMessageText);
				comboDepartments.ShowPopup();
				return;
			}

			ICollection<Conception> conceptions = GetSelectedConceptions();
			if (conceptions != null && conceptions.IsEmpty())
			{
				GuiUtil.ShowErrorMessage(this, Resources.DefineConceptionMessageText);
				checkedComboConceptions.ShowPopup();
				return;
			}

			// For a month interval, one day is taken off the control's DateTo before it becomes
			// the model's end date; other intervals pass DateTo unchanged. The visible mapped
			// columns become the aggregation fields.
			var newModel = new PaymentScheduleModel(selectTimeControl.DateFrom,
				selectTimeControl.Interval == DateTimeInterval.Month
					? selectTimeControl.DateTo.AddDays(-1)
					: selectTimeControl.DateTo, departments, conceptions,
				columnsToFieldsMap.Where(pair => pair.Key.Visible)
					.Select(pair => pair.Value).ToArray());
			// The collapse choice carries over only when both the old and the new period contain
			// today.
			if (model != null && model.ContainsToday && newModel.ContainsToday)
				newModel.CollapseMissed = model.CollapseMissed;

			SetModel(newModel);
		}

		/// <summary>
		/// Each caption shows the range from the period start to the clicked date. Each item is
		/// enabled only when the user holds the permission and the focused row has the matching
		/// type: payment, incoming, incoming document or outgoing document.
		/// </summary>
		private void SetupGridMenu(DateTime date)
		{
			if (model == null)
				return;

			menuItemShowPayments.Caption = string.Format(Resources.PaymentScheduleShowPayments,
				model.PeriodDateFrom.ToShortDateString(), date.ToShortDateString());
			menuItemShowPayments.Enabled = Permission.CAN_VIEW_SCHEDULED_PAYMENTS.IsAllowedForCurrentUser &&
			                               Selection != null && Selection.PaymentType == PaymentScheduleRecordType.Payment;
			menuItemShowIncoming.Caption = string.Format(Resources.PaymentScheduleShowIncomings,
				model.PeriodDateFrom.ToShortDateString(), date.ToShortDateString());
			menuItemShowIncoming.Enabled = Permission.CAN_VIEW_SCHEDULED_INCOMINGS.IsAllowedForCurrentUser &&
			                               Selection != null && Selection.PaymentType == PaymentScheduleRecordType.Incoming;
			menuItemPayDocuments.Caption = string.Format(Resources.PaymentSchedulePayDocuments,
				model.PeriodDateFrom.ToShortDateString(), date.ToShortDateString());
			menuItemPayDocuments.Enabled = Permission.CAN_ACCESS_INVOICE_PAYMENT.IsAllowedForCurrentUser &&
			                               Selection != null && Selection.PaymentType == PaymentScheduleRecordType.IncomingDocument;
			menuItemAcceptDocumentPayment.Caption = string.Format(Resources.PaymentScheduleAcceptDocumentPayment,
				model.PeriodDateFrom.ToShortDateString(), date.ToShortDateString());
			menuItemAcceptDocumentPayment.Enabled = Permission.CAN_ACCESS_INVOICE_PAYMENT.IsAllowedForCurrentUser &&
			                                        Selection != null && Selection.PaymentType == PaymentScheduleRecordType.OutgoingDocument;
		}

		/// <summary>
		/// The missed column stands for today, and a date column for its own date; any other column
		/// gives null, which stops the menu and its actions.
		/// </summary>
		private DateTime? GetColumnDate(GridColumn column)
		{
			if (ReferenceEquals(column, columnMissed))
				return DateTime.Today;

			var dateColumn = column as PaymentDateColumn;
			if (dateColumn != null)
				return dateColumn.Date;

			return null;
		}

		/// <summary>
		/// Lists entries from the period start to the focused column's date, keyed by the focused
		/// record and the model's aggregation fields.
		/// </summary>
		private void ShowPayments(PaymentSchdeduleDisplayMode displayMode)
		{
			if (model == null)
				return;

			DateTime? paymentDateTo = GetColumnDate(gridViewSchedule.FocusedColumn);
			if (paymentDateTo == null)
				return;

			PaymentsManagerControl.ShowPayments(model.PeriodDateFrom, paymentDateTo.Value,
				new PaymentAggregationKey(Selection, model.AggregationFields), displayMode);
		}

		/// <summary>
		/// Incoming documents open unpaid invoices for the row's department and counteragent; any
		/// other row type opens unpaid outgoing documents for the counteragent.
		/// </summary>
		private void PayDocuments()
		{
			if (model == null)
				return;

			DateTime? paymentDateTo = GetColumnDate(gridViewSchedule.FocusedColumn);
			if (paymentDateTo == null)
				return;

			if (Selection.PaymentType == PaymentScheduleRecordType.IncomingDocument)
				UnpaidInvoicesInstance.Instance.ShowUnpaidInvoices(model.PeriodDateFrom, paymentDateTo.Value,
					Selection.Department.AsSequence(), Selection.Counteragent, true);
			else
				UnpaidOutgoingInstance.Instance.ShowUnpaidOutgoing(model.PeriodDateFrom, paymentDateTo.Value,
					Selection.Counteragent, true);
		}

		private void model_CollapseMissedChanged(object sender, EventArgs<bool> e)
		{
			if (suppressCollapseMissedChanged)
				return;

			RefreshDataSource();
			ApplyCollapseMissedMode();
		}

		/// <summary>
		/// Recomputes the aggregation fields from the visible mapped columns and does nothing if
		/// the set is unchanged. Otherwise each visible mapped column's VisibleIndex is set to its
		/// PaymentScheduleField value, and the rows are rebuilt.
		/// </summary>
		private void gridScheduleFieldChooser_ColumnCountChanged(object sender, EventArgs e)
		{
			if (model == null)
				return;

			var checkedFields = columnsToFieldsMap.Where(pair => pair.Key.Visible)
				.Select(pair => pair.Value)
				.ToHashSet();
			if (checkedFields.SetEquals(model.AggregationFields))
				return;

			model.AggregationFields = checkedFields.ToArray();
			foreach (var pair in columnsToFieldsMap)
			{
				var column = pair.Key;
				if (column.Visible)
					column.VisibleIndex = (int) pair.Value;
			}

			RefreshDataSource();
			ScrollToMissedColumn();
		}

		/// <summary>
		/// Only reads are served. The total column and each date column take their values from the
		/// record, with CollapseMissed passed in; a null payment leaves the cell empty.
		/// </summary>
		private void gridViewSchedule_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
		{
			if (!e.IsGetData || model == null)
				return;

			var currentRecord = e.Row as PaymentScheduleRecord;
			if (currentRecord == null)
				return;

			if (ReferenceEquals(e.Column, columnTotal))
			{
				e.Value = currentRecord.Total(model.CollapseMissed);
				return;
			}

			var dateColumn = e.Column as PaymentDateColumn;
			if (dateColumn == null)
				return;

			decimal? payment = currentRecord.PaymentForDate(dateColumn.Date, model.CollapseMissed);
			if (payment != null)
				e.Value = payment.Value;
		}

		/// <summary>
		/// Every editor is cancelled, so no cell can be edited.
		/// </summary>
		private void gridViewSchedule_ShowingEditor(object sender, CancelEventArgs e)
		{
			e.Cancel = true;
		}

		/// <summary>
		/// Missed amounts are red. Today's column is tinted except on the focused row, and always
		/// during Excel export. The focused date or missed cell is lightened on screen only.
		/// </summary>
		private void gridViewSchedule_RowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			bool isFocused = e.RowHandle == gridViewSchedule.FocusedRowHandle;
			var dateColumn = e.Column as PaymentDateColumn;

			if (ReferenceEquals(e.Column, columnMissed) || (dateColumn != null && dateColumn.IsMissed))
				e.Appearance.ForeColor = MissedForeColor;
			if (dateColumn != null && dateColumn.IsToday)
			{
				if (!isFocused || ExcelExport.IsExcelExporting)
					e.Appearance.BackColor = TodayBackColor;
			}

			if (!ExcelExport.IsExcelExporting && isFocused &&
			    ReferenceEquals(e.Column, gridViewSchedule.FocusedColumn))
			{
				if (ReferenceEquals(e.Column, columnMissed) || dateColumn != null)
					e.Appearance.BackColor = ControlPaint.Light(e.Appearance.BackColor, 0.9f);
			}
		}

		/// <summary>
		/// Draws a black line under the cell when the next visible row has a different type that is
		/// neither Incoming nor Payment. No line is drawn from IncomingDocument to
		/// OutgoingDocument. Example: a Payment row followed by an IncomingDocument row gets a
		/// line.
		/// </summary>
		private void gridViewSchedule_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
		{
			PaymentScheduleRecord row = gridViewSchedule.GetRow<PaymentScheduleRecord>(e.RowHandle);
			if (row == null)
				return;

			int nextVisibleIndex =
				gridViewSchedule.GetNextVisibleRow(gridViewSchedule.GetVisibleIndex(e.RowHandle));
			int nextVisibleRowHandle = gridViewSchedule.GetVisibleRowHandle(nextVisibleIndex);

			PaymentScheduleRecord nextRow =
				gridViewSchedule.GetRow<PaymentScheduleRecord>(nextVisibleRowHandle);
			if (nextRow != null
			    && nextRow.PaymentType != row.PaymentType
			    && nextRow.PaymentType.NotIn(PaymentScheduleRecordType.Incoming, PaymentScheduleRecordType.Payment)
			    && !(row.PaymentType == PaymentScheduleRecordType.IncomingDocument &&
			         nextRow.PaymentType == PaymentScheduleRecordType.OutgoingDocument))
			{
				e.DefaultDraw();
				e.Cache.Graphics.DrawLine(Pens.Black, e.Bounds.Left - 1, e.Bounds.Bottom,
					e.Bounds.Right, e.Bounds.Bottom);
				e.Handled = true;
			}
		}

		private void gridViewSchedule_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
		{
			// Grouped columns keep the default comparison.
			if (e.Column.GroupIndex != -1)
				return;

			var firstEntity = (PaymentScheduleRecord) e.RowObject1;
			var secondEntity = (PaymentScheduleRecord) e.RowObject2;

			// Rows are first compared by the difference of their PaymentType values; equal types
			// fall through to the default comparison, and the result is negated for a descending
			// sort.
			int sortResult = firstEntity.PaymentType - secondEntity.PaymentType;
			if (sortResult == 0)
				return;

			if (e.SortOrder == ColumnSortOrder.Descending)
				sortResult = -sortResult;

			e.Result = sortResult;
			e.Handled = true;
		}

		/// <summary>
		/// For the total column's footer, model.Total is used instead of a value summed by the
		/// grid.
		/// </summary>
		private void gridViewSchedule_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
		{
			if (!e.IsTotalSummary)
				return;
			if (model == null)
				return;

			var gridColumnSummaryItem = e.Item as GridColumnSummaryItem;
			if (gridColumnSummaryItem != null && gridColumnSummaryItem.FieldName == columnTotal.FieldName)
			{
				e.TotalValue = model.Total;
				e.TotalValueReady = true;
			}
		}

		/// <summary>
		/// The menu opens only on data rows in date or missed columns.
		/// </summary>
		private void gridViewSchedule_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
		{
			if (!gridViewSchedule.IsDataRow(e.HitInfo.RowHandle))
				return;

			DateTime? paymentDate = GetColumnDate(e.HitInfo.Column);
			if (paymentDate == null)
				return;

			SetupGridMenu(paymentDate.Value);

			popupMenuGrid.ShowPopup(MousePosition);
		}

		/// <summary>
		/// Stores the new flag in the model and has the grid query the unbound values again.
		/// </summary>
		private void checkEditCollapseMissed_CheckedChanged(object sender, EventArgs e)
		{
			if (model == null)
				return;

			model.CollapseMissed = checkEditCollapseMissed.Checked;
			gridSchedule.RefreshDataSource();
		}

		private void buttonRefresh_Click(object sender, EventArgs e)
		{
			RefreshModel();
		}

		/// <summary>
		/// Filter changes only mark the refresh button; nothing reloads until it is clicked.
		/// </summary>
		private void comboDepartment_SelectionSetChanged(object sender, EventArgs e)
		{
			buttonRefresh.Changed();
		}

		private void checkedComboConceptions_EditValueChanged(object sender, EventArgs e)
		{
			buttonRefresh.Changed();
		}

		private void selectTimeControl_ValueChanged(object sender,
			SelectTimeControl.SelectTimeControlArgs e)
		{
			buttonRefresh.Changed();
		}

		private void menuItemShowPayments_ItemClick(object sender, ItemClickEventArgs e)
		{
			ShowPayments(PaymentSchdeduleDisplayMode.OnlyPayments);
		}

		private void menuItemPayDocuments_ItemClick(object sender, ItemClickEventArgs e)
		{
			PayDocuments();
		}

		/// <summary>
		/// Both document items use PayDocuments, which chooses the view from the row type.
		/// </summary>
		private void menuItemAcceptDocumentPayment_ItemClick(object sender, ItemClickEventArgs e)
		{
			PayDocuments();
		}

		private void menuItemShowIncoming_ItemClick(object sender, ItemClickEventArgs e)
		{
			ShowPayments(PaymentSchdeduleDisplayMode.OnlyIncomes);
		}

		/// <summary>
		/// Group footers are shown only while the grid is grouped by department.
		/// </summary>
		private void gridViewSchedule_EndGrouping(object sender, EventArgs e)
		{
			gridViewSchedule.OptionsView.GroupFooterShowMode = gridViewSchedule.GroupedColumns.Contains(columnDepartment)
				? GroupFooterShowMode.VisibleAlways
				: GroupFooterShowMode.Hidden;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
