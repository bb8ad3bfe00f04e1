/*
 * Shows scheduled payments of one type for a chosen date period in a grid, hides paid rows unless
 * asked, and runs commands on the selected rows. The constructor builds the nested CommandManager,
 * which decides which commands are enabled from permissions and the current selection, and
 * attaches the popup menu to it. Each executed command comes back through OnCommandManagerExecute
 * to a private method that checks enablement again, calls ScheduledPaymentsRepository and usually
 * reloads through LoadData. LoadData refills the payments list the grid is bound to, reapplies the
 * paid filter and refreshes command state. A period change only marks the refresh button; data
 * reloads on a button click or on ShowPayments.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.Popup;
using Brarovo.UI.Properties;
using GridView = DevExpress.XtraGrid.Views.Grid.GridView;

namespace Brarovo.UI.PaymentSchedule
{
    internal partial class ScheduledPaymentsControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// These keys are shared by the popup menu, GetEnabled, GetCaption and the execute
        /// dispatch; "Edit" and "DeleteOrRestore" are used as string literals in the same three
        /// places instead.
        /// </summary>
        private const string MarkAsPaidCommand = "MarkAsPaid";
        private const string PayCommand = "Pay";
        private const string CopyCommand = "Copy";
        private const string ShowTransactionsCommand = "ShowTransactions";

        private readonly CommandManager commandManager;
        private readonly Color UnpaidForeColor = Color.Blue;
        private readonly ScheduledPaymentType paymentType;

        /// <summary>
        /// The grid stays bound to this one instance; LoadData hands new rows to it through Set and
        /// then refreshes the grid rather than rebinding.
        /// </summary>
        private readonly IList<AbstractScheduledPayment> payments = new List<AbstractScheduledPayment>();

        public ScheduledPaymentsControl(ScheduledPaymentType type)
        {
            InitializeComponent();

            // In the designer the constructor stops here, so paymentType keeps its default,
            // commandManager stays null and no data is loaded.
            if (VsHelper.IsDesigntime)
            {
                return;
            }

            paymentType = type;

            periodControl.SetPeriod(DatePeriod.CURRENT_MONTH);

            // The lambda reads Selection on each call, so the manager always judges the grid's
            // current selection. Only MarkAsPaid is listed for caption updates because its caption
            // switches between paid and unpaid.
            commandManager = new CommandManager(() => Selection, paymentType)
                                                {
                                                    CommandsToUpdateEnabled = new[] { MarkAsPaidCommand, PayCommand, CopyCommand, ShowTransactionsCommand, "Edit", "DeleteOrRestore" },
                                                    CommandsToUpdateCaption = new[] { MarkAsPaidCommand }
                                                };
            commandManager.OnExecute += OnCommandManagerExecute;

            // The four items are placed by the "Create" item, which is then removed, so this
            // control offers no create command.
            commandPopupMenu.Init(gridViewPayments, commandManager);
            commandPopupMenu.InsertItem("Create", MarkAsPaidCommand, Resources.PaymentsControlMarkAsPaidCommand);
            commandPopupMenu.InsertItem("Create", PayCommand, Resources.PaymentsControlPayCommand);
            commandPopupMenu.InsertItem("Create", ShowTransactionsCommand, Resources.PaymentsControlShowTransactionsCommand);
            commandPopupMenu.InsertItem("Create", CopyCommand, Resources.PaymentsControlCopyCommand);
            commandPopupMenu.RemoveItem("Create");

            // Binding and grid settings come before the first LoadData so the initial rows land in
            // a configured grid.
            gridPayments.DataSource = payments;
            gridPayments.SetDefaultCurrencyCaption(columnSum);
            gridPayments.UpdateSettings();

            LoadData();
        }

        /// <summary>
        /// Sets the period, reloads, then filters four columns by the aggregation key. A column
        /// whose field is missing from the key has its filter cleared, so filters from an earlier
        /// call do not linger. Example: a key holding only Department filters that column to its
        /// value and clears Conception, Counteragent and Name.
        /// </summary>
        public void ShowPayments(DateTime dateFrom, DateTime dateTo, PaymentAggregationKey aggregation)
        {
            periodControl.DateFrom = dateFrom;
            periodControl.DateTo = dateTo;
            LoadData();

            var fieldToColumn = new Dictionary<PaymentScheduleField, GridColumn>
                                    {
                                        { PaymentScheduleField.Department, columnDepartment },
                                        { PaymentScheduleField.Conception, columnConception },
                                        { PaymentScheduleField.Counteragent, columnCounteragent },
                                        { PaymentScheduleField.Name, columnName },
                                    };

            foreach (var pair in fieldToColumn)
            {
                var fieldName = pair.Key;
                var column = pair.Value;

                if (aggregation.FieldValues.ContainsKey(fieldName))
                {
                    var fieldValue = aggregation.FieldValues[fieldName];
                    column.FilterInfo = new ColumnFilterInfo(ColumnFilterType.AutoFilter, fieldValue, null);
                }
                else
                {
                    column.ClearFilter();
                }
            }
        }

        public void LoadData()
        {
            // Only the date parts are used; any time of day in the period is dropped.
            var start = periodControl.DateFrom.Date;
            var end = periodControl.DateTo.Date;

            using (new GridSelectionSaver<AbstractScheduledPayment>(gridViewPayments))
            {
                // A null result from the repository becomes an empty sequence, so the grid is
                // emptied rather than left with old rows. Rows are ordered by due date, earliest
                // first.
                var data = (ScheduledPaymentsRepository.GetPayments(start, end, false, paymentType, MultiDepartments.Instance.ChainOrRmsDepartmentsNullable(false))
                        ?? Enumerable.Empty<AbstractScheduledPayment>()).OrderBy(payment => payment.DueDate);
                payments.Set(data);
                gridPayments.RefreshDataSource();
                // ApplyPaidFilter also updates the commands, so enabled states match the reloaded
                // rows.
                ApplyPaidFilter();
            }

            // Clears the changed mark that periodControl_Changed put on the button.
            buttonRefresh.NoChanged();
        }

        /// <summary>
        /// Each read builds a new array from the grid, so methods that read Selection several times
        /// query the grid each time.
        /// </summary>
        private ICollection<AbstractScheduledPayment> Selection
        {
            get { return gridViewPayments.GetSelectedRecords<AbstractScheduledPayment>().ToArray(); }
        }

        private void MarkAsPaid()
        {
            if (!IsCommandEnabled(MarkAsPaidCommand))
            {
                return;
            }

            // MarkAsPaid is enabled only when every selected row has the same Paid value, so the
            // first row stands for all of them. Example: three unpaid rows selected gives paid =
            // true.
            var paid = !Selection.First().Paid;

            ScheduledPaymentsRepository.ProcessResults(ScheduledPaymentsRepository.SetPaymentsPaid(Selection, paid), this, Resources.PaymentsControlMarkAsPaidFailedError, LoadData);
        }

        private void Pay()
        {
            if (!IsCommandEnabled(PayCommand))
            {
                return;
            }

            // Validates every selected payment, then splits them into ids that failed and payments
            // that passed; only the passing ones are sent for payment.
            Selection.ForEach(payment => payment.Validate());
            var invalidPaymentIds = Selection.Where(payment => payment.IsInvalid()).Select(payment => payment.Id).ToHashSet();
            var payedSelection = Selection.Where(payment => !payment.IsInvalid()).ToArray();
            if (payedSelection.Any())
            {
                ScheduledPaymentsRepository.ProcessResults(ScheduledPaymentsRepository.PayPayments(payedSelection), this, Resources.PaymentsControlPayFailedError, LoadData);
            }
            if (invalidPaymentIds.Any())
            {
                // The rows are found again by id in the current list, since a reload after paying
                // may have replaced the selected objects. Validating them lets RowCellStyle mark
                // their invalid cells in pink. Example: three selected, one invalid, gives two
                // paid and a warning for the third.
                payments.Where(payment => invalidPaymentIds.Contains(payment.Id)).ForEach(payment => payment.Validate());
                GuiUtil.ShowErrorMessage(this, Resources.PaymentsControlCantPayWarning);
            }
            gridPayments.RefreshDataSource();
        }

        private void ShowTransactions()
        {
            if (!IsCommandEnabled(ShowTransactionsCommand))
            {
                return;
            }

            var transactionResults = ScheduledPaymentsRepository.GetPaymentsTransactions(Selection);
            // A null result means nothing to show and no message.
            if (transactionResults == null)
            {
                return;
            }

            var transactions = transactionResults.Where(result => result.HasResults)
                                                    .Select(result => result.Result)
                                                    .Cast<ScheduledPaymentTransaction>()
                                                    .ToArray();
            ShowTransactions(transactions);

            // Payments with no transactions are listed as "Number Name" in one info message after
            // the found transactions are opened.
            var paymentsWithoutTransactions = transactionResults.Where(result => !result.HasResults)
                                                    .Select(result => result.Item)
                                                    .Cast<AbstractScheduledPayment>()
                                                    .Select(payment => string.Format("{0} {1}", payment.Number, payment.Name))
                                                    .ToArray();
            if (paymentsWithoutTransactions.Any())
            {
                GuiUtil.ShowInfoMessage(this,
                                        string.Format(
                                            Resources.PaymentsControlTransactionsNotFoundInfo,
                                            paymentsWithoutTransactions.JoinWithDash(10)));
            }
        }

        private void Copy()
        {
            if (!IsCommandEnabled(CopyCommand))
            {
                return;
            }

            // Single is reached only after the check above, which for Copy requires exactly one
            // selected row. Paid is reset so the copy starts unpaid.
            var newPayment = Selection.Single().Copy();
            newPayment.Id = Guid.Empty; // Пустой Guid - признак новой операции
            newPayment.Number = string.Empty; // Номер будет назначен автоматически на сервере
            newPayment.Paid = false;
            // The list is reloaded only when the dialog is confirmed and the save succeeds.
            if (PaymentDialog.ShowDialog(newPayment) && ScheduledPaymentsRepository.SavePayment(newPayment))
            {
                LoadData();
            }
        }

        private void Edit()
        {
            if (!IsCommandEnabled("Edit"))
            {
                return;
            }

            // The dialog edits a copy, so cancelling leaves the grid row unchanged.
            var paymentCopy = Selection.Single().Copy();
            if (PaymentDialog.ShowDialog(paymentCopy) && ScheduledPaymentsRepository.SavePayment(paymentCopy))
            {
                LoadData();
                // The reload runs first; if the saved copy is invalid, the reloaded row with the
                // same id is validated and redrawn so its invalid cells show.
                if (!paymentCopy.IsInvalid())
                {
                    return;
                }
                var payment = payments.SingleOrDefault(p => p.Id == paymentCopy.Id);
                if (payment != null)
                {
                    payment.Validate();
                    gridPayments.RefreshDataSource();
                }
            }
        }

        private void Delete()
        {
            if (!IsCommandEnabled("DeleteOrRestore"))
            {
                return;
            }

            // The flag tells the confirmation box whether more than one row is being deleted.
            if (!GuiUtil.ShowDeleteMessageBox(this, Selection.Count > 1))
            {
                return;
            }

            var ids = Selection.Select(payment => payment.Id).ToHashSet();
            ScheduledPaymentsRepository.ProcessResults(ScheduledPaymentsRepository.DeletePayments(ids), this, Resources.PaymentsControlDeleteFailedError, LoadData);
        }

        /// <summary>
        /// Hides paid rows through a non-column filter unless the check box is set; an empty string
        /// removes that filter. The finally block closes the filter update even if setting it
        /// throws.
        /// </summary>
        private void ApplyPaidFilter()
        {
            var filter = gridViewPayments.ActiveFilter;
            filter.BeginUpdate();
            try
            {
                filter.NonColumnFilter = checkShowPaid.Checked ? string.Empty : "[Paid]=false";
            }
            finally
            {
                filter.EndUpdate();
            }
            // Changing which rows are visible can change what commands apply to, so their state is
            // refreshed.
            commandManager.Update();
        }

        private bool IsCommandEnabled(string commandKey)
        {
            // Every command method checks here again, because Edit can also arrive by double-click
            // and not only from an enabled menu item.
            return commandManager.GetEnabled(commandKey, Selection.ToArray());
        }

        /// <summary>
        /// One cash book is opened per source account, spanning that account's earliest to latest
        /// transaction date. Example: three transactions from two accounts open two cash books.
        /// </summary>
        private void ShowTransactions(IEnumerable<ScheduledPaymentTransaction> transactions)
        {
            // Группируем транзакции по счетам от которых они идут
            var txGroups = transactions.GroupBy(tx => tx.From.Account);
            foreach (var group in txGroups)
            {
                var account = group.Key;
                var minDate = group.Min(tx => tx.Date);
                var maxDate = group.Max(tx => tx.Date);
                var departments = group.Select(tx => tx.Department).ToHashSet();
                var conceptions = group.Select(tx => tx.Conception).ToHashSet();
                var cfcs = group.Select(tx => tx.CashFlowCategory).ToHashSet();
                var txNums = group.Select(tx => tx.Num).ToHashSet();

                //открываем кассовую книгу со всеми потребными фильтрами
                FinanceCommonInstance.INSTANCE.OpenCashBook(account, minDate, maxDate, departments, conceptions, cfcs, txNums);
            }
        }

        private void ScheduledPaymentsControl_ParentChanged(object sender, EventArgs e)
        {
            if (Parent != null)
            {
                // The export header follows the text of whatever parent the control is placed in.
                excelExportControl.Header = Parent.Text;
            }
        }

        private void gridViewPayments_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Rows without a payment object get no styling.
            var payment = gridViewPayments.GetRow<AbstractScheduledPayment>(e.RowHandle);
            if (payment == null)
            {
                return;
            }
            if (!payment.Paid)
            {
                // Unpaid rows are drawn in blue text; invalid cells also get a pink background.
                e.Appearance.ForeColor = UnpaidForeColor;
            }

            if (payment.IsInvalid(e.Column.FieldName))
            {
                e.Appearance.BackColor = Color.Pink;
            }
        }

        private void gridViewPayments_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            commandManager.Update();
        }

        private void gridPayments_RowDoubleClicked(object sender, int rowIndex)
        {
            // Goes through the command manager so Edit's enablement check applies to double-clicks
            // too.
            commandManager.Execute("Edit");
        }

        private void checkShowPaid_CheckedChanged(object sender, EventArgs e)
        {
            ApplyPaidFilter();
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void periodControl_Changed(object sender, EventArgs e)
        {
            // Only marks the button as changed; the reload waits for the button click.
            buttonRefresh.Changed();
        }

        private void OnCommandManagerExecute(object sender, Framework.Common.EventArgs<string> e)
        {
            // Keys not listed here are ignored.
            switch (e.Value)
            {
                case MarkAsPaidCommand:
                    MarkAsPaid();
                    break;
                case PayCommand:
                    Pay();
                    break;
                case ShowTransactionsCommand:
                    ShowTransactions();
                    break;
                case CopyCommand:
                    Copy();
                    break;
                case "Edit":
                    Edit();
                    break;
                case "DeleteOrRestore":
                    Delete();
                    break;
            }
        }

        /// <summary>
        /// Adds permission and selection rules for this control's commands on top of the base CRUD
        /// manager; every other key falls through to the base class.
        /// </summary>
        private sealed class CommandManager : CrudCommandManager<AbstractScheduledPayment>
        {
            private readonly ScheduledPaymentType paymentType;

            public CommandManager(Func<IEnumerable<AbstractScheduledPayment>> selectionProvider, ScheduledPaymentType paymentType)
                : base(selectionProvider)
            {
                this.paymentType = paymentType;
            }

            public override bool GetEnabled(string commandKey, AbstractScheduledPayment[] selection)
            {
                switch (commandKey)
                {
                    case MarkAsPaidCommand:
                        // Distinct Paid values must number exactly one, which also disables the
                        // command for an empty selection. Example: one paid and one unpaid row
                        // gives two values, so disabled.
                        return CanEditPayments()
                                && selection.Select(payment => payment.Paid).Distinct().Count() == 1;

                    case PayCommand:
                        // When PeriodStartDate has no value, GetValueOrDefault gives
                        // DateTime.MinValue and the due-date test passes for every payment.
                        return CanEditPayments()
                               && Permission.CAN_EDIT_CASH_BOOK.IsAllowedForCurrentUser
                               && selection.Any()
                               && selection.All(payment => !payment.Paid && payment.DueDate >= CafeSetup.INSTANCE.PeriodStartDate.GetValueOrDefault());

                    case ShowTransactionsCommand:
                        // Needs only the view permission for the cash book, not edit rights on
                        // payments, and only paid rows.
                        return Permission.CAN_VIEW_CASH_BOOK.IsAllowedForCurrentUser
                               && selection.Any()
                               && selection.All(payment => payment.Paid);

                    case CopyCommand:
                        return CanEditPayments() && selection.Length == 1;

                    case "Edit":
                        // Editing is allowed for a single unpaid payment only.
                        return CanEditPayments()
                               && selection.Length == 1
                               && !selection.Single().Paid;

                    case "DeleteOrRestore":
                        // Only unpaid payments may be deleted.
                        return CanEditPayments()
                               && selection.Any()
                               && selection.All(payment => !payment.Paid);

                    default:
                        return base.GetEnabled(commandKey, selection);
                }
            }

            /// <summary>
            /// When MarkAsPaid is disabled, or the selected rows are unpaid, the caption is the
            /// mark-as-paid text; it switches to mark-as-unpaid only when every selected row is
            /// paid. Example: two paid rows selected gives the unpaid caption.
            /// </summary>
            protected override string GetCaption(string commandKey, AbstractScheduledPayment[] selection)
            {
                if (commandKey == MarkAsPaidCommand)
                {
                    if (!GetEnabled(MarkAsPaidCommand, selection))
                    {
                        return Resources.PaymentsControlMarkAsPaidCommand;
                    }

                    var paid = selection.Any() && selection.All(rec => rec.Paid);
                    if (!paid)
                    {
                        return Resources.PaymentsControlMarkAsPaidCommand;
                    }

                    return Resources.PaymentsControlMarkAsUnpaidCommand;
                }

                return base.GetCaption(commandKey, selection);
            }

            private bool CanEditPayments()
            {
                // The outgoing payment type checks the scheduled payments permission; any other
                // type checks the incomings permission.
                return paymentType.Equals(ScheduledPaymentType.SCHEDULED_OUTGOING_PAYMENT)
                            ? Permission.CAN_EDIT_SCHEDULED_PAYMENTS.IsAllowedForCurrentUser
                            : Permission.CAN_EDIT_SCHEDULED_INCOMINGS.IsAllowedForCurrentUser;
            }
        }
    }
}
