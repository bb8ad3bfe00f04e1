using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Common.BudgetFlow;
using Brarovo.Data;
using Brarovo.Finances.BudgetFlow;
using Brarovo.Framework.UI.Common;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using Xunit;

namespace Finance.Tests
{
    /// <summary>
    /// The budget list creates a yearly and a monthly budget over what a fresh server holds; the
    /// user plans a value, saves, and the list opens the budget again with it.
    /// </summary>
    [Collection(FinanceServerCollection.Name)]
    public class BudgetTabsTests
    {
        [Fact]
        public void ANewYearlyBudgetPlansTheServersAccountsAndOpensAgainWithItsPlanValue()
        {
            var opened = CreatePlanSaveAndReopen<BudgetView>("barButtonItemBudgetYear_ItemClick",
                r => r.Account != null && r.Account.NameLocal == "Revenue" && r.BudgetDateFrom.Month == 1);
            Assert.Equal(1500d, opened.PlanValue);
            Assert.True(opened.IsInProfitAndLost);
        }

        [Fact]
        public void ANewMonthlyBudgetPlansEachDaysRevenueAndOpensAgainWithItsPlanValue()
        {
            var opened = CreatePlanSaveAndReopen<MonthBudgetView>("barButtonItemMonth_ItemClick",
                r => r.BudgetItemType == BudgetPlanNodeType.REVENUE && r.BudgetDateFrom.Day == 1);
            Assert.Equal(1500d, opened.PlanValue);
        }

