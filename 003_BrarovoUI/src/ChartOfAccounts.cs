/*
 * Shows the chart of accounts as a tree list fed by a flat list of row records. Each account type
 * group gets one synthetic root record keyed by a fresh Guid, and each account gets a record whose
 * TreeId is its parent account's id or, at top level, its group's Guid. The constructor builds the
 * rows and then asks the accounting service for balances; the asynchronous reply fills amountsMap
 * and the group totals. Server entity events then add, refresh or remove single rows. The context
 * menu, clicks and drag-and-drop call the service to toggle the deleted flag, open a cash book or
 * move an account under a new parent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reactive.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Common.Localization;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Currency;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.ControlExtentions;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Properties;

namespace Brarovo.UI
{
    /// <remarks>
    /// В структуре используется схема двух уровней подчиненности - отдельно выделены группы, являющиеся родителями для счетов
    /// In the structure used for two levels of subordination - be allocated separately from the group as a parent account
    /// </remarks>
    public partial class ChartOfAccounts : XtraUserControl
    {
        /// <summary>
        /// Record under the mouse when the context menu last opened, or null when the menu was
        /// cancelled; every menu item handler reads it and returns early on null.
        /// </summary>
        private ChartOfAccountsTreeRecord contextRecord;
        /// <summary>
        /// Data source of the tree: group records first, then one record per account. The same list
        /// instance is bound as DataSource, so every change to it is followed by RefreshDataSource.
        /// </summary>
        private readonly List<ChartOfAccountsTreeRecord> recordList = new List<ChartOfAccountsTreeRecord>();
        /// <summary>
        /// Nodes matching the last search, kept in visible tree order so SelectRecord can step
        /// through them and wrap around.
        /// </summary>
        private readonly List<TreeListNode> searchedRowHandlers = new List<TreeListNode>();
        /// <summary>
        /// Last balance reply from the server, replaced whole on each reply; lets a newly inserted
        /// row get its balance without a new request.
        /// </summary>
        private Dictionary<Account, decimal> amountsMap = new Dictionary<Account, decimal>();

        public ChartOfAccounts()
        {
            // Must run first, since every following line touches controls the designer code
            // creates.
            InitializeComponent();

            treeOfAccounts.SetTabSwitchable();

            chartOfAccountsSearchControl.ChartOfAccountsControl = this;

            // Replaces the designer's fixed "N2" format with the application's currency format.
            cBalance.Format.FormatType = FormatType.Numeric;
            cBalance.Format.FormatString = CurrencyHelper.GetFormat();

            // In chain mode with a single department, the caption names that department; the
            // currency name is appended in every mode.
            if (VisualConfiguration.INSTANCE.IsChain)
            {
                var department = MultiDepartments.Instance.ChainSingleDepartment;
                if (department != null)
                    cBalance.Caption = string.Format(Resources.ChartOfAccountsBalanceForDepartment, department.NameLocal);
            }
            cBalance.Caption += string.Format(", {0}", CurrencyHelper.GuiCurrencyName);

            // Server notifications about Account entities arrive in UpdateFromServer.
            this.SubscribeEntityListener<Account>(UpdateFromServer);

            // Checked once, so drag and drop and the add button stay fixed for the control's
            // lifetime; sbAddAccount_Click checks the permission again.
            var isChartOfAccEditable = Permission.CAN_EDIT_CHART_OF_ACCOUNTS.IsAllowedForCurrentUser;
            treeOfAccounts.OptionsBehavior.DragNodes = isChartOfAccEditable;
            sbAddAccount.Enabled = isChartOfAccEditable;

            transactionItem.Visible = Permission.CAN_VIEW_CASH_BOOK.IsAllowedForCurrentUser;

            // Builds the rows synchronously and only starts the balance request; balances show up
            // later when the reply arrives.
            RefreshChartOfAccounts();
            treeOfAccounts.Focus();

            UpdateManager.INSTANCE.ConnectionStatusChanged += OnConnectionStatusChanged;
        }

        public TreeList TreeOfAccounts => treeOfAccounts;

        /// <summary>
        /// searchText is not used here; stepping back uses the match list built by the last
        /// SelectNextRecord call with fromStart set.
        /// </summary>
        public void SelectPrevRecord(string searchText)
        {
            SelectRecord(false);
        }

        /// <summary>
        /// fromStart rebuilds the match list; an empty searchText leaves it empty, so nothing is
        /// focused and false is returned. The result tells only whether any match exists, not
        /// whether focus moved.
        /// </summary>
        public bool SelectNextRecord(bool fromStart, string searchText)
        {
            if (fromStart)
            {
                searchedRowHandlers.Clear();
                if (searchText != string.Empty)
                {
                    foreach (var record in recordList)
                    {
                        // SumText is the lowercased name, code and type joined by spaces, while
                        // searchText is used as given. Example: a record named "Cash" with code
                        // "50" and type "Asset" has SumText "cash 50 asset", which contains "cash
                        // 50".
                        if (record.SumText.ToLower().Contains(searchText))
						    searchedRowHandlers.Add(treeOfAccounts.FindNodeByKeyID(record.PubId));
                    }
                }

                // The matches are put in order by their visible position in the tree.
                searchedRowHandlers.Sort((n1, n2) => treeOfAccounts.GetVisibleIndexByNode(n1).CompareTo(treeOfAccounts.GetVisibleIndexByNode(n2)));
            }            
            
            // If the focused node is already a match, this moves to the following match; otherwise
            // it moves to the first one.
            SelectRecord(true);
            return searchedRowHandlers.Count > 0;
        }

        public void UpdateBalances()
        {            
            // Asks for balances up to DateTime.MaxValue for the working departments. Failures go
            // to OnAsyncError and results go to OnGetAccountsBalance.
            ServiceClientFactory.AccountingService
                .GetAccountsBalanceForDepartments(DateTime.MaxValue, MultiDepartments.Instance.WorkingDepartmentsNullableList,
                    OnAsyncError, OnGetAccountsBalance);
        }

        /// <remarks>
        /// Счета типов ДОХОДЫ и РАСХОДЫ не суммируются - это сделано для того, 
        /// чтобы отличать закрытые в периоде и не сформированные еще счета.
        /// При этом балансы в шапках всех остальных типов все же содержат суммы.
        /// </remarks>
        public void SetAccountTypeGroupSum()
        {
            // For each type group, adds up the balances of all non-group records whose account
            // type belongs to that group and writes the total to the group record. Records are
            // flat, so sub-accounts are added in the same way as top-level accounts. Example:
            // balances 100 and -30 under one group give that group record 70. The total is
            // computed for INCOME_EXPENSES too; treeOfAccounts_CustomDrawNodeCell blanks those
            // cells.
            foreach (var group in AccountTypeGroup.VALUES)
            {
                var sum = 0M;
                // This local hides the field of the same name and holds only the group record
                // found in this pass.
                ChartOfAccountsTreeRecord contextRecord = null;
                foreach (ChartOfAccountsTreeRecord record in recordList)
                {
                    if (record.Account != null && record.Account.Type != null && record.Account.Type.Group == group)
                    {
                        if (record.IsGroup)
                        {
                            contextRecord = record;
                            continue;
                        }

                        sum += record.Balance;
                    }
                }

                // If a group has no group record in the list, its computed sum is dropped.
                if (contextRecord != null)
                    contextRecord.Balance = sum;
            }
        }

        /// <summary>
        /// Static, so it is shared by every instance. It maps each group to the Guid used as its
        /// group record's PubId and as TreeId for parentless accounts. CreateAccountTypeGroupNodes
        /// regenerates it, so group and account records must be rebuilt together. SetAccountDeleted
        /// also uses it to recognise group records.
        /// </summary>
        public static Dictionary<AccountTypeGroup, Guid> accountTypeGroupGuids = new Dictionary<AccountTypeGroup, Guid>();

        public void SetFocus()
        {
            treeOfAccounts.Focus();
        }

        private static IEnumerable<Account> GetAllAccounts()
        {
            // A null filter is passed to GetAll when neither chain-filtered nor RMS mode applies.
            Func<Account, bool> accountFilter = null;

            if (MultiDepartments.Instance.IsChainFilteredMode)
            {

                // Stores available in chain mode are those in the store hierarchies of all chain
                // departments; accounts that are not stores always pass. availableStores is a
                // deferred query, so it is enumerated again on each Contains call.
                var availableStores = MultiDepartments.Instance.ChainDepartments
                    .SelectMany(department => department.GetDepartmentStoresByHierarchy())
                    .Distinct();

                accountFilter = (Account acc) => !(acc is Store) || availableStores.Contains(acc as Store);
            }
            else if (VisualConfiguration.INSTANCE.IsRMS)
            {
                // In RMS mode a store is kept only if it is used for internal transfers or belongs
                // to this company's own department.
                accountFilter = (Account acc) =>
                    {
                        var store = acc as Store;
                        return store == null || store.IsUsedForInternalTransfers || store.DepartmentEntity == CompanySetup.INSTANCE.Department;
                    };
            }

            return EntityManager.INSTANCE.GetAll(accountFilter);
        }

        private void UpdateConnectionStatus(bool error, Exception ex)
        {
            // On a connection error, all rows are replaced by bare group nodes; any exception
            // during this is swallowed. When error is false nothing happens here.
            if (error)
            {
                try
                {
                    recordList.Clear();

                    CreateAccountTypeGroupNodes();
                    treeOfAccounts.RefreshDataSource();
                }
                catch (Exception) { }
            }
        }

        private void CreateAccountTypeGroupNodes()
        {
            // Appends one group record per AccountTypeGroup; recordList must already be cleared,
            // or groups are duplicated.
            var accounts = GetAllAccounts();

            // создание вершин с группами
            // create the group nodes
            foreach (var group in AccountTypeGroup.VALUES)
            {
                // Set before the record is built, because the group record constructor looks up
                // this Guid.
                accountTypeGroupGuids[group] = GuidGenerator.Next();

                // The group record takes the type of the first account in its group, or
                // OTHER_INCOME if the group has none. That type is what treeOfAccounts_DragOver
                // compares when an account is dropped on a group header.
                var account = accounts.FirstOrDefault(item => item.Type.Group == group);

                // создание группы для показа суммы по ней
                var accountType = account != null ? account.Type : AccountType.OTHER_INCOME;
                recordList.Add(new ChartOfAccountsTreeRecord(group, accountType));
            }
        }

        private void RefreshChartOfAccounts()
        {
            // BeginUpdate/EndUpdate stop the tree from repainting in the middle of the rebuild.
            // Balances are requested last because the reply writes into the records that now
            // exist.
            treeOfAccounts.BeginUpdate();
            FillTreeWithData();
            FilterDeleted();
            treeOfAccounts.EndUpdate();
            UpdateBalances();
        }

        private void OpenCashBook(ChartOfAccountsTreeRecord record)
        {
            // The start date defaults to the period start. If the server returns a last-update
            // date, the start becomes the earlier of today and one month before that update.
            // Example: last update 20 days ago gives a start about 50 days ago; a last update two
            // months ahead gives today.
            if (record == null)
                return;

            var startDate = CafeSetup.INSTANCE.PeriodStartDate.GetValueOrFakeDefault();

            var call = ServiceClientFactory.AccountingService.GetLastAccountUpdate(record.Account);
            var asyncHelper = new AsyncCallHelper<DateTime?>(this);
            // A failed or cancelled call, or a null date, keeps the period start date.
            if (asyncHelper.Call(call) && asyncHelper.Value.HasValue)
            {
                var now = DateTime.Now.Date;
                startDate = now;
                var valueDate = asyncHelper.Value.Value;
                var lastUpdateDate = valueDate.AddMonths(-1);
                if (lastUpdateDate < startDate)
                    startDate = lastUpdateDate;
            }            
            // The period ends one minute before midnight today, so the whole of today is included.
            FinanceCommonInstance.INSTANCE.OpenCashBook(record.Account, startDate, DateTime.Now.Date.AddDays(1).AddMinutes(-1));
        }

        /// <remarks>
        /// Переход по найденным записям
        /// </remarks>
        private void SelectRecord(bool next)
        {
            // Moves focus through searchedRowHandlers and wraps at either end.
            var currentNode = treeOfAccounts.FocusedNode;
            
            if (searchedRowHandlers.Contains(currentNode))
            {
                var currentIndex = searchedRowHandlers.IndexOf(currentNode);
                // At the last match when going forward, or the first when going back, focus wraps
                // to the other end. Example: three matches with the focus on index 2 and next set
                // moves focus to index 0.
                if (currentIndex == (next ? searchedRowHandlers.Count - 1 : 0))
                {
                    if (searchedRowHandlers.Count > 0)
                        treeOfAccounts.FocusedNode = searchedRowHandlers[next ? 0 : searchedRowHandlers.Count - 1];
                }
                else
                {
					treeOfAccounts.FocusedNode = searchedRowHandlers[next ? currentIndex + 1 : searchedRowHandlers.IndexOf(currentNode) - 1];
                }
            }
            else
            {
                // When the focused node is not among the matches, focus goes to the first match
                // when moving forward and to the last when moving back.
                if (searchedRowHandlers.Count > 0)
					treeOfAccounts.FocusedNode = searchedRowHandlers[next ? 0 : searchedRowHandlers.Count - 1];
            }
        }

        private void FilterDeleted()
        {
            // Only rows marked "X" are touched: they are shown or hidden according to the check
            // box. Every data refresh in this class calls this again afterwards.
            foreach (ChartOfAccountsTreeRecord record in recordList)
            {
                if (record.Deleted == @"X")
                {
                    var node = treeOfAccounts.FindNodeByKeyID(record.PubId);
                    if (node != null)
                        node.Visible = ceDeleted.Checked;
                }
            }
        }

        private void SetAccountDeleted(ChartOfAccountsTreeRecord record)
        {
            // Saves the row to focus after the change: the parent, otherwise the previous visible
            // row, otherwise the next one. The row is saved by id because the tree is rebuilt.
            var focusedNode = treeOfAccounts.FocusedNode;
            var currentNode = focusedNode == null
                ? null
                : focusedNode.ParentNode ?? focusedNode.PrevVisibleNode ?? focusedNode.NextVisibleNode;
            var currentRecord = treeOfAccounts.GetDataRecordByNode(currentNode) as ChartOfAccountsTreeRecord;
            var currentId = currentRecord.PubId;
            // System accounts, and accounts with a system account among their direct children, are
            // never toggled.
            if (record.Account.SystemAccount)
                return;

            foreach (ChartOfAccountsTreeRecord rc in recordList)
            {
                if (rc.Account.Parent != null && rc.Account.Parent.Equals(record.Account) && rc.Account.SystemAccount)
                    return;
            }

            bool actAll = false;

            var node = treeOfAccounts.FindNodeByKeyID(record.PubId);
            if (node == null)
                return;

            // A deleted account means this call reactivates it; for one with child rows the user
            // chooses whether to reactivate all of them too, and that choice is passed as actAll.
            if ((record.Account.Deleted) && (node.HasChildren))
            {
                var result = GuiUtil.ShowYesNoMessageBox(this, Resources.ChartOfAccountsMakeActiveAllCounting,
                    Resources.ChartOfAccountsAccountPlan);
                if (result == DialogResult.Yes)
                    actAll = true;
            }

            // Group records carry ids taken from accountTypeGroupGuids, so this stops the call for
            // them after the question has been asked.
            if (accountTypeGroupGuids.ContainsValue(record.Account.Id))
                return;

            // Sends the opposite of the current flag, so the same method both deactivates and
            // reactivates.
            var call = ServiceClientFactory.AccountingService
                .SetAccountDeleted(record.Account, !record.Account.Deleted, actAll);

            // The helper shows these messages for failure, success and user cancel.
            var asyncHelper = new AsyncCallHelper
            {
                ErrorMessage = Resources.ChartOfAccountsFailedToChangeAccount,
                Message = Resources.ChartOfAccountsOperationPerformed,
                CancelMessage = Resources.ChartOfAccountsOperationInterruptedByUser
            };
            // Only on success is focus restored, found by the id saved before the call.
            if (asyncHelper.Call(call))
            {
                // сперва удаился счет, а дерево перестроилось, но выделенная строка была не та и фокус потеряли
                // first account deleted, and the tree is rebuilt, but the selected row was the oneno and lost focus
                treeOfAccounts.SetFocusedNode(treeOfAccounts.FindNodeByKeyID(currentId));
                treeOfAccounts.Focus();
            }
        }

        /// <summary>
        /// Обновить данные из сообщений сервера
        /// Update the data from mesages server
        /// </summary>
        /// <param name="account"></param>
        /// <param name="eventType"></param>
        private void UpdateFromServer(Account account, EntityEventType eventType)
        {
            // Finds the record whose Account compares equal with == to the incoming one. INSERT
            // adds a row if none is found and otherwise refreshes it; DELETE removes the row;
            // UPDATE refreshes the row, or adds it if it is missing. Each event then rebinds the
            // tree, reapplies the deleted filter and expands all nodes.
            bool found = false;
            ChartOfAccountsTreeRecord foundRec = null;
            bool showDeleted = ceDeleted.Checked;
            treeOfAccounts.BeginUpdate();

            foreach (ChartOfAccountsTreeRecord rc in recordList)
            {
                if (rc.Account == account)
                {
                    found = true;
                    foundRec = rc;
                    break;
                }
            }

            if (eventType == EntityEventType.INSERT)
            {
                if (!found)
                {
                    var train = new ChartOfAccountsTreeRecord(account);
                    recordList.Add(train);

                    // A known balance is reused; otherwise all balances are requested again,
                    // silently.
                    if (amountsMap.ContainsKey(account))
                        train.Balance = amountsMap[account];
                    else
                        UpdateBalancesNotDialog();
                }
                else
                {
                    foundRec.Update();
                }
            }
            else if (eventType == EntityEventType.DELETE)
            {
                if (found)
                    recordList.Remove(foundRec);
            }
            else if (eventType == EntityEventType.UPDATE)
            {
                if (!found)
                {
                    // A missing account arriving as an update is added only if it is active or
                    // deleted rows are shown.
                    if (showDeleted || !account.Deleted)
                    {
                        var train = new ChartOfAccountsTreeRecord(account);
                        recordList.Add(train);
                        if (amountsMap.ContainsKey(account))
                            train.Balance = amountsMap[account];
                        else 
                            UpdateBalancesNotDialog();
                    }
                }
                else
                {
                    foundRec.Update();
                }
            }

            treeOfAccounts.RefreshDataSource();
            FilterDeleted();
            // Expanding everything after each event keeps new rows visible.
            treeOfAccounts.ExpandAll();
            treeOfAccounts.EndUpdate();
        }

        private void FillTreeWithData()
        {
            // Group records are created before account records, so the Guids that account records
            // read in Update already exist.
            recordList.Clear();

            CreateAccountTypeGroupNodes();

            var accounts = GetAllAccounts();

            foreach (var acc in accounts)
            {
                var train = new ChartOfAccountsTreeRecord(acc);
                recordList.Add(train);
            }
            
            // PubId and TreeId make the tree. Group records have a null TreeId, so they are the
            // level-0 roots, and many handlers here use level 0 to tell groups from accounts.
            treeOfAccounts.KeyFieldName = "PubId";
            treeOfAccounts.ParentFieldName = "TreeId";
            treeOfAccounts.DataSource = recordList;
            treeOfAccounts.RefreshDataSource();

            FilterDeleted();
            
            // Focuses the first root after each rebuild.
            treeOfAccounts.FocusedNode = treeOfAccounts.Nodes.FirstNode;
            treeOfAccounts.ExpandAll();
        }

        /// <summary>
        /// Обновление данных о балансах без вызовов диалоговых окон
        /// 
        /// Update data balances without calls dialog
        /// </summary>
        private void UpdateBalancesNotDialog()
        {
            // Same request as UpdateBalances, but with no error handler, so failures show no
            // message. Its reply also rebinds the tree and reapplies the deleted filter.
            ServiceClientFactory.AccountingService
                .GetAccountsBalanceForDepartments(
                DateTime.MaxValue,
                MultiDepartments.Instance.WorkingDepartmentsNullableList,
                null,
                result =>
                    {
                        amountsMap = result;
                        foreach (ChartOfAccountsTreeRecord rc in recordList)
                        {
                            if (rc.Account != null)
                            {
                                if (amountsMap.ContainsKey(rc.Account))
                                    rc.Balance = amountsMap[rc.Account];
                            }
                        }
                        SetAccountTypeGroupSum();

                        treeOfAccounts.RefreshDataSource();
                        FilterDeleted();
                    });
        }

        private void OnGetAccountsBalance(Dictionary<Account, decimal> result)
        {
            // Stores the reply and copies each known account's balance into its record; records
            // with no entry keep their old value.
            amountsMap = result;
            foreach (ChartOfAccountsTreeRecord rc in recordList)
            {
                if (rc.Account != null && amountsMap.ContainsKey(rc.Account))
                    rc.Balance = amountsMap[rc.Account];
            }

            SetAccountTypeGroupSum();

            // The layout is refreshed only while the "chartOfAccounts" tab is open.
            if (TabManager.INSTANCE.ContainsTab("chartOfAccounts") && treeOfAccounts != null)
                treeOfAccounts.LayoutChanged();
        }

        private void OnAsyncError(bool error, Exception ex)
        {
            // Shows an information message only when the call actually failed.
            if (error)
                GuiUtil.ShowInfoMessage(this, Resources.ChartOfAccountsFailedRecieveBalanceInformationFromServer);
        }

        private void sbAddAccount_Click(object sender, EventArgs e)
        {
            // The using block is the whole body of this if, so the else shows the error when the
            // permission is missing.
            if (Permission.CAN_EDIT_CHART_OF_ACCOUNTS.IsAllowedForCurrentUser)
            using (var form = new AccountForm())
            {
                // Listens for the new account only while the dialog is open; the handler is
                // removed once ShowDialog returns.
                form.AccountAdded += form_AccountAdded;
                form.SetData();
                form.ShowDialog(MainFormInstance.MainForm);
                form.AccountAdded -= form_AccountAdded;
            }
            else
                GuiUtil.ShowErrorMessage(this, Resources.ChartOfAccountsNoRightsToViewInfo, Resources.ErrorMessageCaption);
        }

		private void ceDeleted_CheckedChanged(object sender, EventArgs e)
		{
			treeOfAccounts.BeginUpdate();
			// Index 4 puts the Deleted column after the four other columns; -1 hides it. The same
			// check box also controls whether deleted rows are shown.
			cDeleted.VisibleIndex = ceDeleted.Checked ? 4 : -1;
			FilterDeleted();
			treeOfAccounts.EndUpdate();
			treeOfAccounts.ExpandAll();
		}

        private void sbRefreshBalance_Click(object sender, EventArgs e)
        {
            RefreshChartOfAccounts();
        }

        private void deleteAcc_Click(object sender, EventArgs e)
        {
            // Runs only if the context menu opened over an account row.
            if (contextRecord == null)
                return;

            SetAccountDeleted(contextRecord);
        }

        private void makeSubAccount_Click(object sender, EventArgs e)
        {
            if (contextRecord == null)
                return;

            using (var form = new AccountForm())
            {
                var node = treeOfAccounts.FindNodeByKeyID(contextRecord.PubId);
                // For an account row the dialog opens with that account as the parent; otherwise
                // it opens without preset data.
                if ((node != null) && (node.Level != 0))
                {
                    // выбрали счет
                    // selected account
                    form.SetData(null, null, contextRecord.Account);
                }

                form.ShowDialog(MainFormInstance.MainForm);
            }
        }

        private void showForm_Click(object sender, EventArgs e)
        {
            if (contextRecord == null)
                return;

            // Opens the account dialog on the selected account.
            using (var form = new AccountForm())
            {
                form.SetData(contextRecord.Account, null);
                form.ShowDialog(MainFormInstance.MainForm);
            }
        }

        private void transactionItem_Click(object sender, EventArgs e)
        {
            OpenCashBook(contextRecord);
        }

        private void contextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            // The menu opens only over non-root rows. It focuses that row and remembers its record
            // for the item handlers. Root rows, or empty space, cancel the menu.
            var point = treeOfAccounts.PointToClient(MousePosition);
            var hitInfo = treeOfAccounts.CalcHitInfo(point);
            if (hitInfo.Node != null && hitInfo.Node.Level != 0)
            {
                // выбор строки на которой вызвано контекстное меню
                // select line on which the called context menu
                treeOfAccounts.FocusedNode = hitInfo.Node;
                
                var cr = treeOfAccounts.GetDataRecordByNode(hitInfo.Node) as ChartOfAccountsTreeRecord;                
                // Запоминание записи для востановления контекста при вызове обработчиков меню
                // Save entries to restore the context in the event of handlers menu
                contextRecord = cr;
                
                bool editable = Permission.CAN_EDIT_CHART_OF_ACCOUNTS.IsAllowedForCurrentUser;

                // System accounts and accounts of a system type can't be edited, deleted or given
                // sub-accounts.
                if (cr.Account.SystemAccount || cr.Account.Type.SystemType)		// корневой узел системных счетов нельзя удалять и добавить подчиненный
                {													// the root node of the system accounts cannot be removed and add a subordinate
                    deleteAcc.Enabled = false;
                    showForm.Enabled = false;
                    makeSubAccount.Enabled = false;
                }
                else
                {
                    deleteAcc.Enabled = true;
                    showForm.Enabled = true;
                    makeSubAccount.Enabled = editable;

                    // Deleted accounts can't get sub-accounts. Because this branch runs only for
                    // rows with Level != 0, the ChartOfAccountsCreateCounting text is the one
                    // chosen.
                    if (!cr.Account.Deleted)
                    {
                        makeSubAccount.Visible = editable;
                        makeSubAccount.Text = (hitInfo.Node.Level == 0) ? Resources.ChartOfAccountsCreateAccount : Resources.ChartOfAccountsCreateCounting;
                    } else
                    {
                        makeSubAccount.Visible = false;
                    }
                }

                deleteAcc.Visible = true;
                // One item both deactivates and reactivates. Reactivation is hidden when the
                // parent is still deleted.
                if (cr.Account.Deleted)
                {
                    deleteAcc.Text = Resources.ChartOfAccountsMakeActive;
                    if (cr.Account.Parent != null && cr.Account.Parent.Deleted)
                    {
                        // для удаленного счета  если родитель удален нет смысла делать его активным
                        deleteAcc.Visible = false;
                    }
                }
                else
                {
                    deleteAcc.Text = Resources.ChartOfAccountsMakeInactive;
                    // An active account with a nonzero balance can't be deactivated from this
                    // menu.
                    if (cr.Balance != 0)
                        deleteAcc.Visible = false;
                }

                // Applied last, so without edit rights these items stay disabled whatever was set
                // above.
                deleteAcc.Enabled &= editable;
                showForm.Enabled &= editable;
            }
            else
            {
                e.Cancel = true; // не показываем меню
                                 // Shows the menu do not
                contextRecord = null;
            }
        }

        private void treeOfAccounts_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {            
            // Group rows show no type text.
            if (e.Node.Level == 0 && Equals(e.Column, cType))
                // находимся в оглавлении вершин и рисуется тип счета
                // We are in the contents of the vertices and paints this bill
                e.CellText = string.Empty;

            // The balance is blanked for group rows whose text is exactly "0,00", for null values
            // and for INCOME_EXPENSES accounts. The "0,00" comparison is literal, so it matches
            // only where the format uses a comma as decimal separator.
            if (Equals(e.Column, cBalance))
            {
                var cr = treeOfAccounts.GetDataRecordByNode(e.Node) as ChartOfAccountsTreeRecord;

                // прорисовка отступов в счетах закрытых доходов и расходов
                // rendering indents in the accounts of closed income and expenses
                if ((e.Node.Level == 0 && e.CellText == "0,00") 
                    || (e.CellValue == null)
                    || (cr != null && cr.Account.Type.Group == AccountTypeGroup.INCOME_EXPENSES))
                    e.CellText = string.Empty;                      
            }
        }

        /// <summary>
        /// Bold font for group rows, made once from the first group row's font and then reused.
        /// </summary>
        private Font boldFont;

        private void treeOfAccounts_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
            // Only level-0 rows, the group headers, are drawn bold.
            if (e.Node.Level == 0)
            {
                e.Appearance.Font = boldFont ?? (boldFont = new Font(e.Appearance.Font, FontStyle.Bold));
            }
        }

        private void treeOfAccounts_KeyDown(object sender, KeyEventArgs e)
        {
            // открыть кассовую книгу по слову распечатать
            // open a cash book to print the word
            if (e.KeyData == Keys.Return && treeOfAccounts.FocusedNode != null)
            {
                if (treeOfAccounts.FocusedNode.Level != 0)
                {
                    var business = (ChartOfAccountsTreeRecord)treeOfAccounts.GetDataRecordByNode(treeOfAccounts.FocusedNode);
                    OpenCashBook(business);
                }
                else
                {
                    treeOfAccounts.FocusedNode.Expanded = !treeOfAccounts.FocusedNode.Expanded;
                }
            }
        }

        private void treeOfAccounts_DragOver(object sender, DragEventArgs e)
        {
            // A move is allowed only onto a row whose record has the same AccountType. Group
            // headers carry the type of the first account in their group, so only accounts of that
            // type may be dropped there. With no row under the pointer the effect is left
            // unchanged.
            var sourceNode = e.Data.GetData(typeof(TreeListNode)) as TreeListNode;
            var fromRecord = treeOfAccounts.GetDataRecordByNode(sourceNode) as ChartOfAccountsTreeRecord;
            var hit = treeOfAccounts.CalcHitInfo(treeOfAccounts.PointToClient(new Point(e.X, e.Y)));

            if (hit.Node == null)
                return;

            var toRecord = treeOfAccounts.GetDataRecordByNode(hit.Node) as ChartOfAccountsTreeRecord;
            e.Effect = (fromRecord.Account.Type != toRecord.Account.Type) ? DragDropEffects.None : DragDropEffects.Move;
        }

        #region TreeView

        private void treeOfAccounts_GetStateImage(object sender, GetStateImageEventArgs e)
        {
            // Image 0 in treeImageList marks rows with children and image 1 marks leaves.
            e.NodeImageIndex = (!e.Node.HasChildren) ? 1 : 0;
        }

        private void treeOfAccounts_DragDrop(object sender, DragEventArgs e)
        {
            // Refuses the drop onto the same account, onto any of its ancestors, or onto any of
            // its descendants, which would form a cycle. Example: with A over B over C, dropping C
            // on A or A on C is refused, while dropping C on an account in another branch is
            // accepted.
            var sourceNode = e.Data.GetData(typeof(TreeListNode)) as TreeListNode;
            var hit = treeOfAccounts.CalcHitInfo(treeOfAccounts.PointToClient(new Point(e.X, e.Y)));
            if (hit.Node == null)
                return;
            var targetNode = treeOfAccounts.GetDataRecordByNode(hit.Node);
            var toRecord = targetNode as ChartOfAccountsTreeRecord;
            var toAccount = toRecord.Account;

            var fRecord = treeOfAccounts.GetDataRecordByNode(sourceNode) as ChartOfAccountsTreeRecord;
            var fromAccount = fRecord.Account;
            var parent = fromAccount.Parent;
            var savedParent = fromAccount.Parent;
            var saveParentId = fRecord.TreeId;

            var dropOk = false;
            while (parent != null)
            {
                if (parent.Id == toAccount.Id)
                {
                    dropOk = true;
                    break;
                }
                parent = parent.Parent;
            }
            parent = toAccount.Parent;
            while (parent != null)
            {
                if (parent.Id == fromAccount.Id)
                {
                    dropOk = true;
                    break;
                }
                parent = parent.Parent;
            }

            if (dropOk || fromAccount.Id == toAccount.Id)
            {
                e.Effect = DragDropEffects.None;
                return;
            }

            // The parent is changed locally before the server answers.
            fromAccount.Parent = toAccount;

            // переподвешиваем счет
            // account
            // becomes dependent
            ServiceClientFactory.AccountingService
                .UpdateAccount(new ByValue<Account>(fromAccount), null, null, false, (error, exc) =>
                    {
                        // If the server rejects the change, the old parent and TreeId are restored
                        // and the whole tree is rebuilt from local data.
                        if (error)
                        {
                            GuiUtil.ShowInfoMessage(
                                this, String.Format(Resources.ChartOfAccountsFailedToTakeChangesOnServer, Environment.NewLine));
                            fromAccount.Parent = savedParent;
                            fRecord.TreeId = saveParentId;
                            RefreshChartOfAccounts();
                        }
                    });
        }

        private void treeOfAccounts_BeforeDragNode(object sender, BeforeDragNodeEventArgs e)
        {
            // Dragging starts only from the focused row, and system accounts can't be dragged; a
            // record with no account may be.
            var info = treeOfAccounts.CalcHitInfo((sender as Control).PointToClient(Control.MousePosition));
            if (info.HitInfoType == HitInfoType.Row && info.Node == treeOfAccounts.FocusedNode)
            {
                var account = (treeOfAccounts.GetDataRecordByNode(info.Node) as ChartOfAccountsTreeRecord).Account;
                e.CanDrag = (account == null) || !account.SystemAccount;
            }
            else
                e.CanDrag = false;
        }

        private void treeOfAccounts_Click(object sender, EventArgs e)
        {
            // A click on any cell of the Deleted column toggles that account through
            // SetAccountDeleted, with all of its checks.
            var info = treeOfAccounts.CalcHitInfo((sender as Control).PointToClient(Control.MousePosition));
            if ((info.Node != null) && (info.Column != null) && Equals(info.Column, cDeleted))
            {
                var record = treeOfAccounts.GetDataRecordByNode(info.Node) as ChartOfAccountsTreeRecord;
                SetAccountDeleted(record);
            }
        }

        private void treeOfAccounts_DoubleClick(object sender, EventArgs e)
        {
            // A double-click opens the cash book only on account cells outside the Deleted column;
            // the designer turns off expand on double-click, so group rows do nothing.
            var info = treeOfAccounts.CalcHitInfo((sender as Control).PointToClient(Control.MousePosition));
            if ((info.HitInfoType == HitInfoType.Cell) && (info.Node != null) &&
                (!Equals(info.Column, cDeleted)) && (info.Node.Level != 0))
            {
                var record = treeOfAccounts.GetDataRecordByNode(info.Node) as ChartOfAccountsTreeRecord;
                OpenCashBook(record);
            }
        }

        
        private void treeOfAccounts_CompareNodeValues(object sender, CompareNodeValuesEventArgs e)
        {
            // When either node is a group row and both types are known, rows are ordered by their
            // group's position in AccountTypeGroup.VALUES, following the sort direction. Example:
            // groups at positions 0 and 2 sorted ascending give a negative result.
            var record1 = treeOfAccounts.GetDataRecordByNode(e.Node1) as ChartOfAccountsTreeRecord;
            var record2 = treeOfAccounts.GetDataRecordByNode(e.Node2) as ChartOfAccountsTreeRecord;

            var index1 = -1;
            var index2 = -1;

            if (e.Node1.Level == 0 || e.Node2.Level == 0)
            {
                if (record1 != null && record2 != null &&
                    record1.Account != null && record2.Account != null && 
                    record1.Account.Type != null && record2.Account.Type != null)
                {
                    for (var i = 0; i < AccountTypeGroup.VALUES.Length; ++i)
                    {
                        var type = AccountTypeGroup.VALUES[i];

                        if (type == record1.Account.Type.Group)
                            index1 = i;
                        if (type == record2.Account.Type.Group)
                            index2 = i;
                        if (index1 != -1 && index2 != -1)
                            break;
                    }

                    e.Result = e.SortOrder == SortOrder.Ascending ? index1.CompareTo(index2) : index2.CompareTo(index1);
                    return;
                }
            }
            
            // The Type column is sorted by position in AccountType.VALUES and then by account
            // code, ignoring the sort direction; other columns keep the default comparison result.
            switch (e.Column.FieldName)
            {
                case "Type":
                    for (var i = 0; i < AccountType.VALUES.Length; ++i)
                    {                        
                        var type = AccountType.VALUES[i];
                        if (record1 != null && type == record1.Account.Type)
                            index1 = i;
                        if (record2 != null && type == record2.Account.Type)
                            index2 = i;
                        if (index1 != -1 && index2 != -1)
                            break;
                    }
                    // A type not found keeps index -1 and so sorts before all known types.
                    e.Result = index1.CompareTo(index2);
                    if (e.Result == 0)
                        e.Result = string.Compare(record1.Account.Code, record2.Account.Code);
                    break;
                default:
                    break;
            }
        }

        #endregion

        private void form_AccountAdded(Account account)
        {
            // The new row is found by display name, so the first row with that name gets focus and
            // is scrolled to the top.
            var node = treeOfAccounts.FindNodeByFieldValue("Name", account.NameLocal);
            if (node != null)
            {
                treeOfAccounts.FocusedNode = node;
                treeOfAccounts.TopVisibleNodeIndex = treeOfAccounts.GetVisibleIndexByNode(node);
            }
        }

        /// <remarks>
        /// Необходимо для того, чтобы фокус попал на кнопку поиска счетов,
        /// а не на найденый счёт, который уже мог быть где-то выбран.
        /// </remarks>
        private void ChartOfAccounts_HandleCreated(object sender, EventArgs e)
        {
            // Focusing the control itself before the tree makes focus settle on the tree once the
            // handle exists.
            Focus();
            treeOfAccounts.Focus();
        }

        private void OnConnectionStatusChanged(bool error, Exception exception)
        {
            // Connection events may come from another thread; Invoke runs the handler on the UI
            // thread and waits for it.
            if (InvokeRequired)
            {
                var handler = new AsyncErrorHandler(UpdateConnectionStatus);
                Invoke(handler, new object[] { error, exception });
            }
            else            
                UpdateConnectionStatus(error, exception);
        }


        /// <summary>
        /// One tree row, built from either a real account or a synthetic group account. Display
        /// fields are copied from the account by Update, so they change only when Update runs
        /// again.
        /// </summary>
        private class ChartOfAccountsTreeRecord
        {
            private readonly Account account;
            private readonly bool isGroup;

            private string code;
            private string deleted;
            private string name;
            private Guid pubId;
            private string sumText;
            private Guid? treeId;
            private string type;

            /// <summary>
            /// Marks the row as a plain account and fills its fields from the account at once.
            /// </summary>
            public ChartOfAccountsTreeRecord(Account account)
            {
                isGroup = false;
                this.account = account;
                Update();
            }

            /// <summary>
            /// accountTypeGroupGuids must already contain the group, or the dictionary indexer
            /// throws. The synthetic account has no parent and uses the group's localized name.
            /// </summary>
            public ChartOfAccountsTreeRecord(AccountTypeGroup group, AccountType type)
            {
                isGroup = true;
                account = new Account(
                        accountTypeGroupGuids[group], new LocalizableValue(group.GetLocalName()), type, group.GetLocalName().ToUpper())
                {
                    Parent = null
                }; // логическая группа - ее просто тут описали
                Update();
            }

            /// <remarks>
            /// Суммы счетов группы типа "Доходы и расходы" не рассчитываются - они проверяются на null и в UI убираются. Это сделано для того,
            /// чтобы отличать закрытые в периоде и не сформированные еще счета
            /// </remarks>
            public decimal Balance { get; set; }

            public string SumText { get { return sumText; } }

            public Account Account => account;

            public Guid PubId
            {
                get { return pubId; }
                set { pubId = value; }
            }

            /// <summary>
            /// Settable so treeOfAccounts_DragDrop can restore the parent link after a rejected
            /// move.
            /// </summary>
            public Guid? TreeId
            {
                get { return treeId; }
                set { treeId = value; }
            }

            public string Name { get { return name; } }

            public string Type { get { return type; } }

            public string Code { get { return code; } }

            public string Deleted { get { return deleted; } }

            public bool IsGroup { get { return isGroup; } }

            public void Update()
            {
                // PubId is the account id. TreeId is the parent account id, or for a top-level
                // account its group Guid, or null for a group record, which makes the group record
                // a root.
                pubId = account.Id;
                if (account.Parent != null)
                {
                    treeId = account.Parent.Id;
                }
                else
                {
                    treeId = isGroup ? null : (Guid?)accountTypeGroupGuids[account.Type.Group];
                }

                name = account.NameLocal;
                type = account.Type.GetLocalName();
                code = account.Code ?? string.Empty;
                // The "X" marker is what FilterDeleted looks for.
                deleted = account.Deleted ? @"X" : string.Empty;
                // Lowercased search text. Example: name "Cash", code "50", type "Asset" give "cash
                // 50 asset".
                sumText = name.ToLower() + " " + code.ToLower() + " " + type.ToLower();
            }
        }
    }
}
