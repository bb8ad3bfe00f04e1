/*
 * Drives the month budget editor. The constructor hands the view a set of delegates, and the view
 * calls back through them to load, edit, recalculate and save one budget plan held in a
 * BudgetModel. OnInitModel must run before OnUpdateView, which copies, creates or opens the plan
 * through the repository and pushes the model's records to the view. Later calls work on
 * model.Records by row index: OnFillBudgetFacts reloads facts while keeping user edits,
 * OnCalculateFromBudget spreads yearly income totals over revenue rows, and OnSaveBudget writes
 * the plan back and clears the edit flags.
 */
using Brarovo.Common;
using Brarovo.Common.BudgetFlow;
using Brarovo.Common.Calculators;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using Brarovo.Framework;
using Brarovo.Framework.Data;
using PredefinedGuids = Brarovo.Data.PredefinedGuids;
using DevExpress.XtraPrinting;

namespace Brarovo.Finances.BudgetFlow
{
    public class MonthBudgetPresenter
    {
        private readonly IMonthBudgetView view;
        private readonly IMonthBudgetRepository repository;
        private readonly BudgetModel model = new BudgetModel();

        /// <summary>
        /// Maps each summary row kind to its display caption and its sort position. Only revenue
        /// (0), orders count (1) and average bill (2) are present, so a lookup for any other item
        /// type throws KeyNotFoundException.
        /// </summary>
        private readonly Dictionary<BudgetPlanNodeType, KeyValuePair<string, int>> typeToSortIndex =
            new Dictionary<BudgetPlanNodeType, KeyValuePair<string, int>>();

        public MonthBudgetPresenter(IMonthBudgetView view, IMonthBudgetRepository repository)
        {
            typeToSortIndex.Add(BudgetPlanNodeType.REVENUE, new KeyValuePair<string, int>(Brarovo.UI.Properties.Resources.MonthBudgetPresenterIncome,0));
            typeToSortIndex.Add(BudgetPlanNodeType.ORDERS_COUNT, new KeyValuePair<string, int>(Brarovo.UI.Properties.Resources.MonthBudgetPresenterChequesNum,1));
            typeToSortIndex.Add(BudgetPlanNodeType.AVERAGE_BILL, new KeyValuePair<string, int>(Brarovo.UI.Properties.Resources.MonthBudgetPresenterAverageCheque, 2));

            this.view = view;
            this.repository = repository;
            // From here on the view drives the flow: each delegate below is invoked by the view,
            // and all of them read or change the shared model.
            this.view.UpdateView = OnUpdateView;
            this.view.SaveBudget = OnSaveBudget;
            this.view.InitModel = OnInitModel;
            this.view.FillBudgetFacts = OnFillBudgetFacts;
            this.view.UpdateRowCell = OnUpdateRowCell;
            this.view.GetUnboundRowCellValue = OnGetUnboundRowCellValue;
            this.view.CalculateFromBudget = OnCalculateFromBudget;
            this.view.SetComment = s => model.Comment = s;
            this.view.SetDate = OnSetDate;
            this.view.SetStatus = status => model.DocumentStatus = status;
            this.view.IsDeleted = () => model.DocumentStatus == DocumentStatus.DELETED;
            this.view.GetTabCaption = OnGetTabCaption;
            this.view.IsValidRow = OnIsValidRow;
            this.view.GetRowTotalAverageChequeValue = OnGetRowTotalAverageChequeValue;
            this.view.IsAverageChequeValues = OnIsAverageChequeValues;
        }

        public BudgetModel Model { get { return model; } }

        private string OnGetTabCaption(string arg)
        {
            // The format argument comes from the view and is applied to the budget start date. A
            // plan still flagged as a copy gets an extra marker after the caption.
            var caption = string.Format(Brarovo.UI.Properties.Resources.BudgetViewTabCaption, model.Date.ToString(arg), model.Type);
            if (model.Copy)
                caption = string.Format("{0} {1}", caption, Brarovo.UI.Properties.Resources.BudgetTabCaptionCopy);
            return caption;
        }

