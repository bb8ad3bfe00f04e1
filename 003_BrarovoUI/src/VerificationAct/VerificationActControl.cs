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
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.PrintTemplates.Reports.VerificationAct;

namespace Brarovo.UI.VerificationAct
{
    /// <summary>
    /// The counteragent's records in the period on the verification act accounts of the working
    /// departments (the suppliers' account where no department names any): a record with a positive
    /// sum is a debit, one with a negative sum a credit; the start balance comes from the server,
    /// the finish balance adds the period's debits less its credits. Print shows the act with the
    /// first working department as the company.
    /// </summary>
    public class VerificationActControl : XtraUserControl
    {
        private readonly User counteragent;
        private readonly DateEdit dateFrom = new DateEdit();
        private readonly DateEdit dateTo = new DateEdit();
        private readonly SimpleButton buttonRefresh = new SimpleButton();
        private readonly SimpleButton buttonPrint = new SimpleButton();
        private readonly GridControl grid = new GridControl();
        private readonly GridView view = new GridView();
        private List<VerificationActTemplateItem> items = new List<VerificationActTemplateItem>();
        private decimal startBalance;

        public VerificationActControl(User counteragent)
        {
            this.counteragent = counteragent;
            var panel = new PanelControl { Dock = DockStyle.Top, Height = 32 };
            dateFrom.SetBounds(5, 5, 110, 20);
            dateTo.SetBounds(120, 5, 110, 20);
            dateFrom.EditValue = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1);
            dateTo.EditValue = DateTime.Today;
            buttonRefresh.Text = "Refresh";
            buttonRefresh.SetBounds(240, 4, 75, 23);
            buttonRefresh.Click += (sender, e) => LoadData();
            buttonPrint.Text = "Print";
            buttonPrint.SetBounds(320, 4, 75, 23);
            buttonPrint.Click += (sender, e) => Print();
            panel.Controls.AddRange(new Control[] { dateFrom, dateTo, buttonRefresh, buttonPrint });
            grid.MainView = view;
            grid.Dock = DockStyle.Fill;
            view.OptionsBehavior.Editable = false;
            var fields = new[] { "Date", "Document", "Debit", "Credit" };
            for (var i = 0; i < fields.Length; i++)
            {
                var column = view.Columns.AddField(fields[i]);
                column.Caption = fields[i];
                column.VisibleIndex = i;
            }
            Controls.Add(grid);
            Controls.Add(panel);
        }

        public DateTime DateFrom
        {
            get { return (dateFrom.EditValue as DateTime? ?? DateTime.Today).Date; }
            set { dateFrom.EditValue = value; }
        }

        public DateTime DateTo
        {
            get { return (dateTo.EditValue as DateTime? ?? DateTime.Today).Date; }
            set { dateTo.EditValue = value; }
        }

        public IList<VerificationActTemplateItem> Items
        {
            get { return items; }
        }

        public decimal StartBalance
        {
            get { return startBalance; }
        }

        public decimal FinishBalance
        {
            get { return startBalance + items.Sum(i => i.Debit) - items.Sum(i => i.Credit); }
        }

        public bool LoadData()
        {
            var departments = MultiDepartments.Instance.WorkingDepartmentsNullableSet;
            var accounts = MultiDepartments.Instance.WorkingDepartments
                .Where(d => d.VerificationActAccountsFilter != null && d.VerificationActAccountsFilter.Accounts != null)
                .SelectMany(d => d.VerificationActAccountsFilter.Accounts)
                .Distinct()
                .ToList();
            if (accounts.Count == 0)
                accounts.Add(CafeSetup.INSTANCE.ChartOfAccounts.SuppliersAccount);
            var newItems = new List<VerificationActTemplateItem>();
            decimal newStartBalance = 0;
            try
            {
                foreach (var account in accounts.Where(a => a != null))
                {
                    var list = ServiceClientFactory.AccountingService.GetRegisterRecordsByDepartments(
                        account, DateFrom, DateTo.AddDays(1), counteragent, departments).CallSync();
                    if (list == null)
                        continue;
                    newStartBalance += list.StartBalance ?? 0;
                    if (list.Records == null)
                        continue;
                    newItems.AddRange(list.Records.Where(r => !r.IsEmptyRow).Select(r => new VerificationActTemplateItem(
                        r.Date ?? DateFrom, r.Number,
                        Math.Max(r.Sum ?? 0, 0),
                        Math.Max(-(r.Sum ?? 0), 0))));
                }
            }
            catch (Exception e)
            {
                GuiUtil.ShowErrorMessage(this, e.Message);
                return false;
            }
            startBalance = newStartBalance;
            items = newItems.OrderBy(i => i.Date).ToList();
            grid.DataSource = items;
            view.RefreshData();
            return true;
        }

        private void Print()
        {
            var finish = FinishBalance;
            var properties = new VerificationActTemplateProperties(
                MultiDepartments.Instance.WorkingDepartments.Select(d => d.NameLocal).FirstOrDefault() ?? string.Empty, counteragent.NameLocal,
                DateFrom, DateTo,
                startBalance > 0 ? startBalance : 0, startBalance < 0 ? -startBalance : 0,
                finish > 0 ? finish : 0, finish < 0 ? -finish : 0);
            PrintTemplateProvider.Instance.ShowReport(new VerificationActTemplateContainer(properties, items));
        }
    }
}
