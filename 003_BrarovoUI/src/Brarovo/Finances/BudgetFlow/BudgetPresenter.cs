/*
 * Loads, recalculates and saves a yearly budget shown in a pivot-grid view, keeping all state in
 * one YearBudgetModel. The constructor hooks the presenter's handlers into the view's delegate
 * properties, so every action starts from the view. Repository data arrives as document items,
 * which UpdateModelRecords splits into account records and synthetic-group records. Plan values
 * and then fact percentages are recalculated for each date/department/conception key. Grid
 * callbacks read values and totals back through row indexes into model.Records, group records in
 * model.HierarchyGroups and totals from the hierarchy provider. Those callbacks need OnInitModel
 * and then OnUpdateView or OnFillBudgetFacts to have filled the model first, and each edit clears
 * the provider's cached data so later totals are recomputed.
 */
namespace Brarovo.Finances.BudgetFlow {
    #region using

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Globalization;
    using System.Linq;
    using Common;
    using Data;
    using Finances;
    using Framework.Common;
    using Brarovo.Common.BudgetFlow;
    using Brarovo.Common.Extensions;
    using Brarovo.Framework.Common;
    using UI.Properties;

    #endregion

    public class BudgetPresenter {
        private readonly LogWrapper logWrapper = new LogWrapper(typeof(BudgetPresenter));
        private readonly IYearBudgetView view;
        private readonly IYearBudgetRepository repository;
        /// <summary>
        /// Always a PnlBudgetHierarchy created in the constructor; it caches computed data, which
        /// must be cleared whenever record values, the date or the hierarchy change.
        /// </summary>
        private readonly IBudgetHierarchy hierarchyProvider;

        /// <summary>
        /// Shared by every handler; the row indexes the view passes in are positions in
        /// model.Records, and group records are looked up by key id and then group id in
        /// model.HierarchyGroups.
        /// </summary>
        private readonly YearBudgetModel model = new YearBudgetModel();
        private readonly ValuesCalculator valuesCalculator = new ValuesCalculator();

        /// <summary>
        /// Only wires the view's delegates and loads nothing; the view must call InitModel and then
        /// UpdateView before any grid callback can index into the model.
        /// </summary>
        public BudgetPresenter(
            IYearBudgetView view,
            IYearBudgetRepository repository) {
            hierarchyProvider = new PnlBudgetHierarchy();
            this.view = view;
            this.repository = repository;

            this.view.UpdateView = OnUpdateView;
            this.view.SaveBudget = OnSaveBudget;
            this.view.InitModel = OnInitModel;
            this.view.FillBudgetFacts = OnFillBudgetFacts;
            this.view.GetUnboundRowCellValue = OnGetUnboundRowCellValue;
            this.view.UpdateRowCell = OnUpdateRowCell;
            this.view.UpdateTotalRowCell = OnUpdateTotalRowCell;
            this.view.GetBudgetPlanItemValueType = OnGetBudgetPlanItemValueType;
            this.view.CalculatePlanFromLastYear = OnCalculatePlanFromLastYear;
            this.view.IsManualTotalPlanValue = OnIsManualTotalPlanValue;
            this.view.IsEditableCell = OnIsEditableCell;
            this.view.CancelManualTotalPlanValue = OnCancelManualTotalPlanValue;
            this.view.GetCellValue = OnGetCellValue;
            this.view.FieldFilterChanged = OnFieldFilterChanged;
            // These inline setters write straight into the model and trigger no recalculation,
            // unlike OnSetDate.
            this.view.SetComment = s => model.Comment = s;
            this.view.SetDate = OnSetDate;
            this.view.SetStatus = status => model.DocumentStatus = status;
            this.view.IsDeleted = () => model.DocumentStatus == DocumentStatus.DELETED;
            this.view.GetTabCaption = OnGetTabCaption;
            this.view.LogMemoryInfo = LogMemoryInfo;
            this.view.Close = OnClose;
        }

        /// <summary>
        /// Empties all four model collections and the provider cache; afterwards any callback that
        /// indexes model.Records finds no rows until data is loaded again.
        /// </summary>
        private void OnClose() {
            model.Records.Clear();
            model.HierarchyRecords.Clear();
            model.Groups.Clear();
            model.HierarchyGroups.Clear();
            hierarchyProvider.ClearCachedData();
        }

        /// <summary>
        /// The resource format gets the model date formatted with arg plus the budget type, and the
        /// copy suffix is appended only when the document is a copy.
        /// </summary>
        private string OnGetTabCaption(string arg) {
            var result = string.Format(
                Resources.BudgetViewTabCaption,
                model.Date.ToString(arg),
                model.Type);
            if (model.Copy) {
                result = string.Format("{0} {1}", result, Resources.BudgetTabCaptionCopy);
            }
            return result;
        }

