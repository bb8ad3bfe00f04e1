/*
 * Shows one month's budget as an editable pivot grid with departments and budget items as columns,
 * dates as rows, and plan, fact and difference fields as data, plus an optional chart bound to the
 * grid. The outer presenter supplies all data access through the delegate properties. SetData
 * builds one column field per budget item, binds the records, loads the saved grid layout and then
 * syncs the check boxes to that layout. Control handlers push edits back through the delegates and
 * call SetChanged. SetChanged stores the flag and re-runs UpdateViewByPermissions, which decides
 * what can be edited and whether Ok and Apply are enabled. The grid layout is saved under one
 * fixed name whenever the view saves, cancels or closes.
 */
namespace Brarovo.Finances.BudgetFlow
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using Brarovo.Common;
    using Brarovo.Common.BudgetFlow;
    using Brarovo.Data;
    using Brarovo.Framework.Common;
    using Brarovo.Framework.Common.Currency;
    using Brarovo.Framework.Common.Extensions;
    using Brarovo.Framework.UI.Common;

    using DevExpress.Utils;
    using DevExpress.XtraPivotGrid;
    using DevExpress.XtraPivotGrid.Data;
    using DevExpress.Data.Filtering;
    using DevExpress.Data.PivotGrid;
    using Brarovo.UI.Common;
    using Brarovo.UI.Common.Controls.BrarovoPivotGrid;
    using Brarovo.UI.Common.Helpers;
    using Brarovo.UI.Properties;
    using log4net;

    /// <summary>
    /// Форма месячного бюджета.
    /// </summary>
    internal partial class MonthBudgetView : CommonBudgetView, IMonthBudgetView, ICheckForClose, IBrarovoRefreshOkCancelApply
    {
        #region Events

        /// <summary>
        /// Событие, при котором необходимо заполнить бюджет.
        /// </summary>
        public Func<bool, IEnumerable<Guid>, BindingList<BudgetRecord>> FillBudgetFacts
        {
            // OnBrarovoRefresh calls this with the state of the "fact last year" check box and the
            // department ids kept by the department filter, and the returned list becomes the
            // grid's data source. While it is null, a refresh only re-checks permissions.
            get;
            set;
        }
        #endregion

        /// <summary>
        /// Receives the exceptions caught while SetData builds the grid.
        /// </summary>
        private static readonly ILog LOG = LogFactory.Instance.GetLogger(typeof(BudgetView));

        /// <summary>
        /// Идентификатор раскладки PivotGrid.
        /// </summary>
        private const string UniqueLayoutName = "MonthBudgetPivotGrid";

        /// <summary>
        /// Права на бюджеты.
        /// </summary>
        private readonly BudgetPermissions budgetPermissions;

        /// <summary>
        /// Holds the FieldName of each category field and the conception field. CanInputValues
        /// blocks plan input while any row-area field has one of these names.
        /// </summary>
        private readonly List<string> notEditableFields = new List<string>();

        /// <summary>
        /// Фильтр поля "План" и "Факт", если оба нулевые.
        /// </summary>
        private MonthZeroFieldValueCellFilter zeroFieldFilter;

        /// <summary>
        /// Признак изменений.
        /// </summary>
        private bool isChanged;

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="MonthBudgetView"/>.
        /// </summary>
        /// <param name="budgetPermissions">Права на бюджеты.</param>
        public MonthBudgetView(BudgetPermissions budgetPermissions)
        {
            // The same list feeds notEditableFields and, in RMS setups, the loop that hides these
            // fields.
            var categoryFields = new List<PivotGridField>();
            // InitializeComponent creates the fields and controls, so it must run before anything
            // below touches them.
            this.InitializeComponent();
            this.budgetPermissions = budgetPermissions;

            categoryFields.Add(this.fieldCategory1);
            categoryFields.Add(this.fieldCategory2);
            categoryFields.Add(this.fieldCategory3);
            categoryFields.Add(this.fieldCategory4);
            categoryFields.Add(this.fieldCategory5);
            categoryFields.Add(this.fieldConception);
            
            // These states are provisional; UpdateCheckEditsByPivotLayout replaces them from the
            // loaded layout at the end of SetData.
            this.checkEditShowChart.Checked = false;
            this.checkEditShowFact.Checked = false;
            this.checkEditShowFactLastYear.Checked = false;
            this.checkEditShowDifference.Checked = false;

            // Gives the Refresh/Ok/Cancel/Apply panel this view, which implements
            // IBrarovoRefreshOkCancelApply through the OnBrarovo methods below.
            this.panelRefreshOkCancelApply.Invoker = this;
            this.excelExportControl.DataSource = this.pivotGridBudget;
            // If ValueChanged fires here, its handler does nothing, because SetDate is still
            // unassigned during construction.
            this.dateTimePickerYear.Value = DateTime.Now;

            // Поле "Дата" - безымянное, поэтому имя и заголовок управленяются отдельно
            this.notEditableFields.AddRange(
                categoryFields
                .Select(cf => cf.FieldName));

            // In RMS setups every category and conception field is made invisible.
            if (CompanySetup.IsRMS) {
                foreach (var field in categoryFields) {
                    field.Visible = false;
                }
            }

            // This cell filter on the date field is enabled once and no check box toggles it,
            // unlike the zero-row filter.
            this.pivotGridBudget.CellFilters.Add(
                new NullFieldValueCellFilter(this.fieldDateFrom)
                {
                    Enable = true
                });
        }

        /// <summary>
        /// Устанавливает информации документе.
        /// </summary>
        /// <param name="date">Дата.</param>
        /// <param name="comment">Комментарий.</param>
        /// <param name="status">Статус.</param>
        /// <param name="isNew">Является ли документ новым.</param>
        /// <param name="isCopy">Является ли документ копией.</param>
        /// <param name="budgetName">Название бюджета.</param>
        /// <param name="fields">Поля, для которых надо ввести бюджет.</param>
        /// <param name="records">Элементы бюджета.</param>
        public void SetData(
            DateTime date, 
            string comment,
            DocumentStatus status,
            bool isNew,
            bool isCopy,
            string budgetName,
            List<UnboundRowField> fields,
            BindingList<BudgetRecord> records)
        {
            // The change handlers of these three controls may call the model delegates and set the
            // changed flag. The SetChanged call near the end of this method overrides that flag.
            this.memoExEditComment.EditValue = comment;
            this.dateTimePickerYear.Value = date;
            this.checkEditProcessed.Checked = status == DocumentStatus.PROCESSED;

            // Init and update are opened together so adding fields, binding data and loading the
            // layout count as one change. The finally block closes them even when something
            // throws.
            try {
                this.pivotGridBudget.BeginInit();
                this.pivotGridBudget.BeginUpdate();

                // Добавляем в Pivot отдельное поле для каждой позиции бюджета
                foreach (var unboundRowField in fields) {
                    // Each budget item field gets its own custom total with the same numeric n2
                    // format and Custom summary type as the designer's row fields.
                    PivotGridCustomTotal customTotal = new PivotGridCustomTotal();
                    customTotal.Format.FormatString = "n2";
                    customTotal.Format.FormatType = FormatType.Numeric;
                    customTotal.SummaryType = PivotSummaryType.Custom;

                    // The area passed here is replaced by the ColumnArea assignment below, so each
                    // budget item field ends up in the column area beside the department field.
                    PivotGridField pivotField = new PivotGridField(
                        unboundRowField.UnboundName, 
                        PivotArea.RowArea);

                    pivotField.Caption = unboundRowField.Caption;
                    pivotField.Name = "field" + unboundRowField.Caption;
                    pivotField.SortMode = PivotSortMode.Custom;

                    pivotField.Options.AllowDrag = DefaultBoolean.False;
                    pivotField.Options.AllowExpand = DefaultBoolean.False;
                    pivotField.Options.AllowSort = DefaultBoolean.False;
                    pivotField.UnboundFieldName = unboundRowField.UnboundName;
                    // A non-null Tag is what makes CustomUnboundFieldData fetch this field's
                    // values through GetUnboundRowCellValue and what makes CustomFieldSort order
                    // them by SortIndex.
                    pivotField.Tag = unboundRowField.UnboundName;
                    // Object is used because the delegate's values are BrarovoPivotGridCellValue
                    // instances, which the sort handler tests for.
                    pivotField.UnboundType = DevExpress.Data.UnboundColumnType.Object;
                    pivotField.Area = PivotArea.ColumnArea;
                    pivotField.AllowedAreas = PivotGridAllowedAreas.ColumnArea | PivotGridAllowedAreas.FilterArea;
                    // Items follow the department field in their own order. With the department at
                    // 0, an item with AreaIndex 0 goes to 1 and one with AreaIndex 1 goes to 2.
                    pivotField.AreaIndex = this.fieldDepartmentName.AreaIndex + unboundRowField.AreaIndex + 1;
                    pivotField.TotalsVisibility = PivotTotalsVisibility.CustomTotals;

                    pivotField.CustomTotals.Add(customTotal);
                    this.pivotGridBudget.Fields.Add(pivotField);

                    // The zero-row filter is created only when exactly one budget item field is
                    // added. The "hide zero plan and fact rows" handler skips zeroFieldFilter
                    // while it is unset, so with any other count it stays unset.
                    if (fields.Count == 1) {
                        this.zeroFieldFilter = new MonthZeroFieldValueCellFilter(pivotField)
                        {
                            Enable = false
                        };
                        this.pivotGridBudget.CellFilters.Add(this.zeroFieldFilter);
                    }
                }

                // Binding happens after every field has been added, so the unbound fields are
                // present when data is first computed.
                this.pivotGridBudget.DataSource = records;
                
                // The saved layout can change field visibility, positions, grouping and the totals
                // location. That is why colors and check boxes are restored afterwards.
                this.pivotGridBudget.LoadLayout(UniqueLayoutName);
            } catch (Exception exception) {
                // A failure is both shown and logged. The grid is still resumed and resynced in
                // finally, and the method goes on to formats and the change flag.
                GuiUtil.ShowErrorMessage(this, exception.Message);
                LOG.Error(exception.Message, exception);
            } finally {
                this.pivotGridBudget.EndUpdate();
                this.pivotGridBudget.EndInit();
                // The order matters. The grid is fitted once updates resume, then the cell colors
                // from resources are reapplied in case the layout changed them, and then the check
                // boxes are matched to the layout.
                this.pivotGridBudget.BestFit(PivotArea.DataArea);
                this.RestorePivotFieldColors();
                this.UpdateCheckEditsByPivotLayout();
            }

            // These formats are applied after LoadLayout, so they are the settings left in place.
            // The two percent fields keep their own "%" format.
            this.SetCurrencyFormatForField(this.fieldPlanValue);
            this.SetCurrencyFormatForField(this.fieldFactValue);
            this.SetCurrencyFormatForField(this.fieldFactValueLastYear);
            this.SetCurrencyFormatForField(this.fieldDifferenceValue);

            // A new or copied document starts as changed, so Ok and Apply are enabled for it at
            // once.
            this.SetChanged(isNew || isCopy);

            this.UpdateTabCaption();
        }

        /// <summary>
        /// Делегат для сохранения комментария.
        /// </summary>
        public Action<string> SetComment
        {
            // The comment editor's handler calls this with the editor's text. While it is null,
            // comment edits neither reach the model nor mark the view changed.
            get;
            set;
        }

        /// <summary>
        /// Делегат для сохранения даты.
        /// </summary>
        public Action<DateTime> SetDate
        {
            // The picker's handler calls this and then marks the view changed and refreshes the
            // grid. While it is null, date changes have no effect.
            get;
            set;
        }

        /// <summary>
        /// Делегат для сохранения статуса.
        /// </summary>
        public Action<DocumentStatus> SetStatus
        {
            // Receives PROCESSED or NOT_PROCESSED from the "processed" check box. The call is
            // skipped for a document deleted under replication.
            get;
            set;
        }

        /// <summary>
        /// Делегат для проверки, удалён ли документ.
        /// </summary>
        public Func<bool> IsDeleted
        {
            // Consulted only when replication is configured. A null delegate counts as "not
            // deleted".
            get;
            set;
        }

        /// <summary>
        /// Делегат для обновления модели.
        /// </summary>
        public Action<IEnumerable<DepartmentEntity>, Guid, bool> InitModel
        {
            // LoadData calls this with its own arguments before rebuilding the view.
            get;
            set;
        }

        /// <summary>
        /// Делегат для обновления представления.
        /// </summary>
        public Action UpdateView
        {
            // UpdateData returns false when this is null. Otherwise it calls this and then
            // reapplies week formatting and permissions.
            get;
            set;
        }

        /// <summary>
        /// Обновляет данные на форме.
        /// </summary>
        public void RefreshData()
        {
            // Recomputes the grid from its current data source, which includes asking the
            // delegates again for unbound values and summaries.
            this.pivotGridBudget.RefreshData();
        }

        /// <summary>
        /// Делегат для сохранения бюджета.
        /// </summary>
        public Func<bool> SaveBudget
        {
            // Returns whether the save succeeded. Save uses the result to clear the changed flag
            // and to reload an open budget list tab.
            get;
            set;
        }

        /// <summary>
        /// Загружает данные из бюджета в представление.
        /// </summary>
        /// <param name="id">Идентификатор бюджета.</param>
        /// <param name="copy">Является ли документ копией.</param>
        /// <returns>Признак успешного построения таблицы.</returns>
        public bool LoadData(IEnumerable<DepartmentEntity> workingDepartments, Guid id, bool copy)
        {
            // A missing InitModel is skipped, and the view is still rebuilt from whatever model
            // state exists.
            if (this.InitModel != null) {
                this.InitModel(workingDepartments, id, copy);
            }

            return this.UpdateData();
        }

        /// <summary>
        /// Делегат для получения заголовка закладки.
        /// </summary>
        public Func<string, string> GetTabCaption
        {
            // Receives the picker's CustomFormat string and returns the text for the current tab.
            get;
            set;
        }

        /// <summary>
        /// Делегат получения значения для неизвестной строки.
        /// </summary>
        public Func<string, int, BrarovoPivotGridCellValue> GetUnboundRowCellValue
        {
            // Called once per budget item field and source row, with the field's UnboundFieldName
            // and the row index.
            get;
            set;
        }

        /// <summary>
        /// Делегат для обновления ячейки.
        /// </summary>
        public Action<int, BudgetPlanItemValueType> UpdateRowCell
        {
            // Called with the source row index and MANUAL_VALUE after a plan cell has been edited.
            get;
            set;
        }

        /// <summary>
        /// Делегат для рассчёта сумм строк.
        /// </summary>
        public Func<string, IList<int>, Func<BudgetRecord, double>, double> GetRowTotalValue
        {
            get;
            set;
        }

        /// <summary>
        /// Делегат для заполнения значений плана из бюджета на год.
        /// </summary>
        public Action<IEnumerable<Guid>> CalculateFromBudget
        {
            // Receives the department ids derived from the department filter when the user
            // confirms the year-budget calculation.
            get;
            set;
        }

        /// <summary>
        /// Делегат для проверки корректности строки.
        /// </summary>
        public Func<int, bool> IsValidRow
        {
            // CustomSummary calls this for every drill-down row without a null check, so it must
            // be assigned before the grid computes summaries.
            get;
            set;
        }

        /// <summary>
        /// Делегат для вычисления итого, когда в строке есть поле типа "средний чек".
        /// </summary>
        public Func<List<int>, Func<BudgetRecord, double>, double> GetRowTotalAverageChequeValue
        {
            // CustomSummary uses this only when a summary covers more than one row and
            // IsAverageChequeValues returns true for those rows.
            get;
            set;
        }

        /// <summary>
        /// Делегат для определения, являются ли данные типа "средняя сумма чека".
        /// </summary>
        public Func<List<int>, bool> IsAverageChequeValues
        {
            // CustomSummary calls this without a null check whenever a summary covers more than
            // one row.
            get;
            set;
        }

        /// <summary>
        /// Выполняет обновление формы месячного бюджета
        /// </summary>
        public void OnBrarovoRefresh() {
            // Without view permission the tab is removed without the unsaved-data prompt, and
            // nothing is reloaded.
            if (!this.UpdateViewByPermissions()) {
                TabManager.INSTANCE.DeleteCurrentTabWithNoCheck();
                return;
            }

            if (this.FillBudgetFacts != null) {
                try {
                    this.pivotGridBudget.BeginUpdate();

                    // Each department value carries an id that GetDepartmentValue extracts with
                    // index 1, while the display text uses index 0. Every value kept by the filter
                    // becomes a Guid.
                    var departmentIds = this.fieldDepartmentName.FilterValues.ValuesIncluded
                            .Select(v => new Guid(GetDepartmentValue(v.ToString(), 1)));

                    // The new list replaces the whole data source inside BeginUpdate/EndUpdate, so
                    // the grid recomputes once.
                    this.pivotGridBudget.DataSource = this.FillBudgetFacts(
                        this.checkEditShowFactLastYear.Checked,
                        departmentIds);
                } finally {
                    this.pivotGridBudget.EndUpdate();
                }

                this.pivotGridBudget.BestFit(PivotArea.ColumnArea);
                // The refresh button's bold flag is cleared while SetChanged updates the panel and
                // set again afterwards. A refresh counts as a change.
                this.panelRefreshOkCancelApply.SetRefreshButtonBold = false;
                this.SetChanged(true);
                this.panelRefreshOkCancelApply.SetRefreshButtonBold = true;
            }
        }

        /// <summary>
        /// Выполняет сохранение и закрытие формы бюджета
        /// 
        /// </summary>
        public void OnBrarovoOk()
        {
            // Save also stores the layout and clears the changed flag only when the save delegate
            // succeeds.
            this.Save();
            // The tab close goes through the unsaved-data check, which prompts only if changes remain.
            TabManager.INSTANCE.DeleteCurrentTab();
        }

        /// <summary>
        /// Закрывает форму бюджета
        /// </summary>
        public void OnBrarovoCancel()
        {
            // Only the grid layout is kept here, and budget edits are not saved.
            this.pivotGridBudget.SaveLayout(UniqueLayoutName);
            TabManager.INSTANCE.DeleteCurrentTab();
        }

        /// <summary>
        /// Выполняет сохранение не закрывая текущую форму
        /// </summary>
        public void OnBrarovoApply()
        {
            this.Save();
        }

        /// <summary>
        /// Реализует метод из ICheckForClose.
        /// </summary>
        /// <returns>Признак, закрыт ли документ.</returns>
        public bool CheckForClose()
        {
            // Closing is allowed when there are no unsaved changes or the user agrees to discard
            // them. The layout is saved only on an allowed close.
            if (!this.isChanged || GuiUtil.ContinueWithUnsavedData(this) == DialogResult.Yes) {
                this.pivotGridBudget.SaveLayout(UniqueLayoutName);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Корректирует текст в строке с датами в зависимости от состояния переключателя
        /// "Неделя"
        /// </summary>
        private void CustomizeDateFromByCheckEditWeek()
        {
            // Week mode groups dates by week of month and turns off date formatting so the group
            // value shows. Day mode restores the "d-ddd" format that the designer sets.
            if (this.checkEditWeek.Checked) {
                this.fieldDateFrom.GroupInterval = PivotGroupInterval.DateWeekOfMonth;
                this.fieldDateFrom.ValueFormat.FormatType = FormatType.None;
            } else {
                this.fieldDateFrom.GroupInterval = PivotGroupInterval.Default;
                this.fieldDateFrom.ValueFormat.FormatType = FormatType.DateTime;
                this.fieldDateFrom.ValueFormat.FormatString = "d-ddd";
            }
        }

        /// <summary>
        /// Делегат события изменения состояния переключателя "Рисовать графики"
        /// </summary>
        private void checkEditShowChart_CheckedChanged(object sender, EventArgs e)
        {
            // Showing only Panel1 hides the chart panel and leaves the grid.
            this.splitContainerControl.PanelVisibility = this.checkEditShowChart.Checked
                    ? DevExpress.XtraEditors.SplitPanelVisibility.Both
                    : DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
        }

        /// <summary>
        /// Делегат события перед экспортом в Excel
        /// </summary>
        private void excelExportControl_BeforeExport()
        {
            // The export header is the period label's text, a colon, and the year from the picker.
            this.excelExportControl.HeaderDetails =
                new[] { $"{this.labelPeriod.Text}: {this.dateTimePickerYear.Value.Year}" };
        }

        /// <summary>
        /// Делагат события изменения состояния переключателя "Факт" (использовать факт)
        /// </summary>
        private void checkEditShowFact_CheckedChanged(object sender, EventArgs e)
        {
            // When shown, the fact column is placed immediately after the plan column.
            this.fieldFactValue.Visible = this.checkEditShowFact.Checked;
            if (this.checkEditShowFact.Checked) {
                this.fieldFactValue.AreaIndex = fieldPlanValue.AreaIndex + 1;
                this.pivotGridBudget.BestFit(PivotArea.ColumnArea);
            }
        }

        /// <summary>
        /// Делагат события изменения состояния переключателя "Факт за прошлый период"
        /// </summary>
        private void checkEditShowFactLastYear_CheckedChanged(object sender, EventArgs e)
        {
            this.fieldFactValueLastYear.Visible = this.checkEditShowFactLastYear.Checked;
            if (this.checkEditShowFactLastYear.Checked) {
                // If the difference columns are visible, last year's fact takes the first
                // difference position so it sits ahead of them. Otherwise it goes after the last
                // visible data field, e.g. plan 0 and fact 1 give it index 2.
                this.fieldFactValueLastYear.AreaIndex = this.fieldDifferenceValue.Visible
                    ? this.fieldDifferenceValue.AreaIndex
                    : this.GetLastVisibleDataAreaIndex() + 1;
                this.pivotGridBudget.BestFit(PivotArea.ColumnArea);
            }
        }

        /// <summary>
        /// Делегат события изменения состояния переключателя "Отображать разницу"
        /// </summary>
        private void checkEditShowDifference_CheckedChanged(object sender, EventArgs e)
        {
            // Visibility is set before the loop, so GetLastVisibleDataAreaIndex already counts
            // these fields. Each pass recomputes it, and the fields are placed in this list order
            // at the end of the data area.
            var differenceColumns = new List<PivotGridField>
            {
                this.fieldDifferenceValue,
                this.fieldDifferencePercentValue,
                this.fieldDifferencePercentValueLastYear
            };

            differenceColumns.ForEach(f => f.Visible = this.checkEditShowDifference.Checked);

            if (this.checkEditShowDifference.Checked) {
                for (var columnIndex = 0; columnIndex < differenceColumns.Count; columnIndex++) {
                    differenceColumns[columnIndex].AreaIndex = this.GetLastVisibleDataAreaIndex() + columnIndex + 1;
                }

                this.pivotGridBudget.BestFit(PivotArea.ColumnArea);
            }
        }

        /// <summary>
        /// The refresh makes the grid ask the model again for values that depend on the new date.
        /// </summary>
        private void dateTimePickerYear_ValueChanged(object sender, EventArgs e) {
            if (this.SetDate != null) {
                this.SetDate(this.dateTimePickerYear.Value);
                this.SetChanged(true);
                this.pivotGridBudget.RefreshData();
            }
        }

        private void memoExEditComment_EditValueChanged(object sender, EventArgs e)
        {
            if (this.SetComment != null)
            {
                this.SetComment(this.memoExEditComment.EditValue.ToString());
                this.SetChanged(true);
            }
        }

        private void checkEditProcessed_CheckedChanged(object sender, EventArgs e)
        {
            // Under replication, a deleted document's status is neither changed nor marked as
            // changed.
            if (this.SetStatus != null && !this.IsDeletedInReplicatingRms()) {
                this.SetStatus(
                    this.checkEditProcessed.Checked
                        ? DocumentStatus.PROCESSED
                        : DocumentStatus.NOT_PROCESSED);
                this.SetChanged(true);
            }
        }

        private void checkEditColumnTotalsLocation_CheckedChanged(object sender, EventArgs e) {
            // Checked puts column totals after the columns (Far), and unchecked puts them before
            // the columns (Near).
            this.pivotGridBudget.OptionsView.ColumnTotalsLocation = this.checkEditColumnTotalsLocation.Checked
                                                                        ? PivotTotalsLocation.Far
                                                                        : PivotTotalsLocation.Near;
        }

        private void pivotGridBudget_EditValueChanged(object sender, EditValueChangedEventArgs e) {
            // The drill-down source lists the data rows behind the edited cell.
            PivotDrillDownDataSource ds = e.CreateDrillDownDataSource();
            if (this.UpdateRowCell != null) {
                if (e.DataField == fieldPlanValue) {
                    // Only a plain plan cell that maps to exactly one source row is written. Total
                    // and grouped cells are ignored, and ShowingEditor already blocks editors on
                    // totals.
                    if (ds.RowCount == 1) {
                        if (e.RowValueType == PivotGridValueType.Value) {
                            // The value is written straight into the source row, and then the
                            // model is told that this row's plan is now a manual value.
                            ds[0][e.DataField] = Convert.ToDouble(e.Editor.EditValue);
                            this.SetChanged(true);
                            this.UpdateRowCell(ds[0].ListSourceRowIndex, BudgetPlanItemValueType.MANUAL_VALUE);
                            // Обновляем значения в столбце итого
                            Control contr = this.pivotGridBudget;
                            // BestFit is posted to run after the edit event completes, so the
                            // refit sees the recomputed totals.
                            contr.BeginInvoke(new MethodInvoker(delegate { pivotGridBudget.BestFit(e.DataField); }));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Supplies the value of every Custom summary, both plain cells and totals. Average-cheque
        /// data takes the model's average when several rows are involved; otherwise the rows are
        /// summed.
        /// </summary>
        private void pivotGridBudget_CustomSummary(object sender, PivotGridCustomSummaryEventArgs e) {
            var isAverage = false;
            var ds = e.CreateDrillDownDataSource();
            var rows = new List<int>();
            
            foreach (PivotDrillDownDataRow row in ds) {
                rows.Add(row.ListSourceRowIndex);
            }

            // The average path applies only to the plan or fact field, and only while that field
            // is visible. Any other case falls back to the plain sum.
            if (ds.RowCount > 1 &&
                this.IsAverageChequeValues(rows) &&
                this.GetRowTotalAverageChequeValue != null) {

                Func<BudgetRecord, double> valueFunc = null;
                if (e.DataField == this.fieldFactValue && this.fieldFactValue.Visible) {
                    valueFunc = r => r.FactValue;
                } else if (e.DataField == this.fieldPlanValue && this.fieldPlanValue.Visible) {
                    valueFunc = r => r.PlanValue;
                }

                if (valueFunc != null) {
                    e.CustomValue = this.GetRowTotalAverageChequeValue(rows, valueFunc);
                    isAverage = true;
                }
            }

            if (!isAverage) {
                double temp_sum = 0;
                foreach (PivotDrillDownDataRow row in ds) {
                    // Invalid rows, null values and pivot error values count as zero. For example,
                    // rows of 100 and 200 plus an invalid row of 50 give 300.
                    temp_sum += !this.IsValidRow(row.ListSourceRowIndex) ||
                                row[e.DataField] == null ||
                                row[e.DataField] is PivotErrorValue
                        ? 0
                        : (double)row[e.DataField];
                }

                e.CustomValue = temp_sum;
            }
        }

        private void pivotGridBudget_CustomUnboundFieldData(object sender, CustomFieldDataEventArgs e)
        {
            // Only fields with a Tag, which are the budget item fields added in SetData, get
            // values from the model. The others keep the grid's own data.
            if (this.GetUnboundRowCellValue != null) {
                if (e.Field.Tag != null) {
                    e.Value = this.GetUnboundRowCellValue(e.Field.UnboundFieldName, e.ListSourceRowIndex);
                }
            }
        }


        /// <summary>
        /// Производит расчет данных плана из бюджета на год
        /// </summary>
        private void btnCalculateFromYearBudget_Click(object sender, System.EventArgs e)
        {
            // Nothing runs unless the delegate is set and the user confirms the recalculation
            // prompt.
            if (this.CalculateFromBudget != null &&
                GuiUtil.ShowYesNoMessageBox(this, Resources.MonthBudgetViewRecalculateFromYearBudget) == DialogResult.Yes) {
                
                PivotGridFieldFilterValues filterValues = this.fieldDepartmentName.FilterValues;
                // The ids are read from the filter's value list, which holds the departments left
                // out of the calculation under the Excluded filter type (none without a filter),
                // so an included-type filter is first inverted to the equivalent excluded list.
                if (filterValues.FilterType == PivotFilterType.Included) {
                    filterValues.InvertFilterType();
                }

                var departmentFilterValues = filterValues.Values;

                // Each filter value's id part, at index 1, is parsed into a Guid.
                var departmentIds = departmentFilterValues.Cast<object>()
                    .Select(v => Guid.Parse(GetDepartmentValue((string)v, 1)));

                this.CalculateFromBudget(departmentIds);

                // The grid is refreshed to show the recalculated plan values. The fit of the plan
                // column is posted to run once that refresh has been handled.
                this.pivotGridBudget.RefreshData();
                Control pivotGridControl = this.pivotGridBudget;

                // Обновляем значения в столбце итого
                pivotGridControl.BeginInvoke(new MethodInvoker(delegate { pivotGridBudget.BestFit(this.fieldPlanValue); }));

                this.SetChanged(true);
            }
        }

        /// <summary>
        /// Отображать по неделям
        /// </summary>
        private void checkEditWeek_CheckedChanged(object sender, EventArgs e)
        {
            // Permissions are re-evaluated because week mode disables plan input in
            // CanInputValues.
            this.CustomizeDateFromByCheckEditWeek();
            this.UpdateViewByPermissions();
        }

        /// <summary>
        /// Ограничение редактирования строк, не являющихся суммарными
        /// </summary>
        private void pivotGridBudget_ShowingEditor(object sender, CancelPivotCellEditEventArgs e)
        {
            // Editors open only on cells whose row and column are both plain values, never on
            // totals.
            if (e.RowValueType != PivotGridValueType.Value || e.ColumnValueType != PivotGridValueType.Value) {
                e.Cancel = true;
            }
        }

        private void checkEditHideZeroPlanAndFactRows_CheckedChanged(object sender, EventArgs e)
        {
            // Nothing happens until SetData has created the zero filter.
            if (this.zeroFieldFilter == null) {
                return;
            }

            this.zeroFieldFilter.Enable = this.checkEditHideZeroPlanAndFactRows.Checked;
            this.pivotGridBudget.RefreshData();
        }

        private void pivotGridBudget_CustomCellValue(object sender, PivotCellValueEventArgs e)
        {
            // Empty cells display as 0 instead of blank.
            if (e.Value == null || e.Value == DBNull.Value) {
                e.Value = 0;
            }
        }

        private void pivotGridBudget_CustomFieldSort(object sender, PivotGridCustomFieldSortEventArgs e)
        {
            if (e.Value1 == null || e.Value2 == null)
                return;

            // Only tagged fields whose values are BrarovoPivotGridCellValue are sorted here.
            if (e.Field.Tag != null && e.Value1 is BrarovoPivotGridCellValue) {
                e.Handled = true;

                var item1 = (BrarovoPivotGridCellValue)e.Value1;
                var item2 = (BrarovoPivotGridCellValue)e.Value2;

                // Values are ordered by ascending SortIndex, so an item with index 1 comes before
                // one with index 3.
                e.Result = e.Result = Comparer<int>.Default.Compare(item1.SortIndex, item2.SortIndex);
            }
        }

        private void pivotGridBudget_FieldAreaChanging(object sender, PivotAreaChangingEventArgs e)
        {
        }

        private void pivotGridBudget_FieldAreaChanged(object sender, PivotFieldEventArgs e)
        {
            // Moving fields between areas can allow or block plan input, because CanInputValues
            // checks the row and column areas.
            this.UpdateViewByPermissions();
        }

        private void pivotGridBudget_CustomChartDataSourceRows(object sender, PivotCustomChartDataSourceRowsEventArgs e)
        {
            // The panel updates its visibility every time the chart data is rebuilt, before any
            // cumulative processing.
            this.chartControlPanel.UpdateVisibility();

            if (!this.chartControlPanel.IsCumulative) {
                return;
            }

            // In cumulative mode each series gets a running total keyed by the series text. For
            // example, values 10, 20 and 5 become 10, 30 and 35, each rounded to money precision.
            // DBNull rows are skipped and do not reset the total.
            var seriesArgumentValues = new Dictionary<string, decimal>();
            
            foreach (PivotChartDataSourceRow dataSourceRow in e.Rows) {
                if (dataSourceRow.Value != DBNull.Value) {
                    decimal seriesArgumentValue = 0;
                    if (seriesArgumentValues.ContainsKey(dataSourceRow.Series.ToString())) {
                        seriesArgumentValue = seriesArgumentValues[dataSourceRow.Series.ToString()];
                    } else {
                        seriesArgumentValues.Add(dataSourceRow.Series.ToString(), 0);
                    }

                    seriesArgumentValue = seriesArgumentValue + Convert.ToDecimal(dataSourceRow.Value);
                    seriesArgumentValues[dataSourceRow.Series.ToString()] = seriesArgumentValue;
                    dataSourceRow.Value = CurrencyHelper.MoneyPrecisionMoneyRound(seriesArgumentValue);
                }
            }
        }

        private void chartControlPanel_OnCummulativeChanged(object sender, EventArgs e)
        {
            // Forcing a layout change makes the grid rebuild its chart rows, so the cumulative
            // handler runs again with the new setting.
            this.pivotGridBudget.LayoutChanged();
        }

        /// <summary>
        /// Подменяем значение идентификатора на отображаемый текст.
        /// </summary>
        private void pivotGridBudget_FieldValueDisplayText(object sender, PivotFieldDisplayTextEventArgs e)
        {
            if (e.Field == this.fieldDepartmentName)
            {
                // Shows only the display part, at index 0, of the department value instead of the
                // combined value.
                e.DisplayText = GetDepartmentValue(e.DisplayText, 0);
            }
        }

        #region Вспомогательные методы

        /// <summary>
        /// Обновление состояния чекбоксов в соответствии с PivotLayout
        /// 
        /// </summary>
        private void UpdateCheckEditsByPivotLayout()
        {
            // Each handler is detached while Checked is set, so matching a box to the layout does
            // not rerun its reordering, BestFit or permission logic.
            this.checkEditShowFact.CheckedChanged -= this.checkEditShowFact_CheckedChanged;
            this.checkEditShowFact.Checked = this.fieldFactValue.Visible;
            this.checkEditShowFact.CheckedChanged += this.checkEditShowFact_CheckedChanged;
            
            this.checkEditShowFactLastYear.CheckedChanged -= this.checkEditShowFactLastYear_CheckedChanged;
            this.checkEditShowFactLastYear.Checked = this.fieldFactValueLastYear.Visible;
            this.checkEditShowFactLastYear.CheckedChanged += this.checkEditShowFactLastYear_CheckedChanged;

            this.checkEditShowDifference.CheckedChanged -= this.checkEditShowDifference_CheckedChanged;
            // The difference box is checked only when all three difference fields are visible.
            this.checkEditShowDifference.Checked =
                this.fieldDifferenceValue.Visible &&
                this.fieldDifferencePercentValue.Visible &&
                this.fieldDifferencePercentValueLastYear.Visible;
            this.checkEditShowDifference.CheckedChanged += this.checkEditShowDifference_CheckedChanged;

            this.checkEditColumnTotalsLocation.CheckedChanged -= this.checkEditColumnTotalsLocation_CheckedChanged;
            this.checkEditColumnTotalsLocation.Checked =
                this.pivotGridBudget.OptionsView.ColumnTotalsLocation == PivotTotalsLocation.Far;
            this.checkEditColumnTotalsLocation.CheckedChanged += this.checkEditColumnTotalsLocation_CheckedChanged;

            this.checkEditWeek.CheckedChanged -= this.checkEditWeek_CheckedChanged;
            this.checkEditWeek.Checked = this.fieldDateFrom.GroupInterval == PivotGroupInterval.DateWeekOfMonth;
            this.checkEditWeek.CheckedChanged += this.checkEditWeek_CheckedChanged;
        }

        /// <summary>
        /// Восстановление цвета полям pivot-таблицы.
        /// </summary>
        private void RestorePivotFieldColors()
        {
            // Rereads the designer's colors from the resources. A missing entry becomes
            // Color.Empty.
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(MonthBudgetView));

            this.fieldFactValue.Appearance.Cell.BackColor =
                (Color)(resources.GetObject("fieldFactValue.Appearance.Cell.BackColor") ?? Color.Empty);
            this.fieldFactValueLastYear.Appearance.Cell.BackColor =
                (Color)(resources.GetObject("fieldFactValueLastYear.Appearance.Cell.BackColor") ?? Color.Empty);
            this.fieldDifferenceValue.Appearance.Cell.BackColor =
                (Color)(resources.GetObject("fieldDifferenceValue.Appearance.Cell.BackColor") ?? Color.Empty);
            this.fieldDifferencePercentValue.Appearance.Cell.BackColor =
                (Color)(resources.GetObject("fieldDifferencePercentValue.Appearance.Cell.BackColor") ?? Color.Empty);
            this.fieldDifferencePercentValueLastYear.Appearance.Cell.BackColor =
                (Color)(resources.GetObject("fieldDifferencePercentValueLastYear.Appearance.Cell.BackColor") ?? Color.Empty);
        }

        /// <summary>
        /// Получает последний видимый индекс области, в котором размещаются данные бюджета
        /// </summary>
        /// <returns></returns>
        private int GetLastVisibleDataAreaIndex()
        {
            // This needs at least one visible data field, because Max on an empty sequence throws.
            return this.pivotGridBudget.GetFieldsByArea(PivotArea.DataArea)
                .Where(f => f.Visible)
                .Max(f => f.AreaIndex);
        }

        /// <summary>
        /// Проверяет, можно ли вводить значения плана в форму
        /// </summary>
        /// <returns></returns>
        private bool CanInputValues()
        {
            // Collects the row-area fields whose FieldName is listed in notEditableFields. Any
            // such field blocks plan input.
            var editableFields =
                this.pivotGridBudget.GetFieldsByArea(PivotArea.RowArea).Where(
                    n => this.notEditableFields.Contains(n.FieldName))
                    .ToList();

            // Plan input needs all four conditions: no category or conception field in the rows,
            // departments in the columns, day mode, and permission.
            return
                !editableFields.Any() &&
                this.fieldDepartmentName.Area == PivotArea.ColumnArea &&
                !this.checkEditWeek.Checked &&
                this.HasPermission();
        }

        private bool HasPermission()
        {
            // Editing is allowed for an unprocessed document with edit rights, or for a processed
            // one with edit and full permission. In either case the document must not be deleted
            // under replication.
            return (this.budgetPermissions.CanEdit && !this.checkEditProcessed.Checked || // Для непроведенного
                    (this.budgetPermissions.CanEdit && this.budgetPermissions.FullPermission)) && // Для проведенного
                    !this.IsDeletedInReplicatingRms();
        }

        private bool IsDeletedInReplicatingRms() {
            // A null IsDeleted delegate counts as not deleted.
            return CompanySetup.IsReplicationConfigured && this.IsDeleted != null && this.IsDeleted();
        }

        /// <summary>
        /// Обновляет состояние видимости элементов в соответствии с правами доступа
        /// </summary>
        /// <returns>Возвращает true, если есть хотя бы право на чтение</returns>
        private bool UpdateViewByPermissions()
        {
            // Plan cells become editable or read-only according to CanInputValues.
            this.fieldPlanValue.Options.AllowEdit = this.CanInputValues();
            // Under replication, the date, comment and "processed" controls stay disabled even
            // with permission.
            this.dateTimePickerYear.Enabled = this.memoExEditComment.Enabled =
                this.checkEditProcessed.Enabled =
                    this.HasPermission() && !CompanySetup.IsReplicationConfigured;
            this.btnCalculateFromYearBudget.Enabled = this.HasPermission();
            // Ok and Apply are enabled only with permission and unsaved changes.
            this.panelRefreshOkCancelApply.ButtonOK.Enabled = this.panelRefreshOkCancelApply.ButtonApply.Enabled =
                this.HasPermission() && this.isChanged;
            // The result reflects only view rights. OnBrarovoRefresh closes the tab when it is
            // false.
            return this.budgetPermissions.CanView;
        }

        /// <summary>
        /// Заполняет pivot-таблицу.
        /// </summary>
        /// <returns>Признак успешного построения таблицы.</returns>
        private bool UpdateData()
        {
            var populated = false;
            try {
                // Week formatting and permissions are reapplied after UpdateView, so they match
                // the state left by the rebuild and layout load.
                if (this.UpdateView != null) {
                    this.UpdateView();
                    this.CustomizeDateFromByCheckEditWeek();
                    this.UpdateViewByPermissions();
                    populated = true;
                }
            } catch (Exception exc) {
                // The error is shown, and the method still returns true. It returns false only
                // when UpdateView is unset.
                GuiUtil.ShowErrorMessage(this, exc.Message);
                populated = true;
            }

            return populated;
        }

        /// <summary>
        /// Обновляет заголовок закладки.
        /// </summary>
        private void UpdateTabCaption()
        {
            if (this.GetTabCaption != null) {
                // The caption delegate receives the picker's CustomFormat string, not its value.
                TabManager.INSTANCE.SetCurrentTabCaption(this.GetTabCaption(this.dateTimePickerYear.CustomFormat));
            }
        }

        /// <summary>
        /// Сохраняет раскладку PivotGrid и вызывает делегат сохранения
        /// </summary>
        private void Save()
        {
            // The layout is saved first, and it is kept even when the save delegate fails.
            this.pivotGridBudget.SaveLayout(UniqueLayoutName);
            if (this.SaveBudget != null) {
                var result = this.SaveBudget();
                this.UpdateTabCaption();
                // After a successful save, an open budget list tab reloads so it shows the saved
                // data.
                if (result && TabManager.INSTANCE.ContainsTab("budgetListTab")) {
                    var budgetListView = TabManager.INSTANCE.GetControlById("budgetListTab") as BudgetListView;
                    if (budgetListView != null) {
                        budgetListView.LoadData();
                    }
                }

                // A failed save leaves the view marked as changed.
                this.SetChanged(!result);
            }
        }

        /// <summary>
        /// Установка признака наличия изменений
        /// </summary>
        /// <param name="changed"></param>
        private void SetChanged(bool changed)
        {
            // The flag must be stored before UpdateViewByPermissions runs, because that method
            // reads it to enable Ok and Apply.
            this.isChanged = changed;
            this.panelRefreshOkCancelApply.Changed = changed && this.HasPermission();
            this.UpdateViewByPermissions();
        }

        #endregion
    }
}
