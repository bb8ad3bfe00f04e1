/*
 * Shows a drop-down tree with a single root "all accounts" node whose children are the accounts,
 * each with a check box, and reports the checked accounts as the selection. SetAccounts loads the
 * accounts, filtered by AccountTypeFilter, into the tree's data source, so the filter must be set
 * before that call. SelectedAccounts reads and writes the check states of that same node list. The
 * drop-down's caption lists the checked accounts; it is rebuilt after loading and each time the
 * popup closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI.Common.Controls;

namespace Brarovo.UI
{
    internal partial class AccountMultiSelectControl : IAccountMultiSelectControl
    {
        private AccountType accountTypeFilter;

        public AccountMultiSelectControl()
        {
            InitializeComponent();
            // When DesignMode is true, the tree setup is skipped, so no columns are added and no
            // event handlers are attached.
            if (DesignMode)
            {
                return;
            }
            InitializeTreeList();
        }

        public AccountType AccountTypeFilter
        {
            set { accountTypeFilter = value; }
            get { return accountTypeFilter; }
        }

        /// <summary>
        /// The selection lives only in the nodes' InMenu states, so it is lost whenever SetAccounts
        /// replaces the data source.
        /// </summary>
        public Account[] SelectedAccounts
        {
            set
            {
                var dataSource = accountsDropDownTreeControl.TreeList.DataSource as IEnumerable<AccountSelectorNode>;
                if (dataSource != null)
                {
                    // The root node has a null Account and is unchecked unless the array itself
                    // contains null. When a data source is present, value must not be null,
                    // because Contains on a null sequence throws.
                    dataSource.ForEach(accountNode => accountNode.InMenu = value.Contains(accountNode.Account) ? CheckState.Checked : CheckState.Unchecked);
                }
            }
            get
            {
                // With no node list loaded, this returns an empty array, never null.
                Account[] result = new Account[0];
                var dataSource = accountsDropDownTreeControl.TreeList.DataSource as IEnumerable<AccountSelectorNode>;
                if (dataSource != null)
                {
                    // The Account != null test drops the root node even if it is checked.
                    result = dataSource.Where(node => node.InMenu == CheckState.Checked && node.Account != null)
                        .Select(node => node.Account).ToArray();
                }
                return result;
            }
        }
        
        public void SetAccounts()
        {
            IList<Account> accounts = EntityManager.INSTANCE.GetAllNotDeleted<Account>()
                .Where(acc => AccountTypeFilter == null || acc.Type == AccountTypeFilter).ToList();
            // The root node goes first and the capacity allows for it, so three accounts give a
            // list of four nodes. Every account starts checked, so right after loading all of them
            // are selected.
            var nodes = new List<AccountSelectorNode>(accounts.Count + 1) { new AccountSelectorNode() };
            nodes.AddRange(accounts.Select(acc => new AccountSelectorNode(acc, CheckState.Checked)));

            accountsDropDownTreeControl.TreeList.DataSource = nodes;
            accountsDropDownTreeControl.TreeList.RefreshDataSource();

            UpdateCaption();
        }

        private void UpdateCaption()
        {
            // Two checked accounts that print as "A" and "B" give the caption "A; B", and none
            // checked gives an empty caption.
            accountsDropDownTreeControl
                .SetCaption(string.Join("; ", SelectedAccounts.Select(acc => acc.ToString()).ToArray()));
        }

        #region TreeList and Nodes Members

        public class AccountSelectorNode : DropDownTreeControl.TreeNode
        {
            /// <summary>
            /// A fresh Guid is made once per process, so the root id is never stored or compared
            /// across runs. Account nodes use it as their parent id, which places them under the
            /// root.
            /// </summary>
            public static readonly Guid RootId = Guid.NewGuid();

            public AccountSelectorNode() : base(RootId, null, CheckState.Unchecked, Properties.Resources.AccountMultiSelectControlAllAccounts)
            {
            }

            public AccountSelectorNode(Account account, CheckState checkState)
                : base(account.Id, RootId, checkState, account.NameLocal)
            {
                Account = account;
            }

            public Account Account { get; private set; }

            /// <summary>
            /// Only the single root node counts as a group, because it alone carries RootId.
            /// </summary>
            public override bool IsGroupNode()
            {
                return Id == RootId;
            }

            /// <summary>
            /// Bound by name to the "AccountTypeName" column added in InitializeTreeList, so
            /// renaming it empties that column. The root node shows an empty string here.
            /// </summary>
            public string AccountTypeName
            {
                get
                {
                    return Account != null ?
                        Account.Type.ToString() : string.Empty;
                }
            }
        }

        private void InitializeTreeList()
        {
            var tree = accountsDropDownTreeControl.TreeList;

            // The try/finally makes sure EndInit runs and the tree leaves init mode even if column
            // setup throws.
            tree.BeginInit();
            try
            {
                tree.OptionsView.ShowColumns = true;

                // This expects the drop-down control to supply at least one column already and
                // only relabels it.
                tree.Columns[0].Caption = Properties.Resources.AccountMultiSelectControlColumnAccountNameCaption;
                tree.Columns[0].Width = 100;
                tree.Columns[0].OptionsColumn.AllowSort = true;

                var accountTypeColumn = tree.Columns.AddField("AccountTypeName");
                accountTypeColumn.Caption = Properties.Resources.AccountMultiSelectControlColumnAccountTypeCaption;
                accountTypeColumn.Visible = true;
                accountTypeColumn.MinWidth = 20;
                accountTypeColumn.Width = 50;
                accountTypeColumn.VisibleIndex = 1;

                tree.NodesReloaded += treeList_NodesReloaded;
                // Check boxes change while the popup is open, so the caption is refreshed only
                // when it closes.
                accountsDropDownTreeControl.OnClosed += accountsDropDownTreeControl_OnClosed;
            }
            finally
            {
                tree.EndInit();
            }
        }

        private void accountsDropDownTreeControl_OnClosed()
        {
            UpdateCaption();
        }

        private void treeList_NodesReloaded(object sender, EventArgs e)
        {
            var tree = accountsDropDownTreeControl.TreeList;
            // An empty tree is left as is, which also keeps Nodes[0] below from being read out of
            // range.
            if (tree.Nodes.Count == 0)
            {
                return;
            }

            tree.BeginInit();
            try
            {
                accountsDropDownTreeControl.UpdateTreeList(true);
                if (tree.Nodes[0] != null)
                {
                    tree.Nodes[0].Expanded = true;
                    tree.Nodes[0].ExpandAll();
                }
                tree.ExpandAll();
            }
            finally
            {
                tree.EndInit();
            }
        }


        #endregion
    }
}