        public BudgetModel Model {
            get {
                return model;
            }
        }

        /// <summary>
        /// An empty id means a new document, so the date defaults to now and the type to PNL;
        /// otherwise the date and type are left for OnUpdateView to take from server data. Nothing
        /// is loaded here.
        /// </summary>
        public void OnInitModel(
            IEnumerable<DepartmentEntity> workingDepartments,
            Guid id,
            bool copy) {
            if (id == Guid.Empty) {
                model.Date = DateTime.Now;
                model.Type = BudgetType.PNL;
            }
            model.Id = id;
            model.WorkingDepartments = workingDepartments;
            model.Copy = copy;
        }

        private BrarovoPivotGridCellValue OnGetUnboundRowCellValue(string unboundName, int index) {
            var record = model.Records[index];
            // unboundName is the level number string built for each UnboundRowField in
            // OnUpdateView ("1", "2", ...), so it parses back to the hierarchy level; a
            // non-numeric name makes Convert.ToInt16 throw.
            var hierarchyLevel = Convert.ToInt16(unboundName);
            var accountName = hierarchyProvider.GetAccountName(record.Account.Id, hierarchyLevel);
            // A null account name at this level gives a null cell value, leaving the cell empty.
            return accountName == null ? null : new BrarovoPivotGridCellValue(accountName, 0);
        }

        /// <summary>
        /// Computes one pivot cell from the rows behind it: absolute columns are summed, and
        /// percent columns are either converted against the profit-and-loss node or averaged across
        /// departments and conceptions.
        /// </summary>
        private double OnGetCellValue(
            int groupIndex,
            BudgetTotalType totalType,
            IList<int> rowIndexList,
            EBudgetColumnType columnType) {
            // The row indexes are resolved to records once, because every branch below works on
            // the same list.
            var records = rowIndexList.Select(i => model.Records[i]).ToList();

            if (columnType == EBudgetColumnType.Plan || columnType == EBudgetColumnType.Fact || columnType == EBudgetColumnType.FactLastYear) {
                // Grand totals ignore the hierarchy and simply sum raw record values; other totals
                // go through per-key dictionaries so manual group values can take part.
                if (totalType == BudgetTotalType.ColumnGrandTotal || totalType == BudgetTotalType.RowGrandTotal) {
                    return records.Sum(r => GetRecordValue(r, columnType));
                }
                // Plan totals come from the hierarchy provider; fact totals are read from the
                // group record, which gives an empty dictionary and so 0 when no group id is
                // found.
                var totalsByDDCDictionary = columnType == EBudgetColumnType.Plan ? CalculatePlanTotal(groupIndex, columnType, records) : CalculateFactTotal(groupIndex, columnType, records);
                return totalsByDDCDictionary.Values.Sum(v => v);
            }

            if (columnType == EBudgetColumnType.PercentPlan || columnType == EBudgetColumnType.PercentFact) {
                // Counts distinct department/conception pairs among the rows, and is evaluated
                // only when an intermediate total needs to know whether the cell spans more than
                // one.
                var moreThanOneColumn = new Lazy<bool>(
                    () =>
                    records.Select(r => new { DepartmentId = r.DateDepartmentConception.Department.Id, ConceptionId = r.DateDepartmentConception.Conception.Id }).Distinct().Count() > 1);
                var absoluteColumnType = columnType == EBudgetColumnType.PercentPlan ? EBudgetColumnType.Plan : EBudgetColumnType.Fact;
                Dictionary<DateDepartmentConceptionStructure, double> totalsByDDCDictionary;
                if (totalType == BudgetTotalType.ColumnGrandTotal || totalType == BudgetTotalType.RowGrandTotal) {
                    // Grand totals keep absolute amounts per key, which CalculatePercentTotal
                    // later turns into a share of the profit-and-loss total.
                    totalsByDDCDictionary = records.GroupBy(r => r.DateDepartmentConception).ToDictionary(g => g.Key, g => g.Sum(r => GetRecordValue(r, absoluteColumnType)));
                } else if ((totalType == BudgetTotalType.ColumnIntermediateTotal || totalType == BudgetTotalType.RowIntermediateTotal) && moreThanOneColumn.Value) {
                    // Passing the percent column type here makes the dictionary hold percentages
                    // per key, and these are then averaged rather than summed.
                    totalsByDDCDictionary = absoluteColumnType == EBudgetColumnType.Plan ? CalculatePlanTotal(groupIndex, columnType, records) : CalculateFactTotal(groupIndex, columnType, records);
                } else {
                    // Every other case builds absolute totals per key and converts them to a
                    // percentage below.
                    totalsByDDCDictionary = absoluteColumnType == EBudgetColumnType.Plan ? CalculatePlanTotal(groupIndex, absoluteColumnType, records) : CalculateFactTotal(groupIndex, absoluteColumnType, records);
                }
                double cellTotal;
                // Averages in three steps, counting only positive values: keys within a
                // conception, conceptions within a department, then departments. For example,
                // department A with c1 values {10, 0} gives 10, and c2 = 0 leaves A at 10;
                // department B = 20; the cell is (10+20)/2 = 15.
                if ((totalType == BudgetTotalType.ColumnIntermediateTotal || totalType == BudgetTotalType.RowIntermediateTotal)
                    && moreThanOneColumn.IsValueCreated && moreThanOneColumn.Value) {
                    var dictionaryByDepartment = totalsByDDCDictionary.GroupBy(kvp => kvp.Key.Department.Id).ToDictionary(
                        gr => gr.Key,
                        gr => {
                            var dictionaryByConception = gr.GroupBy(g => g.Key.Conception.Id).ToDictionary(cgr =>
                                cgr.Key,
                                cgr => {
                                var nonEmptyCellCount = cgr.Count(g => g.Value > 0);
                                return nonEmptyCellCount <= 0 ? 0 : cgr.Sum(v => v.Value) / nonEmptyCellCount;
                            });
                            var nonEmptyConceptionCount = dictionaryByConception.Count(g => g.Value > 0);
                            return nonEmptyConceptionCount <= 0 ? 0 : dictionaryByConception.Sum(v => v.Value) / nonEmptyConceptionCount;
                        });

                    cellTotal = dictionaryByDepartment.Values.Sum(v => v);
                    // A zero or negative sum gives 0, so the division by the count of positive
                    // departments runs only when at least one value is positive.
                    cellTotal = cellTotal > 0 ? (dictionaryByDepartment.Values.Sum(v => v) / dictionaryByDepartment.Count(kvp => kvp.Value > 0)).RoundAmountAsServer() : 0;
                } else {
                    cellTotal = totalsByDDCDictionary.Values.Sum(v => v);
                    // The summed absolute amount is expressed as a percentage of the matching
                    // profit-and-loss plan or fact total.
                    cellTotal = CalculatePercentTotal(cellTotal, columnType, totalsByDDCDictionary.Keys);
                }
                return cellTotal;
            }

            // Any other column type is rejected with an exception.
            throw new BrarovoException(string.Format("{0} unsupported type", columnType));
        }

