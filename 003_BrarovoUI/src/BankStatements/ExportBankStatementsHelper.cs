using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Utils;

namespace Brarovo.UI.BankStatements
{
    /// <summary>
    /// Методы для работы с формой экспорта банковских выписок в формат 1С.
    /// </summary>
    public static class ExportBankStatementsHelper
    {
        /// <summary>
        /// Возможен ли экспорт платежных документов (<see cref="AbstractInvoiceDocument"/>)?
        /// </summary>
        public static bool CanExportForInvoiceDocuments =>
            Permission.CAN_EXPORT_BANK_TRANSACTIONS.IsAllowedForCurrentUser && Permission.CAN_ACCESS_INVOICE_PAYMENT.IsAllowedForCurrentUser;

        /// <summary>
        /// Возможен ли экспорт записей журнала счетов (<see cref="AccountRegisterRecord"/>)?
        /// </summary>
        public static bool CanExportForAccountRegisterRecords =>
            Permission.CAN_EXPORT_BANK_TRANSACTIONS.IsAllowedForCurrentUser && Permission.CAN_VIEW_CHART_OF_ACCOUNTS.IsAllowedForCurrentUser;

        /// <summary>
        /// Открыть форму <see cref="ExportBankStatementsForm"/>, заполненную переданными платежными документами.
        /// </summary>
        /// <param name="owner">Родительское окно.</param>
        /// <param name="documents">Платежные документы.</param>
        public static void OpenByInvoiceDocuments(IWin32Window owner, IEnumerable<AbstractInvoiceDocument> documents)
        {
            // Both permissions are needed; without them the user gets a message instead of an
            // exception and no form opens.
            if (!CanExportForInvoiceDocuments)
            {
                GuiUtil.ShowInfoMessage(owner, Properties.Resources.ExportBankStatementsAccessDenied);
                return;
            }

            // Only incoming documents become records; any other document type in the input is
            // dropped silently, so a list of only such documents ends in the empty-list message.
            var records = documents.OfType<AbstractIncomingDocument>()
                .Select(new ExportBankStatementsRecordFactory(BankStatementConfig.Instance.PurposeAutoAddComment).Create)
                .ToArray();

            // An empty result must stop here so the export tab is never opened or refreshed with
            // nothing to add.
            if (records.IsEmpty())
            {
                GuiUtil.ShowInfoMessage(owner, Properties.Resources.ExportBankStatementsEmptyDocumentList);
                return;
            }

            OpenExportBankStatementsForm(records);
        }

        /// <summary>
        /// Открыть форму <see cref="ExportBankStatementsForm"/>, заполненную переданными записями журнала счетов.
        /// </summary>
        /// <param name="owner">Родительское окно.</param>
        /// <param name="accountRecords">Записи журнала счетов.</param>
        public static void OpenByAccountRegisterRecords(IWin32Window owner, IEnumerable<AccountRegisterRecord> accountRecords)
        {
            if (!CanExportForAccountRegisterRecords)
            {
                GuiUtil.ShowInfoMessage(owner, Properties.Resources.ExportBankStatementsAccessDenied);
                return;
            }

            // Only expense entries with an ID are requested; entries without an ID cannot be
            // matched to a transaction and are skipped.
            var transactionIds = accountRecords.Where(IsSuitableAccountRegisterRecord)
                .Where(x => x.Id.HasValue).Select(x => x.Id.Value).ToList();

            var transactionsCall = ServiceClientFactory.AccountingService.GetTransactionsById(transactionIds);

            var asyncCaller = new AsyncCallHelper<ICollection<AccountingTransaction>>();
            // If the service call fails or returns nothing, the method ends without a message;
            // only a successful call with a value goes on.
            if (asyncCaller.Call(transactionsCall) && asyncCaller.HasReturnValue)
            {
                var bankStatementsRecords = asyncCaller.Value.Select(ExportBankStatementsRecordFactory.Create).ToArray();

                // The service can return fewer transactions than IDs were sent, so emptiness is
                // checked on the result, not on the ID list.
                if (bankStatementsRecords.IsEmpty())
                {
                    GuiUtil.ShowInfoMessage(owner, Properties.Resources.ExportBankStatementsEmptyTransactionList);
                    return;
                }

                OpenExportBankStatementsForm(bankStatementsRecords);
            }
        }