        public void OnInitModel(IEnumerable<DepartmentEntity> workingDepartments, Guid id, bool copy)
        {
            if (id == Guid.Empty)
            {
                // если пустой гид, заполняем дату(текущий месяц) по умолчанию
                model.Date = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
                model.Type = BudgetType.MON;
            }
            // The id and copy flag stored here decide, in OnUpdateView, whether the plan is
            // copied, created or opened.
            model.Copy = copy;
            model.Id = id;
            model.WorkingDepartments = workingDepartments;
        }

        private BrarovoPivotGridCellValue OnGetUnboundRowCellValue(string unboundName, int index)
        {
            // The index is a row in model.Records, and that row's item type picks both the caption
            // and the sort index from typeToSortIndex.
            return new BrarovoPivotGridCellValue(typeToSortIndex[model.Records[index].BudgetItemType].Key,
                typeToSortIndex[model.Records[index].BudgetItemType].Value);
        }

        private bool OnIsValidRow(int index)
        {
            return IsValidRow(model.Records[index]);
        }

        public BindingList<BudgetRecord> OnFillBudgetFacts(bool factLastYear, IEnumerable<Guid> depIds)
        {
            // Edited rows that already have an id are captured before the reload, so that
            // GetModelRecords can put their plan values back over the freshly fetched ones. Edited
            // rows with an empty id cannot be matched and are not carried over.
            var modifiedRecords = model.Records.Where(r => r.IsModified && r.Id != Guid.Empty).ToDictionary(r => r.Id, r => r);
            var depts = model.WorkingDepartments.Where(d => depIds.Contains(d.Id)).ToList();
            // The request carries the model's last known modification date and only the chosen
            // departments' rows. If the repository returns null, the model is left as it was.
            var budgetFacts = repository.GetBudgetPlanFacts(GetBudgetPlanDocumentListRecord(depts, model.DateModified), depts, factLastYear);
            if (budgetFacts != null)
            {
                model.UpdateData(GetModelRecords(budgetFacts.Items, modifiedRecords));
                model.DateModified = budgetFacts.DateModified.GetValueOrFakeDefault();
            }
            return model.Records;
        }

        private void OnUpdateRowCell(int rowIndex, BudgetPlanItemValueType valueType)
        {
            var modifiedRecord = model.Records[rowIndex];
            if (modifiedRecord == null)
                return;
            // Marking the row lets a later OnFillBudgetFacts keep its value. The calculator then
            // updates the rows that depend on this one before the grid is redrawn.
            modifiedRecord.IsModified = true;

            var calculator = new Brarovo.UI.BudgetFlow.MonthBudget.CalculatorDependentPlanRecords(model, modifiedRecord);
            calculator.Recalculate();
            view.RefreshData();
        }

        private bool OnSaveBudget()
        {
            // The save stamps the current time as the modification date and includes the rows of
            // every working department.
            bool result = repository.SaveBudgetPlan(GetBudgetPlanDocumentListRecord(model.WorkingDepartments, DateTime.Now));
            if (result)
            {
                // After a successful save the plan is no longer a copy, so the next OnUpdateView
                // opens it by id instead of copying it again. Clearing the flags stops old edits
                // from overriding fetched values on the next facts reload.
                model.Copy = false;
                model.DateModified = DateTime.Now;
                model.Records.ForEach(r => r.IsModified = false);
            }

            return result;
        }