        /// <summary>
        /// Reverts a manually set group total to an average value. The group record is chosen by
        /// the first selected row's key, and nothing happens when the provider returns no group id.
        /// </summary>
        private void OnCancelManualTotalPlanValue(int groupIndex, List<int> indexList, EBudgetColumnType columnType) {
            var groupId = hierarchyProvider.GetGroupId(groupIndex, indexList.Select(i => model.Records[i].Account.Id));
            if (groupId != Guid.Empty) {
                var record = model.HierarchyGroups[indexList.Select(i => model.Records[i]).Select(r => r.DateDepartmentConception).First().Id][groupId];
                if (columnType == EBudgetColumnType.Plan) {
                    // Only the value for the edited column is cleared; the other stored value is
                    // left as it is.
                    record.NullablePlanValue = null;
                } else {
                    record.NullablePlanPercentValue = null;
                }
                record.ValueType = BudgetPlanItemValueType.АVERAGE_VALUE;
                // Recalculation marks the group modified so the reset is saved.
                UpdateRecordsAfterEditing(record);
            }
        }

        /// <summary>
        /// True only when the group's manual kind matches the column: a manual value for Plan or a
        /// manual percent for PercentPlan. A missing group gives false.
        /// </summary>
        private bool OnIsManualTotalPlanValue(int groupIndex, List<int> indexList, EBudgetColumnType columnType) {
            var groupId = hierarchyProvider.GetGroupId(groupIndex, indexList.Select(i => model.Records[i].Account.Id));
            if (groupId != Guid.Empty) {
                var record = model.HierarchyGroups[indexList.Select(i => model.Records[i]).Select(r => r.DateDepartmentConception).First().Id][groupId];
                return record.ValueType == BudgetPlanItemValueType.MANUAL_VALUE && columnType == EBudgetColumnType.Plan
                       || record.ValueType == BudgetPlanItemValueType.МANUAL_PERCENT && columnType == EBudgetColumnType.PercentPlan;
            }
            return false;
        }

        private BudgetPlanItemValueType OnGetBudgetPlanItemValueType(IList<int> indexList) {
            var records = indexList.Select(i => model.Records[i]).ToList();
            // MANUAL_PERCENT is returned only when every selected record uses it, which includes
            // an empty selection because All is true on an empty list; any mix gives MANUAL_VALUE.
            return records.All(r => r.ValueType == BudgetPlanItemValueType.МANUAL_PERCENT)
                       ? BudgetPlanItemValueType.МANUAL_PERCENT
                       : BudgetPlanItemValueType.MANUAL_VALUE;
        }

