using System;
using System.Collections.Generic;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;

namespace Brarovo.UI
{
    /// <summary>
    /// The employees whose penalties (or bonuses) are looked at in the chosen period: opening an
    /// employee opens his penalties or bonuses; where the tab may edit, a button adds one to the
    /// focused employee.
    /// </summary>
    public class PenaltyOrBonusTab : EntityListTab<User>
    {
        private readonly bool canEdit;
        private readonly bool isPenalty;

        public PenaltyOrBonusTab(string tabName, bool canEdit, bool isPenalty)
            : base(tabName)
        {
            this.canEdit = canEdit;
            this.isPenalty = isPenalty;
        }

        /// <summary>The id of the tab of one employee's penalties or bonuses.</summary>
        public static string BuildTabPageId(User user, bool penalty)
        {
            return "penaltyOrBonus_" + user.Id + (penalty ? "_penalty" : "_bonus");
        }

        /// <summary>The name of the tab of one employee's penalties and/or bonuses.</summary>
        public static string BuildTabPageName(User user, bool penalty, bool bonus)
        {
            var kinds = new List<string>();
            if (penalty)
                kinds.Add(Properties.CommonBackOfficeResources.NavigationPanelMenuItemPersonnelPenalty);
            if (bonus)
                kinds.Add(Properties.CommonBackOfficeResources.NavigationPanelMenuItemPersonnelBonus);
            return user.NameLocal + " (" + string.Join(", ", kinds) + ")";
        }

        protected override void Setup(EntityListControl<User> control)
        {
            control.AddPeriod(DateTime.Today.AddMonths(-1), DateTime.Today);
            if (canEdit)
            {
                control.AddButton("buttonAdd", () =>
                {
                    if (control.FocusedRecord != null)
                        FinanceCommonInstance.INSTANCE.OpenPenaltyOrBonusForm(control.FocusedRecord, control.DateFrom, control.DateTo, isPenalty, null);
                });
            }
        }

        protected override IEnumerable<User> LoadRecords()
        {
            return EntityManager.INSTANCE.GetAllNotDeleted<User>(user => user.Employee);
        }

        protected override void Open(User record)
        {
            FinanceCommonInstance.INSTANCE.OpenPenaltyOrBonusForUser(record, ListControl.DateFrom, ListControl.DateTo, isPenalty);
        }

        /// <summary>The penalties and the bonuses are two tabs.</summary>
        public override string GetTabPageId()
        {
            return GetType().Name + (isPenalty ? "_penalty" : "_bonus");
        }

        protected override string[] Fields
        {
            get { return new[] { "NameLocal" }; }
        }
    }
}