        public void OnUpdateView()
        {
            BudgetPlanDocumentListRecord d;
            // Taken before model.Id is overwritten from the loaded document, so isNew still
            // reflects what was requested.
            bool isNew = model.Id == Guid.Empty;
            // The copy flag wins over the id. With it set, the plan at model.Id is duplicated;
            // otherwise an empty id creates a new plan for model.Date and any other id opens the
            // stored one.
            if (model.Copy)
                d = repository.CopyOfBudgetPlan(model.Id, model.WorkingDepartments);
            else
                d = model.Id == Guid.Empty
                ? repository.CreateBudgetPlan(model.Date, model.WorkingDepartments)
                : repository.OpenDetailedBudgetPlan(model.Id, model.WorkingDepartments);
            if (d != null)
            {
                model.Id = d.BudgetId.GetValueOrFakeDefault();
                model.Comment = d.Comment;
                model.Date = d.StartDate.GetValueOrFakeDefault();
                model.Type = d.BudgetType;
                model.DocumentStatus = d.DocumentStatus;
                model.DateCreated = d.DateCreated.GetValueOrFakeDefault();
                model.DateModified = d.DateModified.GetValueOrFakeDefault();
                model.UserCreated = d.UserCreated;
                model.UserModified = d.UserModified;
                model.Records = GetModelRecords(d.Items);
                // New plans start every revenue row at 1. OnCalculateFromBudget weights by the
                // current plan values and skips zeros, so it can later split a total evenly: for
                // three rows and a total of 300, each row gets 100.
                if (isNew)
                    model.Records.Where(r => r.BudgetItemType == BudgetPlanNodeType.REVENUE).ForEach(r => r.PlanValue = 1);
            }

            var unboundRowFields = new List<UnboundRowField>
            {
                new UnboundRowField(Brarovo.UI.Properties.Resources.MonthBudgetPresenterColumnSignificative, "0", 0)
            };
            view.SetData(model.Date, model.Comment, model.DocumentStatus, isNew, model.Copy,
                model.Type.ToString(), unboundRowFields, model.Records);
        }

        private void OnSetDate(DateTime date)
        {
            // Records are shifted only when the date actually changes, and each record is given
            // the new year and month.
            if (model.Date.CompareTo(date) != 0)
            {
                model.Date = date;
                model.Records.ForEach(r => r.UpdateDate(date.Year, date.Month));
            }
        }

        private void OnCalculateFromBudget(IEnumerable<Guid> excludedDepartmentIds)
        {
            // The results are read as keyed by department id, each holding totals by node system
            // name. A department lacking the profit and loss node leaves total at 0, which sets
            // all of its non-zero revenue plan values to 0.
            var filteredDepartments = model.WorkingDepartments.Where(dept => !excludedDepartmentIds.Contains(dept.Id)).ToList();
            var budgets = repository.GetTotalsFromYearBudgetRemotely(filteredDepartments,
               new List<string> { PredefinedGuids.PROFIT_AND_LOSS_BUDGET_NODE.SystemName }, model.Date);
            foreach (var budget in budgets)
            {
                double total;
                budget.Value.TryGetValue(PredefinedGuids.PROFIT_AND_LOSS_BUDGET_NODE.SystemName, out total);
                UpdatePlanValuesByTotalIncome(budget.Key, total);
            }
        }

        private bool OnIsAverageChequeValues(List<int> indexList)
        {
            // True only when every selected row is an average bill row. An empty list also yields
            // true, because All returns true on no elements.
            return indexList.All(i => Model.Records[i].BudgetItemType == BudgetPlanNodeType.AVERAGE_BILL);
        }

        private double OnGetRowTotalAverageChequeValue(List<int> indexList, Func<BudgetRecord, double> func)
        {
            // The average bill for a selection is derived rather than summed. For each selected
            // row, the revenue and orders count rows with the same start date and department are
            // looked up, and total revenue is divided by total orders. For example, revenues 1000
            // and 500 with orders 10 and 5 give 1500 / 15 = 100. The func argument picks which
            // value of a record is read.
            double sum = 0, sumIncome = 0;
            foreach (int i in indexList)
            {
                var avgCheque = Model.Records.FirstOrDefault(r => r.DateFrom == Model.Records[i].DateFrom &&
                    r.Department.Equals(Model.Records[i].Department) &&
                    r.BudgetItemType == BudgetPlanNodeType.ORDERS_COUNT);
                var income = Model.Records.FirstOrDefault(r => r.DateFrom == Model.Records[i].DateFrom &&
                    r.Department.Equals(Model.Records[i].Department) &&
                    r.BudgetItemType == BudgetPlanNodeType.REVENUE);
                // Rows without a matching orders count record add nothing to either sum.
                if (avgCheque == null)
                    continue;

                sumIncome += func(income);
                sum += func(avgCheque);
            }
            // A zero orders total returns 0 instead of dividing.
            return sum.IsZero() ? 0 : (sumIncome / sum).RoundAmountAsServer();
        }