        /// <summary>
        /// Takes no value: it checks the record's current PlanPercentValue against the type being
        /// set, then switches the type and recalculates.
        /// </summary>
        private void OnUpdateRowCell(
            int rowIndex,
            BudgetPlanItemValueType valueType) {
            var record = model.Records[rowIndex];
            if (record != null) {
                ValidateEditingCell(record, valueType, record.PlanPercentValue);
                record.ValueType = valueType;
                UpdateRecordsAfterEditing(record);
            }
        }

        private void OnUpdateTotalRowCell(
            int groupIndex,
            IList<int> indexList,
            BudgetPlanItemValueType valueType,
            double value) {
            // Validation runs before any assignment, so a rejected percent leaves the group record
            // unchanged.
            var groupId = hierarchyProvider.GetGroupId(groupIndex, indexList.Select(i => model.Records[i].Account.Id));
            if (groupId != Guid.Empty) {
                var record = model.HierarchyGroups[indexList.Select(i => model.Records[i]).Select(r => r.DateDepartmentConception).First().Id][groupId];

                ValidateEditingCell(record, valueType, value);
                // Only one kind of manual value is kept: setting an amount clears the stored
                // percent and setting a percent clears the amount.
                if (valueType == BudgetPlanItemValueType.MANUAL_VALUE) {
                    record.PlanValue = value;
                    record.NullablePlanPercentValue = null;
                } else {
                    record.PlanPercentValue = value;
                    record.NullablePlanValue = null;
                }
                record.ValueType = valueType;
                UpdateRecordsAfterEditing(record);
            }
        }

        /// <summary>
        /// Rejects a manual percent of 100 or more on profit-and-loss records; for example, 100
        /// throws and 99.9 passes. Records outside profit and loss accept any percent.
        /// </summary>
        private void ValidateEditingCell(BudgetRecord record, BudgetPlanItemValueType valueType, double percent) {
            if (record.IsInProfitAndLost && percent >= 100 && valueType == BudgetPlanItemValueType.МANUAL_PERCENT) {
                throw new BrarovoException(Resources.BudgetPresenterCouldntSetMoreThan100Percent);
            }
        }

        private bool OnIsEditableCell(int groupIndex, IList<int> indexList, EBudgetColumnType valueType) {
            var groupId = hierarchyProvider.GetGroupId(groupIndex, indexList.Select(i => model.Records[i].Account.Id));
            // Every cell is editable except the percent-plan cell of the profit-and-loss node
            // itself; a missing group id (Guid.Empty) counts as editable.
            return groupId != PredefinedGuids.PROFIT_AND_LOSS_BUDGET_NODE.Id || valueType != EBudgetColumnType.PercentPlan;
        }

        private void OnFieldFilterChanged() {
            hierarchyProvider.ClearCachedData();
        }

        /// <summary>
        /// Reloads facts for the selected departments while keeping unsaved edits. Modified records
        /// and groups with ids are captured first and reapplied by UpdateModelRecords; a duplicate
        /// id would make ToDictionary throw.
        /// </summary>
        public BindingList<BudgetRecord> OnFillBudgetFacts(
            bool factLastYear,
            IEnumerable<Guid> depIds) {
            var changedRecords = model.Records.Where(r => r.IsModified && r.Id != Guid.Empty).ToDictionary(r => r.Id, r => r);
            var changedGroups = model.Groups.Where(r => r.IsModified && r.Id != Guid.Empty).ToDictionary(r => r.Id, r => r);
            // Only departments that are both selected and among the working departments are
            // requested.
            var factReqDeps = model.WorkingDepartments.Where(d => depIds.Contains(d.Id)).ToList();
            var info = repository.GetBudgetPlanFacts(GetBudgetPlanDocumentListRecord(factReqDeps, model.DateModified), factReqDeps, factLastYear);

            // When the repository returns null, the model stays unchanged and the current records
            // are returned.
            if (info != null) {
                // The hierarchy is set before records are rebuilt because UpdateModelRecords asks
                // the provider for group membership.
                hierarchyProvider.SetHierarchy(repository.GetHierarchy());
                UpdateModelRecords(info.Items, changedRecords, changedGroups);
                model.DateModified = info.DateModified.GetValueOrFakeDefault();
                CalculatePlanValues(model.Records);
                CalculateFactValues(model.Records);
                // The cache is cleared after recalculation so the grid's next totals use the new
                // values.
                hierarchyProvider.ClearCachedData();
            }
            return model.Records;
        }

        private bool OnSaveBudget() {
            // Saves records for all working departments, stamped with the current time as the
            // modified date.
            var record = GetBudgetPlanDocumentListRecord(model.WorkingDepartments, DateTime.Now);
            var result = repository.SaveBudgetPlan(record);
            LogMemoryInfo("After saving budget");
            // Flags are reset only on success; after a failed save, edits stay marked as modified.
            if (result) {
                model.Copy = false;
                model.DateModified = DateTime.Now;
                model.Records.ForEach(r => r.IsModified = false);
                model.Groups.ForEach(g => g.IsModified = false);
            }
            return result;
        }

