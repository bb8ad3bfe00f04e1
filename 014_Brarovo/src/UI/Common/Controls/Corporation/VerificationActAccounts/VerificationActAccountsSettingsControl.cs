using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.UI.Common.Controls.Corporation.VerificationActAccounts
{
    /// <summary>
    /// Chooses the accounts a department's reconciliation acts cover: the accounts in use are
    /// listed, those of the department's filter checked. Init shows the department's filter;
    /// ApplyDataToDepartment writes the checked accounts back.
    /// </summary>
    public class VerificationActAccountsSettingsControl : XtraUserControl
    {
        private readonly CheckedListBox listAccounts = new CheckedListBox { Name = "listAccounts", Dock = DockStyle.Fill, CheckOnClick = true };
        private bool loading;

        public event EventHandler Changed;

        public VerificationActAccountsSettingsControl()
        {
            listAccounts.ItemCheck += (sender, args) =>
            {
                if (!loading && Changed != null)
                    BeginInvokeChanged();
            };
            Controls.Add(listAccounts);
        }

        /// <summary>The accounts checked now.</summary>
        public IList<Account> CheckedAccounts
        {
            get { return listAccounts.CheckedItems.Cast<Account>().ToList(); }
        }

        /// <summary>Checks or unchecks an account of the list.</summary>
        public void SetChecked(Account account, bool isChecked)
        {
            var index = listAccounts.Items.IndexOf(account);
            if (index >= 0)
                listAccounts.SetItemChecked(index, isChecked);
        }

        public void Init(DepartmentEntity department)
        {
            loading = true;
            try
            {
                var chosen = department == null || department.VerificationActAccountsFilter == null
                    ? new List<Account>()
                    : department.VerificationActAccountsFilter.Accounts ?? new List<Account>();
                listAccounts.Items.Clear();
                var accounts = EntityManager.INSTANCE.GetAllNotDeleted<Account>().OrderBy(account => account.NameLocal).ToList();
                // A chosen account no longer in use stays listed, so it can be unchecked.
                accounts.AddRange(chosen.Where(account => account != null && !accounts.Contains(account)));
                foreach (var account in accounts)
                    listAccounts.Items.Add(account, chosen.Contains(account));
            }
            finally
            {
                loading = false;
            }
        }

        public void ApplyDataToDepartment(DepartmentEntity department)
        {
            if (department == null) throw new ArgumentNullException(nameof(department));
            department.VerificationActAccountsFilter = new VerificationActAccountsFilter { Accounts = CheckedAccounts.ToList() };
        }

        /// <summary>ItemCheck comes before the check state changes, so Changed is raised after it.</summary>
        private void BeginInvokeChanged()
        {
            if (IsHandleCreated)
                BeginInvoke(new Action(() => Changed?.Invoke(this, EventArgs.Empty)));
            else
                Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}
