using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.UI
{
    /// <summary>
    /// The penalties and/or bonuses of one employee in a period: the employee's records of the
    /// employees' liabilities account whose type is a penalty or a bonus.
    /// </summary>
    public class PenaltyOrBonus : XtraUserControl
    {
        private readonly GridControl grid = new GridControl();
        private readonly GridView view;
        private User user;
        private DateInterval dateInterval;
        private bool showPenalties;
        private bool showBonuses;
        private List<AccountRegisterRecord> records = new List<AccountRegisterRecord>();

        public PenaltyOrBonus()
        {
            view = new GridView();
            grid.MainView = view;
            grid.Dock = DockStyle.Fill;
            view.OptionsBehavior.Editable = false;
            var fields = new[] { "Date", "Number", "PenaltyOrBonusType", "Sum", "Comment" };
            for (var i = 0; i < fields.Length; i++)
            {
                var column = view.Columns.AddField(fields[i]);
                column.Caption = fields[i];
                column.VisibleIndex = i;
            }
            Controls.Add(grid);
        }

        public User User
        {
            get { return user; }
        }

        public DateInterval DateInterval
        {
            get { return dateInterval; }
        }

        /// <summary>The records shown, oldest first.</summary>
        public IList<AccountRegisterRecord> Records
        {
            get { return records; }
        }

        public void SetData(User user, DateInterval dateInterval, bool penalty, bool bonus)
        {
            this.user = user;
            this.dateInterval = dateInterval;
            showPenalties = penalty;
            showBonuses = bonus;
            LoadRecords();
        }

        private void LoadRecords()
        {
            AccountRecordList list;
            try
            {
                list = ServiceClientFactory.AccountingService.GetRegisterRecordsByDepartments(
                    CafeSetup.INSTANCE.ChartOfAccounts.EmployeeCurrentLiabilities,
                    dateInterval.DateFrom, dateInterval.DateTo, user,
                    MultiDepartments.Instance.WorkingDepartmentsNullableSet).CallSync();
            }
            catch (Exception e)
            {
                GuiUtil.ShowErrorMessage(this, e.Message);
                return;
            }
            records = (list == null || list.Records == null ? Enumerable.Empty<AccountRegisterRecord>() : list.Records)
                .Where(r => (showPenalties && r.Type == TransactionType.PENALTY) || (showBonuses && r.Type == TransactionType.BONUS))
                .OrderBy(r => r.Date)
                .ToList();
            grid.DataSource = records;
            view.RefreshData();
        }
    }
}