        public void OnUpdateView() {
            BudgetPlanDocumentListRecord data;
            // Taken before the server data overwrites model.Id, so a newly created document is
            // still reported as new to the view.
            var isNew = model.Id == Guid.Empty;
            LogMemoryInfo("Before receiving server plan");

            // Three sources: a copy of model.Id, a new plan for model.Date when the id is empty,
            // or the stored plan.
            if (model.Copy) {
                data = repository.CopyOfBudgetPlan(model.Id, model.WorkingDepartments);
            } else {
                data = (model.Id == Guid.Empty)
                              ? repository.CreateBudgetPlan(model.Date, model.WorkingDepartments)
                              : repository.OpenDetailedBudgetPlan(
                                    model.Id,
                                    model.WorkingDepartments);
            }

            LogMemoryInfo("After receiving server plan");
            // When data is null, the model keeps its previous values and SetData below still runs
            // with them.
            if (data != null) {
                model.Id = data.BudgetId.GetValueOrFakeDefault();
                model.Comment = data.Comment;
                model.Date = data.StartDate.GetValueOrFakeDefault();
                model.Type = data.BudgetType;
                model.DocumentStatus = data.DocumentStatus;
                model.DateCreated = data.DateCreated.GetValueOrFakeDefault();
                model.DateModified = data.DateModified.GetValueOrFakeDefault();
                model.UserCreated = data.UserCreated;
                model.UserModified = data.UserModified;

                // The hierarchy must be set before UpdateModelRecords, which calls IsInGroup for
                // each record.
                hierarchyProvider.SetHierarchy(repository.GetHierarchy());
                UpdateModelRecords(data.Items);
                CalculatePlanValues(model.Records);
                CalculateFactValues(model.Records);
                LogMemoryInfo("After creating back data");
            }

            // One unbound row field is created per level of the deepest hierarchy path; its name
            // is the 1-based level that OnGetUnboundRowCellValue parses back, and its caption is
            // the path key.
            var leafLevels =
                hierarchyProvider.GetMaxHierarchyPath.Path.Select(
                    (r, i) =>
                    new UnboundRowField((i + 1).ToString(CultureInfo.InvariantCulture), r.Key.ToString(CultureInfo.InvariantCulture), i)).
                    ToList();
            view.SetData(
                model.Date,
                model.Comment,
                model.DocumentStatus,
                isNew,
                model.Copy,
                model.Type.ToString(),
                leafLevels,
                model.Records);
            // Passing true forces a full collection before measuring.
            LogMemoryInfo("After showing budget", true);
        }

        /// <summary>
        /// Acts only when the date actually changes: records and groups move to the new year, the
        /// model's hierarchy data is rebuilt and the cache is cleared. The same date does nothing.
        /// </summary>
        private void OnSetDate(DateTime date) {
            if (model.Date.CompareTo(date) != 0) {
                model.Date = date;
                model.Records.ForEach(r => r.UpdateDate(date.Year));
                model.Groups.ForEach(r => r.UpdateDate(date.Year));
                model.UpdateHierarchyData();
                hierarchyProvider.ClearCachedData();
            }
        }

        /// <summary>
        /// Each selected record becomes a manual amount: last year's fact plus whatever
        /// CalculateAbsoluteValue returns for the percent and that fact.
        /// </summary>
        private void OnCalculatePlanFromLastYear(double percent, List<int> indexList) {
            var records = indexList.Select(i => model.Records[i]).ToList();

            foreach (var record in records) {
                record.ValueType = BudgetPlanItemValueType.MANUAL_VALUE;
                record.PlanValue = record.FactValueLastYear + valuesCalculator.CalculateAbsoluteValue(percent, record.FactValueLastYear);
                record.IsModified = true;
            }

            // Every group in the model is reset to an average value and marked modified, not only
            // the groups over the selected rows, so no manual group total overrides the new record
            // values.
            foreach (var group in model.Groups) {
                group.NullablePlanValue = null;
                group.NullablePlanPercentValue = null;
                group.ValueType = BudgetPlanItemValueType.АVERAGE_VALUE;
                group.IsModified = true;
            }

            // Recalculation and cache clearing cover only the keys of the selected records.
            CalculatePlanValues(records);

            foreach (var ddcId in records.Select(r => r.DateDepartmentConception).Distinct()) {
                hierarchyProvider.ClearCachedData(ddcId.Id);
            }
        }

