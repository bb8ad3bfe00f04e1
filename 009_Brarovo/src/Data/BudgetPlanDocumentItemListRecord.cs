// Stand-in: one item (account, department, conception, period, values) of a budget plan document, built from its callers.
using System;
using Brarovo.Common.BudgetFlow;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    public class BudgetPlanDocumentItemListRecord
    {
        public BudgetPlanDocumentItemListRecord()
        {
        }

        public BudgetPlanDocumentItemListRecord(Guid? id, Guid budgetId, ByValue<BudgetPlanItemAccount> counterAccount,
            DepartmentEntity department, Conception conception, decimal? planValue, decimal? factValue,
            decimal? factValueLastYear, int periodInBudget, BudgetPlanItemValueType valueType)
        {
            Id = id;
            BudgetId = budgetId;
            CounterAccount = counterAccount;
            Department = department;
            Conception = conception;
            PlanValue = planValue;
            FactValue = factValue;
            FactValueLastYear = factValueLastYear;
            PeriodInBudget = periodInBudget;
            ValueType = valueType;
        }

        public BudgetPlanDocumentItemListRecord(Guid? id, Guid budgetId, BudgetPlanItemAccount counterAccount,
            DepartmentEntity department, Conception conception, decimal? planValue, decimal? factValue,
            decimal? factValueLastYear, int periodInBudget, BudgetPlanItemValueType valueType)
            : this(id, budgetId, new ByValue<BudgetPlanItemAccount>(counterAccount), department, conception,
                planValue, factValue, factValueLastYear, periodInBudget, valueType)
        {
        }

        public Guid? Id { get; set; }

        public Guid BudgetId { get; set; }

        public ByValue<BudgetPlanItemAccount> CounterAccount { get; set; }

        public DepartmentEntity Department { get; set; }

        public Conception Conception { get; set; }

        public decimal? PlanValue { get; set; }

        public decimal? FactValue { get; set; }

        public decimal? FactValueLastYear { get; set; }

        /// <summary>Day of the month in a monthly plan, month of the year in an annual one.</summary>
        public int PeriodInBudget { get; set; }

        public BudgetPlanItemValueType ValueType { get; set; }
    }
}
