/*
 * Contracts between budget editing views and the code that drives them. Apart from SetData and
 * RefreshData, every member is a delegate property, so the view calls back into whoever assigns
 * them rather than holding the logic itself. Each delegate must be assigned before the view
 * invokes it, because invoking a null delegate throws. IMonthBudgetView and IYearBudgetView each
 * extend the shared IBudgetView with callbacks for their own budget kind.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Brarovo.Common.BudgetFlow;
using Brarovo.Data;

namespace Brarovo.Finances.BudgetFlow
{
    public interface IBudgetView
    {
        Action<IEnumerable<DepartmentEntity>, Guid, bool> InitModel { get; set; }
        /// <summary>
        /// Loads one whole document at once: the header fields, the unbound row definitions and the
        /// bindable record list.
        /// </summary>
        void SetData(DateTime date, string comment, Data.DocumentStatus status, bool isNew, bool isCopy,
            string budgetName, List<UnboundRowField> fieldsList, BindingList<BudgetRecord> records);
        Func<bool, IEnumerable<Guid>, BindingList<BudgetRecord>> FillBudgetFacts { get; set; }
        Action<string> SetComment { get; set; }
        Action<DateTime> SetDate { get; set; }
        Action<Data.DocumentStatus> SetStatus { get; set; }
        Func<bool> IsDeleted { get; set; }
        Action UpdateView { get; set; }
        Func<bool> SaveBudget { get; set; }
        Func<string, string> GetTabCaption { get; set; }
        Func<string, int, BrarovoPivotGridCellValue> GetUnboundRowCellValue { get; set; }
        Action<int, BudgetPlanItemValueType> UpdateRowCell { get; set; }
    }

    /// <summary>
    /// Adds month-only callbacks, including calculation from a set of budget Guids and per-row
    /// validity, plus a RefreshData method.
    /// </summary>
    public interface IMonthBudgetView : IBudgetView
    {
        Action<IEnumerable<Guid>> CalculateFromBudget { get; set; }
        Func<int, bool> IsValidRow { get; set; }
        Func<List<int>, Func<BudgetRecord, double>, double> GetRowTotalAverageChequeValue { get; set; }
        Func<List<int>, bool> IsAverageChequeValues { get; set; }
        void RefreshData();
    }

    /// <summary>
    /// Adds year-only callbacks for cell values, total-row edits, manual total plan values and
    /// closing the view.
    /// </summary>
    public interface IYearBudgetView : IBudgetView
    {
        Func<int, BudgetTotalType, IList<int>, EBudgetColumnType, double> GetCellValue { get; set; }

        Action<int, IList<int>, BudgetPlanItemValueType, double> UpdateTotalRowCell { get; set; }
        Func<IList<int>, BudgetPlanItemValueType> GetBudgetPlanItemValueType { get; set; }
        Action<double, List<int>> CalculatePlanFromLastYear { get; set; }
        Func<int, List<int>, EBudgetColumnType, bool> IsManualTotalPlanValue { get; set; }
        Func<int, List<int>, EBudgetColumnType, bool> IsEditableCell { get; set; }
        Action<int, List<int>, EBudgetColumnType> CancelManualTotalPlanValue { get; set; }
        Action FieldFilterChanged { get; set; }
        Action<string, bool> LogMemoryInfo { get; set; }
        Action Close { get; set; }
    }
}