        private void LogMemoryInfo(string message, bool forceFullCollection = false) {
            // Integer division yields whole megabytes; for example, 52,428,800 bytes logs as 50.
            var size = GC.GetTotalMemory(forceFullCollection) / 1024 / 1024;
            var info = string.Format("{0}: {1:N0}Mb", message, size);
            logWrapper.Log.Info(info);
        }

        /// <summary>
        /// For each distinct key among the records, the total is the stored value of the hierarchy
        /// group record for the given column. No group id gives an empty dictionary, and Distinct
        /// keeps Add from seeing the same key twice.
        /// </summary>
        private Dictionary<DateDepartmentConceptionStructure, double> CalculateFactTotal(
            int groupIndex,
            EBudgetColumnType columnType,
            ICollection<BudgetRecord> records) {
            var cellTotalDictionary = new Dictionary<DateDepartmentConceptionStructure, double>();
            var groupId = hierarchyProvider.GetGroupId(groupIndex, records.Select(r => r.Account.Id));
            if (groupId != Guid.Empty) {
                foreach (var ddc in records.Select(r => r.DateDepartmentConception).Distinct()) {
                    var value = GetRecordValue(model.HierarchyGroups[ddc.Id][groupId], columnType);
                    cellTotalDictionary.Add(ddc, value);
                }
            }
            return cellTotalDictionary;
        }

        /// <summary>
        /// Asks the provider for each key's total from the account values of that key's records,
        /// overridden by that key's group records that hold manual values or percents (altInfo).
        /// </summary>
        private Dictionary<DateDepartmentConceptionStructure, double> CalculatePlanTotal(
            int groupIndex,
            EBudgetColumnType columnType,
            IEnumerable<BudgetRecord> records) {
            var cellsGroupedByDepartmentAndConception = records.ToLookup(r => r.DateDepartmentConception);
            var totalsByDDCDictionary = new Dictionary<DateDepartmentConceptionStructure, double>(cellsGroupedByDepartmentAndConception.Count);

            foreach (var cells in cellsGroupedByDepartmentAndConception) {
                var filteredRecordsByDepartmentConception =
                    model.HierarchyGroups[cells.Key.Id].Where(g => g.Value.ValueType != BudgetPlanItemValueType.АVERAGE_VALUE);
                var altInfo =
                    filteredRecordsByDepartmentConception.ToDictionary(p => p.Key, p => GetRecordValue(p.Value, columnType));
                totalsByDDCDictionary.Add(
                    cells.Key,
                    hierarchyProvider.CalculateTotal(
                        groupIndex,
                        cells.Key.Id,
                        columnType,
                        cells.ToDictionary(n => n.Account.Id, n => GetRecordValue(n, columnType)),
                        altInfo));
            }
            return totalsByDDCDictionary;
        }

        /// <summary>
        /// Expresses cellTotal as a percentage of the summed profit-and-loss plan or fact for the
        /// keys involved. For example, 250 against 1000 gives 25, and a zero total gives 0 instead
        /// of dividing.
        /// </summary>
        private double CalculatePercentTotal(double cellTotal, EBudgetColumnType columnType, IEnumerable<DateDepartmentConceptionStructure> ddcList) {
            double total = 0;
            if (columnType == EBudgetColumnType.PercentPlan) {
                total = ddcList.Sum(ddc => model.HierarchyGroups[ddc.Id][PredefinedGuids.PROFIT_AND_LOSS_BUDGET_NODE.Id].PlanValue);
            } else if (columnType == EBudgetColumnType.PercentFact) {
                total = ddcList.Sum(ddc => model.HierarchyGroups[ddc.Id][PredefinedGuids.PROFIT_AND_LOSS_BUDGET_NODE.Id].FactValue);
            }
            return total.IsZero() ? 0 : (cellTotal * 100 / total).RoundSumAsServer();
        }

        /// <summary>
        /// Recomputes the profit-and-loss plan total for one key from its profit-and-loss account
        /// records and its manual profit-and-loss groups.
        /// </summary>
        private double GetCalculatedProfitAndLostPlanValue(
            DateDepartmentConceptionStructure ddc) {
            var plColumnValues = model.HierarchyGroups[ddc.Id].Where(g => g.Value.ValueType != BudgetPlanItemValueType.АVERAGE_VALUE && g.Value.IsInProfitAndLost) .ToDictionary(p => p.Key, p => GetRecordValue(p.Value, EBudgetColumnType.Plan));
            var pnlRowValues = model.HierarchyRecords[ddc.Id].Where(r => r.Value.IsInProfitAndLost)
                                    .ToDictionary(p => p.Value.Account.Id, p => GetRecordValue(p.Value, EBudgetColumnType.Plan));

            // The key's cache is cleared first so the provider does not return a total computed
            // from earlier values.
            hierarchyProvider.ClearCachedData(ddc.Id);
            return hierarchyProvider.CalculateTotal(PredefinedGuids.PROFIT_AND_LOSS_BUDGET_NODE.SystemName, ddc.Id, EBudgetColumnType.Plan, pnlRowValues, plColumnValues);
        }