        /// <summary>
        /// Открыть вкладку "Счета к оплате" или выбрать уже открытую.
        /// </summary>
        /// <param name="owner">Родительское окно.</param>
        public static void OpenUnpaidInvoices(IWin32Window owner)
        {
            if (!Permission.CAN_ACCESS_INVOICE_PAYMENT.IsAllowedForCurrentUser)
            {
                GuiUtil.ShowErrorMessage(owner, Properties.Resources.ExportBankStatementsInvoicePaymentAccessDenied, Properties.Resources.Attention);
                return;
            }

            // The unpaid invoices tab opens on the current calendar month.
            var dateInterval = GetDateInterval();

            TabManager.INSTANCE.AddOrSelectPage(
                new UnpaidDocuments.UnpaidInvoicesTab(
                    Properties.Resources.UnpaidInvoicesPauInvoices,
                    false,
                    dateInterval.From,
                    dateInterval.To,
                    null,
                    null,
                    null,
                    false
                ));
        }

        /// <summary>
        /// Открыть движения денег по счету за текущий месяц.
        /// </summary>
        /// <param name="owner">Родительское окно.</param>
        /// <param name="account">Счет.</param>
        public static void OpenCashBook(IWin32Window owner, Account account)
        {
            FinanceCommon.OpenCashBookForBankExport(account, GetDateInterval());
        }

        /// <summary>
        /// Является ли запись журнала счетов расходом?
        /// </summary>
        public static bool IsSuitableAccountRegisterRecord(AccountRegisterRecord record)
        {
            // Expenses are stored with a negative sum, so zero and positive entries are never
            // exported.
            return record.Sum < 0;
        }

        /// <summary>
        /// Открыть форму экспорта банковских выписок в формат 1С.
        /// </summary>
        /// <param name="records">Записи платежных документов.</param>
        /// <exception cref="ArgumentNullException"><paramref name="records"/> равняется <c>null</c>.</exception>
        private static void OpenExportBankStatementsForm(ICollection<ExportBankStatementsRecord> records)
        {
            if (records == null)
            {
                throw new ArgumentNullException();
            }

            // An export tab that is already open is reused, so new records are added to those
            // already listed instead of replacing them.
            var exportBankStatementsForm = TabManager.INSTANCE.GetControlById(ExportBankStatementsTab.Id) as ExportBankStatementsForm ??
                                           new ExportBankStatementsForm();

            exportBankStatementsForm.Dock = DockStyle.Fill;

            // Records are added before the tab is shown and the tree is refreshed only after, so
            // the first paint already includes them.
            exportBankStatementsForm.AddRecords(records);

            TabManager.INSTANCE.AddOrSelectPage(
                exportBankStatementsForm, Properties.Resources.ExportBankStatementsCaption, ExportBankStatementsTab.Id, null);

            exportBankStatementsForm.UpdateTreeList();
        }

        /// <summary>
        /// Получить интервал дат для выборки счетов/движений денег по текущему месяцу.
        /// </summary>
        /// <returns>Интервал дат для выборки счетов/движений денег.</returns>
        private static DateInterval GetDateInterval()
        {
            // Only the date part is kept, so the interval starts at midnight of the first day of
            // the month.
            var now = DateTime.Now.Date;

            var monthBegin = now.MonthBegin();
            // For example, any day in February 2024 gives the interval from 1 February to 29
            // February.
            var monthEnd = monthBegin.MonthEnd();

            return new DateInterval(monthBegin, monthEnd);
        }
    }
}
