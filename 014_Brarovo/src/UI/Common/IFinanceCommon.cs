/*
 * Declares navigation entry points for finance views. Most members are OpenCashBook and
 * OpenCashBookForUser overloads filtered by account, user, period, transaction type, document, id
 * or number. The rest open reports and penalty or bonus views, and refresh chart-of-accounts
 * balances on a given control.
 */
using System;
using System.Collections.Generic;

using Brarovo.Data;

namespace Brarovo.UI.Common {
  public interface IFinanceCommon {
    void OpenCashBookForUser(User user, DateTime from, DateTime to, TransactionType type);
    /// <summary>
    /// This is the only OpenCashBook overload whose parameters after the account and the two dates
    /// are all optional. A call with just those three arguments therefore binds here, with every
    /// set filter null.
    /// </summary>
    void OpenCashBook(Account account, DateTime from, DateTime to, ISet<DepartmentEntity> departments = null,
      ISet<Brarovo.Data.Conception> conceptions = null, ISet<CashFlowCategory> cashFlowCategories = null,
      ISet<string> numbers = null);
    /// <summary>
    /// Takes a single conception and a single department instead of the sets above.
    /// </summary>
    void OpenCashBook(Account account, DateTime dateFrom, DateTime dateTo, Conception conception, DepartmentEntity department);
    void OpenCashBookForUserPeriod(User user);
    void OpenCashBook(Account account, User user, DateTime from, DateTime to, ISet<DepartmentEntity> deparments = null);
    void OpenCashBook(Account account, DateTime from, DateTime to, string number, TransactionType type);
    /// <summary>
    /// Takes a collection of transaction types where the overload above takes one.
    /// </summary>
    void OpenCashBook(Account account, DateTime from, DateTime to, string number,
                      ICollection<Brarovo.Data.TransactionType> typesCollection);
    void OpenAllTransactionsForDocument(AbstractDocument document);
    void OpenAllTransactionsForDocument(string documentNumber, Guid documentId);
    void OpenCashBook(Account account, DateTime from, DateTime to, Guid id, string number = null);
    void OpenCashBookForPaymentDocument(Account account, DateTime from, DateTime to, AbstractInvoiceDocument document);
    void OpenPnLReport(DateTime from, DateTime to);
    void OpenUserReport(User user);
    void OpenUserReport(User user, DateTime from, DateTime to);
    void OpenCashBookForUser(User user);
    void OpenCashBookForUser(User user, TransactionType type);
    void OpenCashBookForUser(User user, DateTime @from, DateTime to);
    void OpenCashBookForPayroll(User user, Payroll payroll);
    void OpenCashBookForUser(User user, Account account, DateTime from, DateTime to);
    void OpenCashBookForUser(User user, DateTime @from, DateTime to, CashBookUserTransactionGroup group);
    void OpenPenaltyOrBonusForUser(User user, DateTime from, DateTime to, bool penalty);
    /// <summary>
    /// Returns the form's DialogResult, so the caller can act on how it was closed.
    /// </summary>
    System.Windows.Forms.DialogResult OpenPenaltyOrBonusForm(User user, DateTime from, DateTime to, bool penalty, DepartmentEntity department);
    /// <summary>
    /// A full-field overload: the date is nullable, and the caption, id, sum, comment and flags are
    /// all passed explicitly.
    /// </summary>
    System.Windows.Forms.DialogResult OpenPenaltyOrBonusForm(
      string caption, Guid id, User user, PenaltyOrBonusType type, DateTime? date, decimal sum, string comment, bool penalty, bool canceled, DepartmentEntity department);
    void RefreshChartOfAccountsBalances(System.Windows.Forms.UserControl control);
  }
}