        /// <summary>
        /// Edits to profit-and-loss records can change the profit-and-loss total, so the whole key
        /// is recalculated; other records are recalculated from the current profit-and-loss plan
        /// value alone.
        /// </summary>
        private void UpdateRecordsAfterEditing(BudgetRecord changedRecord) {
            var pnlRecord = model.HierarchyGroups[changedRecord.DateDepartmentConception.Id][PredefinedGuids.PROFIT_AND_LOSS_BUDGET_NODE.Id];
            if (changedRecord.IsInProfitAndLost) {
                CalculatePlanValues(model.HierarchyRecords[changedRecord.DateDepartmentConception.Id].Values);
            } else {
                valuesCalculator.UpdatePlanValue(changedRecord, pnlRecord.PlanValue);
                hierarchyProvider.ClearCachedData(changedRecord.DateDepartmentConception.Id);
            }
            // Set last so the edited record is saved even when it is a group record not covered by
            // the recalculation.
            changedRecord.IsModified = true;
        }

        /// <summary>
        /// Maps a column type to the matching record value; any type not listed gives 0.
        /// </summary>
        private double GetRecordValue(BudgetRecord record, EBudgetColumnType type) {
            var result = 0d;
            switch (type) {
                case EBudgetColumnType.Plan:
                    result = record.PlanValue;
                    break;
                case EBudgetColumnType.PercentPlan:
                    result = record.PlanPercentValue;
                    break;
                case EBudgetColumnType.Fact:
                    result = record.FactValue;
                    break;
                case EBudgetColumnType.FactLastYear:
                    result = record.FactValueLastYear;
                    break;
                case EBudgetColumnType.PercentFact:
                    result = record.FactPercentValue;
                    break;
            }
            return result;
        }

        /// <summary>
        /// For each key: profit-and-loss records are recalculated against the manual groups, the
        /// resulting profit-and-loss total is stored on the node record, and only then are
        /// non-profit-and-loss records recalculated with that updated record.
        /// </summary>
        private void CalculatePlanValues(IEnumerable<BudgetRecord> records) {
            foreach (var item in records.GroupBy(r => r.DateDepartmentConception).ToDictionary(k => k.Key, v => v.ToList())) {
                var pnlRecord =
                    model.HierarchyGroups[item.Key.Id][
                        PredefinedGuids.PROFIT_AND_LOSS_BUDGET_NODE.Id];

                valuesCalculator.RecalculateProfitAndLostRecords(
                    item.Value.ToList(),
                    model.HierarchyGroups[item.Key.Id].Values.Where(
                        v => v.ValueType != BudgetPlanItemValueType.АVERAGE_VALUE).ToList(),
                    hierarchyProvider,
                    pnlRecord);

                pnlRecord.PlanValue = GetCalculatedProfitAndLostPlanValue(item.Key);
                valuesCalculator.RecalculateNotProfitAndLostRecords(item.Value, model.HierarchyGroups[item.Key.Id].Values.Where(v => v.ValueType != BudgetPlanItemValueType.АVERAGE_VALUE), pnlRecord);
            }
        }

        /// <summary>
        /// The records are enumerated once into a list before grouping them by key.
        /// </summary>
        private void CalculateFactValues(IEnumerable<BudgetRecord> records) {
            var recordsList = records as IList<BudgetRecord> ?? records.ToList();
            foreach (var item in recordsList.GroupBy(r => r.DateDepartmentConception).ToDictionary(k => k.Key, v => v.ToList())) {
                var pnlRecord =
                    model.HierarchyGroups[item.Key.Id][PredefinedGuids.PROFIT_AND_LOSS_BUDGET_NODE.Id];

                // Fact percentages for records and groups are computed only when the key's
                // profit-and-loss fact is non-zero; otherwise they keep their previous values.
                if (!pnlRecord.FactValue.IsZero()) {
                    valuesCalculator.CalculatePercentFactValues(item.Value, pnlRecord.FactValue);
                    valuesCalculator.CalculatePercentFactValues(model.HierarchyGroups[item.Key.Id].Values, pnlRecord.FactValue);
                }
            }
        }

