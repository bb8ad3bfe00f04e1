/*
 * Shows a budget as a tab page: CreateControl builds the view from the current user's permissions,
 * a repository bound to that view, and a presenter joining both, and LoadData then fills that view
 * for the given budget.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Brarovo.Common;
using Brarovo.Common.BudgetFlow;
using Brarovo.Common.Ui;
using Brarovo.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;

namespace Brarovo.Finances.BudgetFlow
{
    public class BudgetTab : BaseTabPage
    {
        private const string Id = "budgetTab";

        private readonly Guid budgetId;
        private readonly bool copy;

        private BudgetPresenter presenter;

        public BudgetTab(Guid budgetId, string baseName, bool copy)
            : base(baseName)
        {
            this.budgetId = budgetId;
            this.copy = copy;

            tabHelpIndex = 405;
        }

        public override UserControl CreateControl()
        {
            var permissions = new BudgetPermissions(ServerSession.CurrentSession.GetCurrentUser());
            var view = new BudgetView(permissions);
            var repository = new YearBudgetRepository(view);
            presenter = new BudgetPresenter(view, repository);

            return view;
        }

        public override string GetTabPageName()
        {
            return tabBaseName;
        }

        public override string GetTabPageId()
        {
            // Joins the constant, the budget Guid and the copy flag, so one budget opened as
            // itself and as a copy gets two distinct tab ids.
            return Id + budgetId + copy;
        }

        public override bool LoadData(UserControl control)
        {
            // Expects the control made by CreateControl; any other control type fails the cast
            // with an InvalidCastException.
            return ((BudgetView)control).LoadData(MultiDepartments.Instance.ChainOrRmsDepartments, budgetId, copy);
        }
    }
}