        private bool IsValidRow(BudgetRecord record)
        {
            // Rows without a start date count as invalid and are skipped when totals are
            // distributed.
            return record.DateFrom.HasValue;
        }

        /// <summary>
        /// Spreads total over the department's valid revenue rows in proportion to their current
        /// plan values. Rows at zero are left out and stay zero, and if all are zero nothing
        /// changes. Every row but the last gets a rounded share and the last takes what remains, so
        /// the rows sum to total exactly: plans 1, 1 and 2 with a total of 100 become 25, 25 and
        /// 50.
        /// </summary>
        private void UpdatePlanValuesByTotalIncome(Guid depId, double total)
        {
            List<BudgetRecord> items = model.Records.Where(r => r.Department.Id == depId &&
                   r.BudgetItemType == BudgetPlanNodeType.REVENUE && IsValidRow(r) && !r.PlanValue.IsZero()).ToList();
            double sum = items.Sum(r => r.PlanValue);

            if (!sum.IsZero())
            {
                double totalMonth = total;
                for (int i = 0; i < items.Count; i++)
                {
                    if (i == items.Count - 1)
                    {
                        items[i].PlanValue = totalMonth;
                    }
                    else
                    {
                        items[i].PlanValue = (total * items[i].PlanValue / sum).RoundSumAsServer();
                        totalMonth -= items[i].PlanValue;
                    }
                }
            }
        }

        private BindingList<BudgetRecord> GetModelRecords(IEnumerable<BudgetPlanDocumentItemListRecord> planItems,
            Dictionary<Guid, BudgetRecord> modifiedRecords = null)
        {
            var plans = new BindingList<BudgetRecord>();
            // Without modified records, every value comes straight from the plan items and no row
            // is marked modified.
            if (modifiedRecords == null)
                modifiedRecords = new Dictionary<Guid, BudgetRecord>(0);
            foreach (var planItem in planItems)
            {
                var value = planItem.PlanValue.ToNullableDouble();
                var modified = false;
                // A matching edited record supplies the plan value and keeps the row flagged, so
                // unsaved edits survive a facts reload.
                if (modifiedRecords.TryGetValue(planItem.Id.GetValueOrFakeDefault(), out var modifiedRecord))
                {
                    value = modifiedRecord.NullablePlanValue;
                    modified = true;
                }   
                // The item's PeriodInBudget becomes the day within the model's year and month.
                // GetBudgetPlanDocumentListRecord writes that day back when it builds items.
                plans.Add(new BudgetRecord(planItem.Id.GetValueOrFakeDefault(), planItem.Department, planItem.Conception,
                    planItem.CounterAccount.Value, value, planItem.FactValue.ToNullableDouble(),
                    planItem.FactValueLastYear.ToNullableDouble(), new BudgetDateTime(model.Date.Year, model.Date.Month, planItem.PeriodInBudget),
                    planItem.ValueType) { IsModified = modified });
            }
            return plans;
        }

        private BudgetPlanDocumentListRecord GetBudgetPlanDocumentListRecord(
            IEnumerable<DepartmentEntity> deps, DateTime dateModified)
        {
            var plan = new BudgetPlanDocumentListRecord(model.Id, model.Type, model.Date.ToString(CultureInfo.InvariantCulture), model.DocumentStatus, model.DateCreated, dateModified, model.UserCreated, model.UserModified, model.Comment, model.Date)
            {
                Items = new List<BudgetPlanDocumentItemListRecord>()
            };
            // Only rows whose department is in deps are sent. Each item takes its period from the
            // day of the row's start date, the inverse of GetModelRecords.
            plan.Items.AddRange(model.Records.Where(r => deps.Contains(r.DateDepartmentConception.Department)).Select(r=> new BudgetPlanDocumentItemListRecord(r.Id, plan.BudgetId.GetValueOrFakeDefault(), new ByValue<BudgetPlanItemAccount>(r.BudgetPlanItem),
                r.Department, r.Conception, r.NullablePlanValue.ToNullableDecimal(), r.NullableFactValue.ToNullableDecimal(),
                r.NullableFactValueLastYear.ToNullableDecimal(), (int)r.BudgetDateFrom.Day, r.ValueType)));
            return plan;
        }
    }
}