        /// <summary>
        /// Rebuilds the model's records and groups from document items, dropping items whose
        /// account is deleted (a null account is kept).
        /// </summary>
        private void UpdateModelRecords(
            IEnumerable<BudgetPlanDocumentItemListRecord> planItems,
            Dictionary<Guid, BudgetRecord> modifiedRecords = null,
            Dictionary<Guid, BudgetRecord> modifiedGroups = null) {
            var records = new BindingList<BudgetRecord>();
            var groups = new BindingList<BudgetRecord>();

            if (modifiedRecords == null) {
                modifiedRecords = new Dictionary<Guid, BudgetRecord>(0);
            }

            if (modifiedGroups == null) {
                modifiedGroups = new Dictionary<Guid, BudgetRecord>(0);
            }

            foreach (var item in planItems.Where(i => i.CounterAccount.Value.Account == null || !i.CounterAccount.Value.Account.Deleted)) {
                var value = item.PlanValue.ToNullableDouble();
                var valueType = item.ValueType;
                var isModified = false;
                BudgetRecord record;
                // A record or group captured from the earlier model by id replaces the server's
                // value and type and stays marked modified; the value taken is the manual amount
                // for MANUAL_VALUE and otherwise the percent.
                if (modifiedRecords.TryGetValue(item.Id.GetValueOrFakeDefault(), out record) || modifiedGroups.TryGetValue(item.Id.GetValueOrFakeDefault(), out record)) {
                    value = record.ValueType == BudgetPlanItemValueType.MANUAL_VALUE ? record.NullablePlanValue : record.NullablePlanPercentValue;
                    valueType = record.ValueType;
                    isModified = true;
                }
                // The period comes from the item's month and the year from model.Date.
                var rec = new BudgetRecord(
                    item.Id.GetValueOrFakeDefault(),
                    item.Department,
                    item.Conception,
                    item.CounterAccount.Value,
                    value,
                    item.FactValue.ToNullableDouble(),
                    item.FactValueLastYear.ToNullableDouble(),
                    new BudgetDateTime(model.Date.Year, item.PeriodInBudget, 1),
                    valueType) { IsModified = isModified };

                // Only account items and synthetic groups are kept; items of any other node type
                // are dropped.
                if (rec.BudgetItemType == BudgetPlanNodeType.ACCOUNT) {
                    rec.IsInProfitAndLost = hierarchyProvider.IsInGroup(rec.Account.Id, PredefinedGuids.PROFIT_AND_LOSS_BUDGET_NODE.Id);
                    records.Add(rec);
                } else if (rec.BudgetItemType == BudgetPlanNodeType.SyntheticGroup) {
                    rec.IsInProfitAndLost = hierarchyProvider.IsInGroup(rec.BudgetPlanItem.SyntheticId.GetValueOrFakeDefault(), PredefinedGuids.PROFIT_AND_LOSS_BUDGET_NODE.Id);
                    groups.Add(rec);
                }
            }
            // The model replaces its collections with the new lists.
            model.UpdateData(records, groups);
        }

        /// <summary>
        /// Builds the document to send, with items only for records and groups whose department is
        /// in deps.
        /// </summary>
        private BudgetPlanDocumentListRecord GetBudgetPlanDocumentListRecord(IEnumerable<DepartmentEntity> deps, DateTime dateModified) {
            var plan = new BudgetPlanDocumentListRecord(
                model.Id,
                model.Type,
                model.Date.ToString(CultureInfo.InvariantCulture),
                model.DocumentStatus,
                model.DateCreated,
                dateModified,
                model.UserCreated,
                model.UserModified,
                model.Comment,
                model.Date) {
                Items = new List<BudgetPlanDocumentItemListRecord>(model.Records.Count + model.Groups.Count)
            };
            // Records send their manual amount when the type is MANUAL_VALUE, and their percent
            // otherwise.
            plan.Items.AddRange(
                model.Records.Where(r => deps.Contains(r.DateDepartmentConception.Department)).Select(r => new BudgetPlanDocumentItemListRecord(
                    r.Id,
                    plan.BudgetId.GetValueOrFakeDefault(),
                    r.BudgetPlanItem,
                    r.Department,
                    r.Conception,
                    (r.ValueType == BudgetPlanItemValueType.MANUAL_VALUE ? r.NullablePlanValue : r.NullablePlanPercentValue).ToNullableDecimal(),
                    r.NullableFactValue.ToNullableDecimal(),
                    r.NullableFactValueLastYear.ToNullableDecimal(),
                    r.BudgetDateFrom.Month,
                    r.ValueType)));
            // Groups send their percent only when the type is manual percent, and their plan
            // amount in every other case, including average values.
            plan.Items.AddRange(
                model.Groups.Where(r => deps.Contains(r.DateDepartmentConception.Department)).Select(r => new BudgetPlanDocumentItemListRecord(
                    r.Id,
                    plan.BudgetId.GetValueOrFakeDefault(),
                    r.BudgetPlanItem,
                    r.Department,
                    r.Conception,
                    (r.ValueType == BudgetPlanItemValueType.МANUAL_PERCENT ? r.NullablePlanPercentValue : r.NullablePlanValue).ToNullableDecimal(),
                    r.NullableFactValue.ToNullableDecimal(),
                    r.NullableFactValueLastYear.ToNullableDecimal(),
                    r.BudgetDateFrom.Month,
                    r.ValueType)));
            return plan;
        }
    }
}