        [Fact]
        public void ANewMonthlyBudgetShowsItsDepartmentByNameAndItsPlansInTheCurrencysFormat()
        {
            ScreenSetup.Ensure();
            // Sums take the format of the corporation's main currency, as the program sets it at its start.
            Brarovo.Framework.Common.Currency.CurrencyHelper.SetCurrencyProviderResolver(() => Brarovo.Common.CompanySetup.Corporation);
            AsBudgetManager((page, list, listed) =>
            {
                var tabs = TabManager.INSTANCE;
                typeof(BudgetListView).GetMethod("barButtonItemMonth_ItemClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(list, new object[] { null, null });
                var view = tabs.GetControlById(tabs.GetTabsIdByControlType<MonthBudgetView>().Single());
                var pivot = ScreenSetup.Field<PivotGridControl>(view, "pivotGridBudget");
                var records = (BindingList<BudgetRecord>)pivot.DataSource;
                var revenue = records.IndexOf(records.First(r => r.BudgetItemType == BudgetPlanNodeType.REVENUE));
                var table = pivot.Controls.OfType<DataGridView>().Single();
                Func<string, object> shown = field => table.Rows[revenue].Cells[ScreenSetup.Field<PivotGridField>(view, field).FieldName].FormattedValue;
                Assert.Equal(records[revenue].Department.ToString(), shown("fieldDepartmentName"));
                Assert.Equal(records[revenue].PlanValue.ToString(Brarovo.Framework.Common.Currency.CurrencyHelper.GetFormat()), shown("fieldPlanValue"));
                foreach (var id in tabs.GetTabsIdByControlType<MonthBudgetView>().ToList())
                    tabs.DeleteTab(id);
            });
        }

        [Fact]
        public void TheBudgetListsYearPickersShowTheirYears()
        {
            ScreenSetup.Ensure();
            using (var list = (BudgetListView)new BudgetListTab("Budgets").CreateControl())
            {
                // Each picker shows its value in its own format.
                var period = ScreenSetup.Field<YearPeriodControl>(list, "yearPeriodControl");
                Func<string, string> shown = name => { var picker = ScreenSetup.Field<DateTimePicker>(period, name); return picker.Value.ToString(picker.CustomFormat); };
                Assert.Equal((DateTime.Now.Year - 2).ToString(), shown("dateTimePickerYearFrom"));
                Assert.Equal((DateTime.Now.Year + 1).ToString(), shown("dateTimePickerYearTo"));
            }
        }

        [Fact]
        public void ABudgetDeletedFromTheListIsMarkedDeletedAndRestoredAgain()
        {
            CreatePlanSaveAndReopen<BudgetView>("barButtonItemBudgetYear_ItemClick", r => r.Account != null && r.Account.NameLocal == "Revenue");
            AsBudgetManager((page, list, listed) =>
            {
                var budget = listed().Last().Id;
                var view = ScreenSetup.Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "gridViewBudgets");
                Action deleteOrRestore = () => typeof(BudgetListView).GetMethod("DeleteOrRestoreBudget", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(list, new object[] { view.GetRowHandle(listed().FindIndex(r => r.Id == budget)) });
                var count = listed().Count;

                deleteOrRestore();
                Assert.True(listed().Single(r => r.Id == budget).Deleted);
                // The list shows all but deleted plans until "show all" is ticked.
                Assert.Equal(count - 1, view.RowCount);
                ScreenSetup.Field<CheckEdit>(list, "checkEditShowAll").Checked = true;
                deleteOrRestore();
                Assert.False(listed().Single(r => r.Id == budget).Deleted);
                Assert.Equal(count, listed().Count);
            });
        }

        [Fact]
        public void ACopiedBudgetIsSavedAsANewBudgetWithThePlansValues()
        {
            CreatePlanSaveAndReopen<BudgetView>("barButtonItemBudgetYear_ItemClick", r => r.Account != null && r.Account.NameLocal == "Revenue");
            AsBudgetManager((page, list, listed) =>
            {
                var original = listed().Last().Id;
                var count = listed().Count;
                var tabs = TabManager.INSTANCE;
                typeof(BudgetListView).GetMethod("OpenBudget", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(list, new object[] { new BudgetTab(original, string.Empty, true) });
                var copy = tabs.GetControlById(tabs.GetTabsIdByControlType<BudgetView>().Single());
                var plan = ((BindingList<BudgetRecord>)ScreenSetup.Field<PivotGridControl>(copy, "pivotGridBudget").DataSource).First(r => r.Account != null && r.Account.NameLocal == "Revenue" && r.BudgetDateFrom.Month == 1);
                Assert.Equal(1500d, plan.PlanValue);
                copy.GetType().GetMethod("OnBrarovoApply").Invoke(copy, null);
                foreach (var id in tabs.GetTabsIdByControlType<BudgetView>().ToList())
                    tabs.DeleteTab(id);

                Assert.True(page.LoadData(list));
                Assert.Equal(count + 1, listed().Count);
                Assert.Contains(listed(), r => r.Id == original);
            });
        }

        /// <summary>Acts on the budget list, loaded, as a budget manager who answers Yes to what it asks.</summary>
        private static void AsBudgetManager(Action<BudgetListTab, BudgetListView, Func<List<BudgetListRecord>>> act)
        {
            var user = ServerSession.CurrentSession.GetCurrentUser();
            var codes = user.PermissionCodes;
            user.PermissionCodes = new HashSet<string> { Permission.CAN_VIEW_BUDGET.Code, Permission.CAN_EDIT_BUDGET.Code };
            XtraMessageBoxForm.Answer = args => DialogResult.Yes;
            try
            {
                var page = new BudgetListTab("Budgets");
                using (var list = (BudgetListView)page.CreateControl())
                {
                    Assert.True(page.LoadData(list));
                    act(page, list, () => ((IEnumerable<BudgetListRecord>)ScreenSetup.Field<DevExpress.XtraGrid.GridControl>(list, "brarovoGridBudget").DataSource).ToList());
                }
            }
            finally
            {
                user.PermissionCodes = codes;
                XtraMessageBoxForm.Answer = UnansweredMessageBoxes.Answer;
            }
        }

        /// <summary>
        /// Creates the budget with the list's menu item, enters 1500 as the chosen row's plan, saves,
        /// and answers the row of the budget the list opens again. Fails on any message shown.
        /// </summary>
        private static BudgetRecord CreatePlanSaveAndReopen<TView>(string create, Func<BudgetRecord, bool> row) where TView : UserControl
        {
            ScreenSetup.Ensure();
            // The shipped user is given the rights of a budget manager.
            var user = ServerSession.CurrentSession.GetCurrentUser();
            var codes = user.PermissionCodes;
            user.PermissionCodes = new HashSet<string> { Permission.CAN_VIEW_BUDGET.Code, Permission.CAN_EDIT_BUDGET.Code };
            var messages = new List<string>();
            XtraMessageBoxForm.Answer = args => { messages.Add(args.Text); return DialogResult.OK; };
            var tabs = TabManager.INSTANCE;
            try
            {
                foreach (var id in tabs.GetTabsIdByControlType<TView>().ToList())
                    tabs.DeleteTab(id);
                var page = new BudgetListTab("Budgets");
                var list = (BudgetListView)page.CreateControl();
                Assert.True(page.LoadData(list));
                typeof(BudgetListView).GetMethod(create, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(list, new object[] { null, null });
                var view = (TView)tabs.GetControlById(tabs.GetTabsIdByControlType<TView>().Single());

                // The user types the plan into the row's plan cell and saves.
                var pivot = ScreenSetup.Field<PivotGridControl>(view, "pivotGridBudget");
                var index = ((BindingList<BudgetRecord>)pivot.DataSource).IndexOf(((BindingList<BudgetRecord>)pivot.DataSource).First(row));
                var edit = new EditValueChangedEventArgs { DataField = ScreenSetup.Field<PivotGridField>(view, "fieldPlanValue"), DrillDownDataSource = new PivotDrillDownDataSource(new[] { pivot.CreateDrillDownDataSource()[index] }) };
                edit.Editor.EditValue = "1500";
                view.GetType().GetMethod("pivotGridBudget_EditValueChanged", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(view, new object[] { pivot, edit });
                view.GetType().GetMethod("OnBrarovoApply").Invoke(view, null);

                // The list shows the saved budget and opens it again.
                Assert.True(page.LoadData(list));
                var listed = ScreenSetup.Field<DevExpress.XtraGrid.GridControl>(list, "brarovoGridBudget").DataSource as IEnumerable<BudgetListRecord>;
                var saved = listed.Last();
                foreach (var id in tabs.GetTabsIdByControlType<TView>().ToList())
                    tabs.DeleteTab(id);
                typeof(BudgetListView).GetMethod("OpenBudget", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(list, new object[] { typeof(TView) == typeof(BudgetView) ? (BaseTabPage)new BudgetTab(saved.Id, string.Empty, false) : new MonthBudgetTab(saved.Id, string.Empty, false) });
                var reopened = (TView)tabs.GetControlById(tabs.GetTabsIdByControlType<TView>().Single());
                Assert.Empty(messages);
                return ((BindingList<BudgetRecord>)ScreenSetup.Field<PivotGridControl>(reopened, "pivotGridBudget").DataSource).First(row);
            }
            finally
            {
                user.PermissionCodes = codes;
                XtraMessageBoxForm.Answer = UnansweredMessageBoxes.Answer;
                foreach (var id in tabs.GetTabsIdByControlType<TView>().ToList())
                    tabs.DeleteTab(id);
            }
        }
    }
}
