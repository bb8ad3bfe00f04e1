/*
 * Fetches, fills, creates, copies and saves monthly budget plans through the monthly P&L budget
 * service. Each method builds a service call and runs it through a new AsyncCallHelper bound to
 * the stored parent control. It then returns the helper's value, or null when the call fails or
 * yields nothing. Year-budget totals are handed to a CommonBudgetRepository. CopyOfBudgetPlan
 * differs from the rest by falling back to an empty record instead of null.
 */
using System;
using System.Collections.Generic;
using Brarovo.Data;
using Brarovo.UI.Common;
using System.Linq;
using System.Windows.Forms;

namespace Brarovo.Common.BudgetFlow
{
    public class MonthBudgetRepository : IMonthBudgetRepository
    {
        /// <summary>
        /// Passed to every AsyncCallHelper and CommonBudgetRepository built here, so all calls run
        /// against the same control.
        /// </summary>
        private readonly Control parentControl;
        
        public MonthBudgetRepository(Control parentControl)
        {
            this.parentControl = parentControl;
        }
        
        public BudgetPlanDocumentListRecord OpenDetailedBudgetPlan(
            Guid documentId,
            IEnumerable<DepartmentEntity> departments)
        {
            // ToList turns the departments into a list before the call, and it throws
            // ArgumentNullException if departments is null.
            var call = Data.ServiceClientFactory.MonthlyPnLBudgetService.GetBudgetPlan(documentId, departments.ToList());
            var helper = new AsyncCallHelper< BudgetPlanDocumentListRecord>(parentControl);
            // Null comes back both on a failed call and on a successful call with no value, so
            // callers cannot tell the two apart.
            return helper.Call(call) && helper.Value != null ? helper.Value : null;
        }
        
        public BudgetPlanDocumentListRecord GetBudgetPlanFacts(
            BudgetPlanDocumentListRecord budget,
            IEnumerable<DepartmentEntity> departments,
            bool factLastYear
        )
        {
            var call = Data.ServiceClientFactory.MonthlyPnLBudgetService.FillBudgetPlanWithFactsNew(
                budget,
                departments.ToList(),
                factLastYear
            );
            var helper = new AsyncCallHelper<BudgetPlanDocumentListRecord>(parentControl);
            return helper.Call(call) && helper.Value != null ? helper.Value : null;
        }
        
        public bool SaveBudgetPlan(BudgetPlanDocumentListRecord plan)
        {
            var call = Data.ServiceClientFactory.MonthlyPnLBudgetService.SaveBudgetPlan(plan);
            // The type argument is object because only the success flag returned by Call is used;
            // no value is read.
            var helper = new AsyncCallHelper<object>(parentControl);
            return helper.Call(call);
        }
        
        public BudgetPlanDocumentListRecord CreateBudgetPlan(
            DateTime date,
            IEnumerable<DepartmentEntity> departments
        )
        {
            var call = Data.ServiceClientFactory.MonthlyPnLBudgetService.CreateBudgetPlan(date,
                departments.ToList());
            var helper = new AsyncCallHelper<BudgetPlanDocumentListRecord>(parentControl);
            
            return helper.Call(call) && helper.Value != null ? helper.Value : null;
        }

        public Dictionary<Guid, Dictionary<string, double>> GetTotalsFromYearBudgetRemotely(List<DepartmentEntity> deps, List<string> accounts, DateTime dateTime)
        {
            // A fresh repository is created on each call and shares this repository's parent
            // control.
            var performer = new CommonBudgetRepository(parentControl);
            return performer.GetTotalPlansYearBudgetRemotely(deps, accounts, dateTime);
        }

        public BudgetPlanDocumentListRecord CopyOfBudgetPlan(
            Guid budgetId,
            IEnumerable<DepartmentEntity> workingDepartments
        )
        {
            var call = Data.ServiceClientFactory.MonthlyPnLBudgetService.CopyOfBudgetPlan(
                budgetId,
                workingDepartments.ToList());
            var helper = new AsyncCallHelper<BudgetPlanDocumentListRecord>(parentControl);
            
            // Callers never receive null here: on failure or a null value they get a new, empty
            // record and must check its contents instead.
            var newPlanBudget = helper.Call(call) && helper.Value != null
                ? helper.Value
                : new BudgetPlanDocumentListRecord();
                
            return newPlanBudget;
        }
    }
}
