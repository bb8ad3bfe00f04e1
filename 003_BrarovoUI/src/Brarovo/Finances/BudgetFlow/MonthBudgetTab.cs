/*
 * Hosts the month budget editor as a tab. CreateControl builds the view, a repository bound to
 * that view and the presenter that wires itself into the view's delegates. LoadData then hands the
 * view the chain departments, the budget id and the copy flag, and the view uses them to load the
 * plan.
 */
using System;
using System.Windows.Forms;
using Brarovo.Common;
using Brarovo.Framework;
using Brarovo.Framework.UI.Common;
using Brarovo.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Misc;
using Brarovo.UI.Common.UserRoleAuthorization;
using Brarovo.UI.Common.Controls;
using Brarovo.Common.BudgetFlow;

namespace Brarovo.Finances.BudgetFlow
{
    public class MonthBudgetTab : BaseTabPage
    {
        private const string Id = "monthBudgetTab";
        private readonly Guid budgetId;
        private readonly bool copy;
        private MonthBudgetPresenter presenter;
        public MonthBudgetTab(Guid budgetId, string baseName, bool copy) : base(baseName)
        {
            this.budgetId = budgetId;
            this.copy = copy;
            tabHelpIndex = 405;
        }

        public override UserControl CreateControl()
        {
            var permissions = new BudgetPermissions(ServerSession.CurrentSession.GetCurrentUser());
            var view = new MonthBudgetView(permissions);
            var repository = new MonthBudgetRepository(view);
            presenter = new MonthBudgetPresenter(view, repository);
            return view;
        }

        public override string GetTabPageName()
        {
            return tabBaseName;
        }

        public override string GetTabPageId()
        {
            // The copy flag is part of the id, so the same budget opened as an original and as a
            // copy gets two separate tabs.
            return Id + budgetId.ToString() + copy.ToString();
        }

        public override bool LoadData(UserControl control)
        {
            return ((MonthBudgetView)control).LoadData(MultiDepartments.Instance.ChainOrRmsDepartments, budgetId,copy);
        }
    }
}
