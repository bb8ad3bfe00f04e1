/*
 * Opens cash books, reports and penalty or bonus views as tabs through TabManager, and most cash
 * book paths first pass the CAN_VIEW_CASH_BOOK permission check. Tab ids come from
 * CashBookTab.CalcId on an account plus a user, a number or nothing. The overloads differ in what
 * they do with an already open tab under that id: some reuse the control and reload it, some
 * delete the tab and add a new control, and some only select the tab and leave it unchanged.
 * CreateCashBook is the shared path for account-wide cash books: it returns a fresh, loaded
 * control, or null when the caller should stop, and the caller then chains its filters. In the
 * cash book paths the control is handed to AddOrSelectPage before SetData, and filters or
 * selections are applied only after SetData.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.Framework;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Properties;

namespace Brarovo.UI
{
    public class FinanceCommon : IFinanceCommon
    {
        /// <summary>
        /// Reuses the open control when a tab for this account and user exists, so a repeated call
        /// reloads that tab with the new interval instead of opening a second one. The account is
        /// always the employee current liabilities account.
        /// </summary>
        public void OpenCashBookForUser(User user, DateTime from, DateTime to, TransactionType type)
        {
            if (!CheckViewCashBookPermission())
                return;

            if (user == null)
                return;

            var account = CafeSetup.INSTANCE.ChartOfAccounts.EmployeeCurrentLiabilities;
            CashBook cb;
            string id = CashBookTab.CalcId(account, user);
            if (TabManager.INSTANCE.ContainsTab(id))
            {
                // The cast assumes the control registered under this id is a CashBook.
                cb = (CashBook) TabManager.INSTANCE.GetControlById(id);
            }
            else
            {
                cb = new CashBook();
            }

            cb.Dock = System.Windows.Forms.DockStyle.Fill;
            TabManager.INSTANCE.AddOrSelectPage(cb, CashBookTab.CalcTabName(account, user), id, null, null, (int)ImagesCollection.ProEmployeeBonusType);
            cb.SetData(user, account, new DateInterval(from, to));
            // The transaction type is applied last, after SetData has loaded the interval. With a
            // null type no type is set.
            if (type != null) { cb.SetTransactionType(type); }
        }

        public void OpenCashBookForUserPeriod(User user)
        {
            if (!CheckViewCashBookPermission())
                return;

            // from is the first day of the current month: on the 17th, AddDays(-17 + 1) steps back
            // 16 days to the 1st. to is DateTime.MaxValue, leaving the end open. The called
            // overload checks the permission again.
            OpenCashBookForUser(user, DateTime.Now.Date.AddDays(-DateTime.Now.Day + 1), DateTime.MaxValue, (TransactionType)null);
        }

        public void OpenCashBook(Account account, DateTime from, DateTime to,
                                 ISet<Data.DepartmentEntity> departments = null,
                                 ISet<Conception> conceptions = null,
                                 ISet<CashFlowCategory> cashFlowCategories = null,
                                 ISet<string> numbers = null)
        {
            // CreateCashBook returns null when the permission is missing or account is null, and
            // then no filter is applied.
            var cashBook = CreateCashBook(account, @from, to);

            if (cashBook == null)
                return;

            // Each set is passed as given, null included. Each Apply call returns the object the
            // next filter is chained on.
            cashBook.ApplyDepartmentFilter(departments)
                    .ApplyConeptionFilter(conceptions)
                    .ApplyCashFlowCategoryFilter(cashFlowCategories)
                    .ApplyNumberFilter(numbers);
        }

        /// <summary>
        /// Открыть кассовую книгу на вкладке для последующего экспорта в банк.
        /// </summary>
        public static void OpenCashBookForBankExport(Account account, DateInterval interval)
        {
            // Takes the same shared path as OpenCashBook. Afterwards only the credit filter is
            // applied.
            var cashBook = CreateCashBook(account, interval.DateFrom, interval.DateTo);

            if (cashBook == null)
                return;

            cashBook.ApplyCreditFilter();
        }

        /// <summary>
        /// Returns a new CashBook every time. If a tab under the account-only id (user null) is
        /// open and its control is found, that tab is deleted first, so the caller's filters start
        /// on a fresh control. Returns null when the permission check fails or account is null, and
        /// every caller stops there.
        /// </summary>
        private static CashBook CreateCashBook(Account account, DateTime from, DateTime to)
        {
            if (!CheckViewCashBookPermission())
                return null;

            if (account == null)
                return null;

            CashBook cb;
            if (TabManager.INSTANCE.ContainsTab(CashBookTab.CalcId(account, (User)null)))
            {
                var c = TabManager.INSTANCE.GetControlById(CashBookTab.CalcId(account, (User)null));

                // If ContainsTab reports the id but GetControlById gives null, nothing is deleted
                // and a new control is still created.
                if (c != null)
                {
                    TabManager.INSTANCE.DeleteTab(c);
                    cb = new CashBook();
                }
                else
                {
                    cb = new CashBook();
                }
            }
            else
            {
                cb = new CashBook();
            }

            TabManager.INSTANCE.AddOrSelectPage(cb, CashBookTab.CalcTabName(account), CashBookTab.CalcId(account, (User)null),
                CashBookTab.ClosedStatic, null, (int)ImagesCollection.ProEmployeeBonusType);

            // The caption is set to the same name that was used for the tab page.
            cb.Caption = CashBookTab.CalcTabName(account);
            // A null user loads the account-wide view over the given interval.
            cb.SetData(null, account, new DateInterval(from, to));
            return cb;
        }

        public void OpenCashBook(Account account, DateTime dateFrom, DateTime dateTo, Conception conception, DepartmentEntity department)
        {
            var cashBook = CreateCashBook(account, dateFrom, dateTo);
            if (cashBook == null)
                return;

            // A single department or conception is wrapped in a one-element array. A null argument
            // becomes a null filter, the same as omitting the set in the ISet overload.
            cashBook.ApplyDepartmentFilter(
                    department == null ? null : new DepartmentEntity[] { department })
                .ApplyConeptionFilter(
                    conception == null ? null : new Conception[] { conception });
        }

        /// <summary>
        /// An open tab for this account and user is always deleted and replaced by a new control.
        /// Open tabs are never reused here.
        /// </summary>
        public void OpenCashBook(Account account, User user, DateTime from, DateTime to, ISet<Data.DepartmentEntity> departments = null)
        {
            if (!CheckViewCashBookPermission())
                return;

            if (account == null)
                return;
            string id = CashBookTab.CalcId(account, user);
            if (TabManager.INSTANCE.ContainsTab(id))
                TabManager.INSTANCE.DeleteTab(id);

            var dt = to.Subtract(from);
            // Intervals longer than 31 whole days are cut to one month ending at to. For example,
            // 1 Jan to 15 Mar (73 days) becomes 15 Feb to 15 Mar, while exactly 31 days is kept.
            if (dt.Days > 31)
            {
                from = to.AddMonths(-1);
            }

            var cb = new CashBook();
            TabManager.INSTANCE.AddOrSelectPage(cb,
                CashBookTab.CalcTabName(account, user), id, CashBookTab.ClosedStatic, null, (int)ImagesCollection.ProEmployeeBonusType);
            cb.SetData(user, account, new DateInterval(from, to));
            cb.ApplyDepartmentFilter(departments);
        }

        public void OpenCashBook(Account account, DateTime from, DateTime to, string number, TransactionType type)
        {
            // Wraps the single type in a list. A null type is dropped later by the null filter in
            // the collection overload.
            OpenCashBook(account, from, to, number, new List<TransactionType>() { type });
        }

        public void OpenCashBookForPaymentDocument(Account account, DateTime from, DateTime to, AbstractInvoiceDocument document)
        {
            // Filters by the document number and three types: the document type's automatic and
            // manual payment types and imported bank statements. document is dereferenced
            // directly, so it must not be null.
            OpenCashBook(account, from, to, document.DocumentNumber, new List<TransactionType>
            {
                document.DocumentType.AutoPaymentTransactionsType,
                document.DocumentType.ManualPaymentTransactionsType,
                TransactionType.IMPORTED_BANK_STATEMENT
            });
        }

        public void OpenAllTransactionsForDocument(AbstractDocument document)
        {
            if (document == null)
            {
                // A null document is reported with an error message box owned by the main form,
                // and nothing opens.
                GuiUtil.ShowErrorMessage(MainFormInstance.MainForm, Resources.OpenAllTransactionsForDocumentDocumentNotSavedErrorMessage);
                return;
            }
            OpenAllTransactionsForDocument(document.Number, document.Id);
        }

        /// <summary>
        /// Fetches the document's transactions through AsyncCallHelper, and opens nothing if Call
        /// returns false. Every transaction counts for both its From and To accounts. One cash book
        /// opens per touched account, spanning the earliest to the latest transaction date on that
        /// account and filtered by the number and the types seen there.
        /// </summary>
        public void OpenAllTransactionsForDocument(string documentNumber, Guid documentId)
        {
            var transactionsMethod = ServiceClientFactory.AccountingService.GetTransactionsByDocumentId(documentId);
            var query = new AsyncCallHelper<ICollection<AccountingTransaction>>();
            if (!query.Call(transactionsMethod))
                return;

            var accountTypesMap = new Dictionary<Account, HashSet<TransactionType>>();
            var accountMaxDateMap = new Dictionary<Account, DateTime>();
            var accountMinDateMap = new Dictionary<Account, DateTime>();
            var transactions = query.Value;
            foreach (var accountingTransaction in transactions)
            {
                AddTransactionTypeToAccount(accountingTransaction.From.Account, accountingTransaction, accountTypesMap, accountMaxDateMap, accountMinDateMap);
                AddTransactionTypeToAccount(accountingTransaction.To.Account, accountingTransaction, accountTypesMap, accountMaxDateMap, accountMinDateMap);
            }

            foreach (var kvp in accountTypesMap)
            {
                var currentAccount = kvp.Key;
                // Example: account A has transactions of type X on the 3rd and type Y on the 7th,
                // so A opens from the 3rd to the 7th with types {X, Y}. The min and max maps
                // always hold the key because AddTransactionTypeToAccount fills all three maps
                // together.
                OpenCashBook(currentAccount, accountMinDateMap[currentAccount], accountMaxDateMap[currentAccount], documentNumber, kvp.Value);
            }
        }

        /// <summary>
        /// Keeps the three maps in step. On an account's first sighting it adds the type and uses
        /// the date as both min and max. Later sightings add the type, where the HashSet ignores
        /// duplicates, and widen the date range.
        /// </summary>
        private static void AddTransactionTypeToAccount(Account account, AccountingTransaction transaction , IDictionary<Account, HashSet<TransactionType>> accountTypesMap,
                                                        IDictionary<Account, DateTime> accountMaxDateMap, IDictionary<Account, DateTime> accountMinDateMap)
        {
            if (accountTypesMap.ContainsKey(account))
            {
                accountTypesMap[account].Add(transaction.Type);
                if (transaction.Date > accountMaxDateMap[account])
                {
                    accountMaxDateMap[account] = transaction.Date;
                }
                if (transaction.Date < accountMinDateMap[account])
                {
                    accountMinDateMap[account] = transaction.Date;
                }
            }
            else
            {
                accountTypesMap.Add(account, new HashSet<TransactionType> { transaction.Type });
                accountMaxDateMap.Add(account, transaction.Date);
                accountMinDateMap.Add(account, transaction.Date);
            }
        }

        /// <summary>
        /// The id combines the account and the number. If that tab is already open it is only
        /// selected, with no reload and no new filters.
        /// </summary>
        public void OpenCashBook(Account account, DateTime from, DateTime to, string number, ICollection<TransactionType> typesCollection)
        {
            if (!CheckViewCashBookPermission())
                return;

            if (account == null)
                return;

            string id = CashBookTab.CalcId(account, number);
            if (TabManager.INSTANCE.ContainsTab(id))
            {
                TabManager.INSTANCE.SelectTabById(id);
                return;
            }
            var cb = new CashBook();
            TabManager.INSTANCE.AddOrSelectPage(cb, CashBookTab.CalcTabName(account), id, CashBookTab.ClosedStatic, null, (int)ImagesCollection.ProEmployeeBonusType);
            cb.SetData(null, account, new DateInterval(from, to));
            // Null entries are removed from typesCollection before it becomes the type filter. The
            // collection itself must not be null.
            cb.ApplyNumberFilter(new[] { number })
                .ApplyTransactionTypeFilter
                (
                    typesCollection
                        .Where(type => type != null)
                        .ToList()
                );
        }

        public void OpenCashBook(Account account, DateTime from, DateTime to, Guid id, string number = null)
        {
            if (!CheckViewCashBookPermission())
                return;

            if (account == null)
                return;

            // Without a number, the id is CalcId applied to the account and the account-only id
            // string. With a number, the id combines the account and the number.
            string cashBookid = number == null ? CashBookTab.CalcId(account, CashBookTab.CalcId(account, (User)null)) : CashBookTab.CalcId(account, number);
            if (TabManager.INSTANCE.ContainsTab(cashBookid))
            {
                // An open tab is only selected, so the row with the given id is not focused in
                // that case.
                TabManager.INSTANCE.SelectTabById(cashBookid);
                return;
            }
            var cb = new CashBook();
            TabManager.INSTANCE.AddOrSelectPage(cb, CashBookTab.CalcTabName(account), cashBookid, CashBookTab.ClosedStatic, null, (int)ImagesCollection.ProEmployeeBonusType);
            cb.SetData(null, account, new DateInterval(@from, to));
            // Row focus happens after SetData, once the interval's rows are loaded.
            cb.FocusAndSelectRow(id);
        }

        public void OpenPnLReport(DateTime from, DateTime to)
        {
            // A from year before 1970 is treated as unset and replaced by one month before to.
            if (from.Year < 1970)
            {
                from = to.AddMonths(-1);
            }

            // The report lives under the fixed id "pandLReport". An open one is cast to
            // PandLReport, reloaded with the interval and selected. Otherwise a new PandLReportTab
            // is added.
            var control = TabManager.INSTANCE.GetControlById("pandLReport");
            if (control != null)
            {
                ((PandLReport)control).SetData(from, to);
                TabManager.INSTANCE.SelectTabById("pandLReport");
            }
            else
            {
                TabManager.INSTANCE.AddOrSelectPage(new PandLReportTab(Resources.FinanceCommonProfitLossReport, from, to));
            }
        }

        public void OpenUserReport(User user)
        {
            // Null and system users are skipped. This report checks CAN_READ_EMPLOYEES_PAYMENT
            // instead of the cash book permission.
            if (user == null || user.System)
                return;

            if (!PermissionHelper.CheckPermission(Permission.CAN_READ_EMPLOYEES_PAYMENT)) return;
            // A new UserReport is built and loaded on every call, then passed to AddOrSelectPage
            // under the user's report id.
            var report = new UserReport { Dock = System.Windows.Forms.DockStyle.Fill };
            report.SetData(user);
            TabManager.INSTANCE.AddOrSelectPage(report, UserReportTab.CalcTabName(user), UserReportTab.CalcId(user), null, null, (int)ImagesCollection.ProMainFilter);
        }

        public void OpenUserReport(User user, DateTime from, DateTime to)
        {
            if (user == null || user.System)
                return;

            if (!PermissionHelper.CheckPermission(Permission.CAN_READ_EMPLOYEES_PAYMENT)) return;
            var report = new UserReport { Dock = System.Windows.Forms.DockStyle.Fill };
            // Same as the single-argument overload, but the report is loaded for the given
            // interval.
            report.SetData(user, from, to);
            TabManager.INSTANCE.AddOrSelectPage(report, UserReportTab.CalcTabName(user), UserReportTab.CalcId(user), null, null, (int)ImagesCollection.ProMainFilter);
        }

        public void OpenCashBookForUser(User user)
        {
            if (!CheckViewCashBookPermission())
                return;

            // from is the company period start date, and to is open-ended. The called overload
            // uses the employee current liabilities account.
            var from = CafeSetup.INSTANCE.PeriodStartDate.GetValueOrFakeDefault();
            var to = DateTime.MaxValue;

            OpenCashBookForUser(user, from, to);
        }

        public void OpenCashBookForUser(User user, TransactionType type)
        {
            // Covers the current month up to today: on the 17th, from becomes the 1st and to is
            // today's date at midnight. The permission check happens in the called overload.
            var to = DateTime.Now.Date;
            var from = DateTime.Now.Date;
            from = from.AddDays(-from.Day + 1);

            OpenCashBookForUser(user, from, to, type);
        }

        public void OpenCashBookForUser(User user, DateTime from, DateTime to)
        {
            var account = CafeSetup.INSTANCE.ChartOfAccounts.EmployeeCurrentLiabilities;
            OpenCashBookForUser(user, account, from, to);
        }

        public void OpenCashBookForPayroll(User user, Payroll payroll)
        {
            if (!CheckViewCashBookPermission())
                return;

            if (user == null)
                return;

            // A random GUID id means each call opens a separate tab and never reuses one. The data
            // is loaded from the payroll instead of a date interval.
            var cbId = Guid.NewGuid().ToString();
            var cb = new CashBook { Dock = System.Windows.Forms.DockStyle.Fill };
            TabManager.INSTANCE.AddOrSelectPage(cb, CashBookTab.CalcTabName(CafeSetup.INSTANCE.ChartOfAccounts.EmployeeCurrentLiabilities), cbId, null, null, (int)ImagesCollection.ProEmployeeBonusType);
            cb.SetData(user, payroll);
        }

        /// <summary>
        /// Uses the same reuse-and-reload logic as the first overload, but with the caller's
        /// account. account itself is not checked for null.
        /// </summary>
        public void OpenCashBookForUser(User user, Account account, DateTime from, DateTime to)
        {
            if (!CheckViewCashBookPermission())
                return;

            if (user == null)
                return;

            CashBook cb;
            string id = CashBookTab.CalcId(account, user);
            if (TabManager.INSTANCE.ContainsTab(id))
            {
                cb = (CashBook)TabManager.INSTANCE.GetControlById(id);
            }
            else
            {
                cb = new CashBook();
            }

            cb.Dock = System.Windows.Forms.DockStyle.Fill;

            TabManager.INSTANCE.AddOrSelectPage(cb, CashBookTab.CalcTabName(account, user),
                id, null, null, (int)ImagesCollection.ProEmployeeBonusType);
            cb.SetData(user, account, new DateInterval(from, to));
        }

        public void OpenCashBookForUser(User user, DateTime from, DateTime to, CashBookUserTransactionGroup group)
        {
            if (!CheckViewCashBookPermission())
                return;

            if (user == null)
                return;

            var account = CafeSetup.INSTANCE.ChartOfAccounts.EmployeeCurrentLiabilities;

            CashBook cb;
            string id = CashBookTab.CalcId(account, user);
            if (TabManager.INSTANCE.ContainsTab(id))
            {
                cb = (CashBook)TabManager.INSTANCE.GetControlById(id);
            }
            else
            {
                cb = new CashBook();
            }

            TabManager.INSTANCE.AddOrSelectPage(cb, CashBookTab.CalcTabName(account, user),
                id, null, null, (int)ImagesCollection.ProEmployeeBonusType);

            // Loads the user details view mode, which is built from the control's
            // DepartmentCompletion. The group filter is applied after that load.
            cb.SetData(user, account, new DateInterval(from, to),
                new CashBookViewModes.CashBookUserDetailsView(cb.DepartmentCompletion));
            cb.FilterByGroup(group);
        }

        /// <summary>
        /// Has no permission check. penalty true shows penalties and false shows bonuses, since
        /// both penalty and !penalty are passed. Here SetData runs before AddOrSelectPage.
        /// </summary>
        public void OpenPenaltyOrBonusForUser(User user, DateTime from, DateTime to, bool penalty)
        {
            if (user == null)
                return;

            PenaltyOrBonus pob;
            string id = PenaltyOrBonusTab.BuildTabPageId(user, penalty);
            if (TabManager.INSTANCE.ContainsTab(id))
            {
                pob = (PenaltyOrBonus)TabManager.INSTANCE.GetControlById(id);
            }
            else
            {
                pob = new PenaltyOrBonus();
            }

            pob.Dock = System.Windows.Forms.DockStyle.Fill;
            var dateInterval = new DateInterval(from, to);
            pob.SetData(user, dateInterval, penalty, !penalty);

            TabManager.INSTANCE.AddOrSelectPage(pob,
                PenaltyOrBonusTab.BuildTabPageName(user, penalty, !penalty), id);
        }

        public System.Windows.Forms.DialogResult OpenPenaltyOrBonusForm(User user, DateTime from, DateTime to, bool penalty, DepartmentEntity department)
        {
            // Modal dialog owned by the main form. The using block disposes it after it closes,
            // and its DialogResult is returned.
            using (var form = new PenaltyOrBonusForm())
            {
                form.SetData(user, from, to, penalty, department);
                return form.ShowDialog(MainFormInstance.MainForm);
            }
        }

        public System.Windows.Forms.DialogResult OpenPenaltyOrBonusForm(string caption, Guid id, User user, PenaltyOrBonusType type, DateTime? date, decimal sum, string comment, bool penalty, bool canceled, DepartmentEntity department)
        {
            using (var form = new PenaltyOrBonusForm())
            {
                // Fills the form with an existing entry's values. Note that department is passed
                // before comment, unlike in this method's own parameter order.
                form.SetData(caption, id,
                    user, type, date, sum,
                    department, comment,
                    penalty, canceled);
                return form.ShowDialog(MainFormInstance.MainForm);
            }
        }

        public void OpenUserReportsPrintDialog(AbstractDocument document)
        {
            using (var form = new UserReportsPrintDialog(document))
            {
                form.ShowDialog(MainFormInstance.MainForm);
            }
        }

        public void RefreshChartOfAccountsBalances(System.Windows.Forms.UserControl control)
        {
            // A ChartOfAccounts has its balances recomputed and then takes focus, a CashBook only
            // takes focus, and any other control is ignored.
            if (control is ChartOfAccounts)
            {
                (control as ChartOfAccounts).UpdateBalances();
                (control as ChartOfAccounts).SetFocus();
                return;
            }

            if (control is CashBook)
                (control as CashBook).SetFocus();
        }

        private static bool CheckViewCashBookPermission()
        {
            // The permission check shared by the cash book methods.
            return PermissionHelper.CheckPermission(Permission.CAN_VIEW_CASH_BOOK);
        }
    }
}
