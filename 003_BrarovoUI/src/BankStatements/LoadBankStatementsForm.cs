/*
 * Reads a bank statement file into an editable grid of payment records, lets the user match each
 * payment to a counterparty, accounts, department and unpaid invoices, and sends the marked
 * records to the accounting service as bank transactions. Reading the file refills the shared
 * records list. Unpaid documents are then fetched per counterparty into two caches, and each
 * record's list of selectable documents is rebuilt from them. Cell edits, focus changes and the
 * popup menu keep the ReadyToLoad ticks, document selections and editor states consistent, with
 * IsCorrectBankStatementRecordData as the gate for loading. The Load button turns the Ready,
 * ticked records into transactions, splitting each payment over its chosen documents, sends them
 * in one call, then sets their statuses and refreshes the caches for the counterparties involved.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using log4net;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.BankStatements.LoadBankStatementModels;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.Controls.Completion;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Brarovo.UI.BankStatements
{
    /// <summary>
    /// Форма, предназначенная для загрузки банковской выписки в braratro
    /// </summary>
    public partial class LoadBankStatementsForm : XtraUserControl, ICheckForClose
    {
        /// <summary>
        /// Read once in the constructor from a server property. When false,
        /// RefreshAvailableUnpaidDocuments returns at once and the document column stays hidden, so
        /// no record ever gets documents to choose from.
        /// </summary>
        [Obsolete("Костыль для veldabexа! После оптимизации серверной части загрузки неоплаченных документов - удалить!")]
        private bool loadUnpaidDocumentsRequired;

        #region Properties

        /// <summary>
        /// Использовать даты документов как даты списания и поступления
        /// </summary>
        private bool UseDirectionDate
        {
            // Backed directly by the check box, so BankStatementsLoader gets whatever the box
            // shows at the moment the file is read. ApplySavedSettings sets it on start and
            // CheckForClose stores it.
            get => checkEditUseDirectionDate.Checked;
            set => checkEditUseDirectionDate.Checked = value;
        }

        #endregion

        /// <summary>
        /// Receives the exceptions caught in the two TryCreate methods, which otherwise report
        /// failure only through their return value.
        /// </summary>
        private readonly ILog log = LogManager.GetLogger(typeof(LoadBankStatementsForm));

        /// <summary>
        /// Список неоплаченных входящих документов для каждого из контрагентов.
        /// </summary>
        private readonly Dictionary<User, Dictionary<AbstractInvoiceDocument, DocumentPaymentInfo>> incomingUnpaidUserDocuments =
            new Dictionary<User, Dictionary<AbstractInvoiceDocument, DocumentPaymentInfo>>();

        /// <summary>
        /// Cписок неоплаченных исходящих документов для каждого из контрагентов.
        /// </summary>
        private readonly Dictionary<User, Dictionary<AbstractInvoiceDocument, DocumentPaymentInfo>> outgoingUnpaidUserDocuments =
            new Dictionary<User, Dictionary<AbstractInvoiceDocument, DocumentPaymentInfo>>();

        /// <summary>
        /// The list bound as the grid's data source. buttonGetData_Click clears and refills this
        /// same instance instead of replacing it, so the binding made in the constructor keeps
        /// working. barButtonLoadFromClosedPeriod_ItemClick walks it directly, while most other
        /// code reads the grid's rows through GetDataSource.
        /// </summary>
        private readonly IList<LoadBankStatementRecord> records = new List<LoadBankStatementRecord>();

        /// <summary>
        /// Builds the editors' item lists and completion models, subscribes to entity changes,
        /// binds records to the grid, asks the server whether unpaid documents are needed and
        /// finally restores the saved check box state.
        /// </summary>
        public LoadBankStatementsForm()
        {
            InitializeComponent();
            // In the designer the control stops after building its controls, so none of the
            // lookups, subscriptions or server calls below run there.
            if (VsHelper.IsDesigntime)
                return;

            // Each item maps a status value to a caption and an image index. The five file-level
            // error statuses share the undefined caption with image 0, Loaded uses image 1 and
            // LoadError image 2. The first item covers a null value and has no image.
            cmbStatus.Items.AddRange(new[] {
                new ImageComboBoxItem(string.Empty, null, -1),
                new ImageComboBoxItem(Resources.BankStatementUndefinedStatus, BankStatementRecordOperationStatus.InnDiffersFromCurrentDepartmentError, 0),
                new ImageComboBoxItem(Resources.BankStatementUndefinedStatus, BankStatementRecordOperationStatus.NoSuchJurPersonInCorporationError, 0),
                new ImageComboBoxItem(Resources.BankStatementUndefinedStatus, BankStatementRecordOperationStatus.PaymentDirectionUndefinedError, 0),
                new ImageComboBoxItem(Resources.BankStatementUndefinedStatus, BankStatementRecordOperationStatus.SingleDepartmentDateInCloserPeriodError, 0),
                new ImageComboBoxItem(Resources.BankStatementUndefinedStatus, BankStatementRecordOperationStatus.MultiDeaprtmentsDateInClosePeriodError, 0),
                new ImageComboBoxItem(Resources.BankStatementLoadedStatus, BankStatementRecordOperationStatus.Loaded, 1),
                new ImageComboBoxItem(Resources.BankStatementErrorStatus, BankStatementRecordOperationStatus.LoadError, 2)
            });

            // Prefills the path with the last file that was read without an exception.
            // buttonGetData_Click stores the path back only in that case.
            buttonEditFilePath.Text = Config.LoadBankStatementsLastFileName;
            gridBankStatments.SetDefaultCurrencyCaption(columnPaymentSum);
            // Department cells accept edits only in multi-department mode. IsEditableCell checks
            // the same flag again for the focused cell.
            columnDepartments.OptionsColumn.AllowEdit = MultiDepartments.Instance.IsMultiDepartmentMode;

            // The listeners refresh the editors' lists and clear or replace references to deleted
            // entities in the loaded records.
            SubscribeEntityListeners();

            // Added in the order Warning, Accept, Error, so the image indexes 0, 1 and 2 used by
            // the status items above resolve to these pictures.
            imageCollection.Images.AddRange(new[] { Brarovo.GuiCommon.Properties.Resources.Warning, Brarovo.GuiCommon.Properties.Resources.Accept, Brarovo.GuiCommon.Properties.Resources.Error });

            RefreshDepartmentList();
            RefreshConceptionsList();

            // The counterparty completion offers every counterparty kind, sorted on its first
            // column by CompareCounterparts. Higher user type values therefore come first, and
            // names are in ordinal order within each type.
            var antrCompletion = BrarovoCompletionModels.INSTANCE.CreateAnyCounteragent(true);
            antrCompletion.InitCustomString(string.Empty);
            antrCompletion.AddSorting(antrCompletion.Columns[0].Name, CompletionSortOrder.ASC, CompareCounterparts);
            completionInternalCounterparts.DataModel = antrCompletion;

            completionAccounts.DataModel = BrarovoCompletionModels.INSTANCE.CreateCustomTransactionAccount();
            // Adds a soft filter to the account completion whose predicate accepts only cash-type
            // accounts with an editable cash book.
            completionAccounts.DataModel.SoftFilters.Add(new CompletionDataFilter(
                new ToStringHandler(data => string.Empty),
                account => ((Account)account).Type == AccountType.CASH && ((Account)account).IsEditableCashBook));
            completionCorrAccounts.DataModel = BrarovoCompletionModels.INSTANCE.CreateBankStatementAccounts();
            completionCashFlowCategories.DataModel = BrarovoCompletionModels.INSTANCE.CreateCashFlowCategories();

			gridBankStatments.UpdateSettings();
            // When a column is switched on in the column chooser, Chooser_ColumnCountChanged puts
            // the visible columns back in designer order.
            gridBankStatments.Chooser.ColumnCountChanged += Chooser_ColumnCountChanged;
            // Must match the character cmbBraratroDocumentNumbers_CustomDisplayText uses to split
            // the combo's display text.
            cmbDocumentNumbers.SeparatorChar = ',';
            gridBankStatments.DataSource = records;
            /// Костыль для veldabexа! После оптимизации серверной части загрузки неоплаченных документов - удалить!
            loadUnpaidDocumentsRequired = IsLaodUnpaidDocumentsRequired();
            // Without unpaid documents there is nothing to pick, so the document column is shown
            // only when loadUnpaidDocumentsRequired is true.
            columnDocumentNumbers.Visible = loadUnpaidDocumentsRequired;
            // Restores the saved check box state last, once all controls exist.
            ApplySavedSettings();
        }

        #region Event handlers

        /// <summary>
        /// Detaches only the focused-record handler. The entity listeners and the other grid events
        /// stay attached.
        /// </summary>
        internal void UnSubscribeFromEvents()
        {
            gridViewControl.FocusedDataRecordChanged -= gridViewControl_FocusedDataRecordChanged;
        }

        //  Операция проверки данных на корректность формата
        internal static bool IsCorrectBankStatementRecordData(LoadBankStatementRecord record)
        {
            // A record may be ticked for loading only when all of these hold: it is Ready, it has
            // a counterparty or a correspondent account to post against, and it has a department
            // or at least one chosen document to take a department from. Example: a Ready record
            // with a correspondent account but no department and no documents fails the last
            // condition.
            return record != null
                   && record.Status == BankStatementRecordOperationStatus.Ready
                   && (record.BraratroCounterpart != null || record.CorrAccount != null)
                   && (record.Department != null || !record.IsNullOrEmptyBraratroDokumentList);
        }

        // Функция сортирует пользователей по критерию (Сначала компании/представительства, затем - Персоны).
        internal static int CompareCounterparts(User firstUser, User secondUser)
        {
            // Nulls sort first: null against null gives 0, and null against any user gives -1.
            // Non-null users compare by UserType in reverse, so the higher type value comes first,
            // then by NameLocal with an ordinal, case-sensitive comparison.
            if (firstUser == null)
            {
                if (secondUser == null)
                    return 0;
                return -1;
            }
            if (secondUser == null)
                return 1;
            var result = secondUser.UserType.CompareTo(firstUser.UserType);
            if (result == 0)
                result = string.Compare(firstUser.NameLocal, secondUser.NameLocal, StringComparison.Ordinal);
            return result;
        }

        /// <summary>
        /// A department is acceptable when the user's open-period date for it exists and the
        /// payment date is on or after that date. With an open period starting on the 10th, a
        /// payment on the 9th is rejected and one on the 10th is accepted. A null open-period date
        /// always rejects.
        /// </summary>
        internal static bool IsCorrectDepartmentForRecord(LoadBankStatementRecord record, DepartmentEntity department)
        {
            var paymentDate = record.PaymentDate;
            var openPeriodDate = ClosePeriodUtil.GetOpenPeriodDateForCurrentUser(department);
            if (openPeriodDate == null)
                return false;
            return paymentDate >= openPeriodDate;
        }

        #endregion

        #region Protected methods

        private void ApplySavedSettings()
        {
            // Loads the stored check box state, keyed by this type's name.
            var tabSettings = new TabSettingsPersister<bool>(GetType().Name, true);
            UseDirectionDate = tabSettings.LoadSettings();
        }

        /// <summary>
        /// Проверка возможности закрыть окно
        /// </summary>
        /// <returns></returns>
        public bool CheckForClose()
        {
            // Saves the check box state on every close attempt. The method never blocks closing.
            var tabSettings = new TabSettingsPersister<bool>(GetType().Name, false);
            tabSettings.SaveSettings(UseDirectionDate);
            return true;
        }

        /// <summary>
        /// Костыль для veldabexа!
        /// После оптимизации серверной части загрузки неоплаченных документов - удалить!
        /// </summary>
        /// <returns></returns>
        [Obsolete("Костыль для veldabexа! После оптимизации серверной части загрузки неоплаченных документов - удалить!")]
        private bool IsLaodUnpaidDocumentsRequired()
        {
            // The server property is parsed as a bool. A failed call or a text bool.TryParse
            // rejects falls back to true, so documents are loaded unless the server returns a
            // parsable false. Example: "False" gives false, while "yes" gives true. The ternary
            // applies to the whole && chain.
            var asyncCaller = new AsyncCallHelper<string>();
            var serviceMethodCall = ServiceClientFactory.BrarovoSetupService.GetServerProperty("bank-statements-unpaid-documents-required");
            bool isRequired;
            return asyncCaller.Call(serviceMethodCall)
                && bool.TryParse(asyncCaller.Value, out isRequired)
                ? isRequired : true;
        }

        /// <summary>
        /// Распределяет платежи по стратегии FIFO
        /// </summary>
        /// <param name="recordList">Список платежей</param>
        private void DistributePaymentsByFifo(IEnumerable<LoadBankStatementRecord> recordList)
        {
            // Payments are grouped by direction and then by counterparty, and records without a
            // counterparty are left untouched. Within a group, payments are taken oldest first,
            // and the documents are taken oldest first, each payment consuming documents until its
            // sum is used up.
            var recordListByType = recordList
                                .GroupBy(record => record.PaymentDirection)
                                .ToDictionary(gr => gr.Key, gr => gr.ToList());

            foreach (var recordsByTypePair in recordListByType)
            {
                //  Группируем по контрагенту
                var recordListByCounterpart = recordsByTypePair.Value
                    .Where(record => record.BraratroCounterpart != null)
                    .GroupBy(record => record.BraratroCounterpart)
                    .ToDictionary(gr => gr.Key, gr => gr.ToList());

                // The remaining amounts start from the SumToPay values in the earliest payment's
                // available list. That one dictionary is shared by all payments of the
                // counterparty, so an amount one payment consumes is no longer offered to the
                // next.
                foreach (var recordsByCounterparTypePair in recordListByCounterpart)
                {
                    //  Сортируем по дню
                    var recordListByDate = recordsByCounterparTypePair.Value
                        .OrderBy(record => record.PaymentDate);

                    //  Сортируем счета по дате
                    var documentList = recordListByDate.First().AvailableBraratroDocumentList
                        .OrderBy(document => document.Date)
                        .ToDictionary(document => document, document => document.SumToPay);

                    //  контрагентов без неоплаченных счетов пропускаем
                    if (documentList.IsEmpty())
                        continue;

                    foreach (var record in recordListByDate)
                    {
                        var value = record.PaymentSum;
                        var documents = new List<AbstractInvoiceDocumentWrapper>(0);
                        // Worked example: documents A with 100 and B with 80, then payments of 150
                        // and 40. The first payment takes A (150-100=50, A removed) and B
                        // (50-80=-30, B keeps 30) and gets [A, B]. The second takes B (40-30=10, B
                        // removed), the list is then empty, and it gets [B]. A leftover sum is not
                        // assigned to anything here.
                        while (value > 0 && documentList.Any())
                        {
                            var document = documentList.First();
                            //Ставим счет в заказ:
                            documents.Add(document.Key);
                            // Math.Abs is needed because documents offered to incoming payments
                            // carry negative SumToPay values (see
                            // RefreshUnpaidDocumentsForRecord). The stored remainder is always
                            // positive.
                            value -= Math.Abs(document.Value);
                            if (value >= 0)
                            {
                                //  Список неоплаченных документов
                                //  Если документ оплачивается полностью или больше, то удаляем документ из оплачиваемых
                                documentList.Remove(document.Key);
                            }
                            else
                            {
                                //  Занести в более ранний счет значение отличное от суммы счета
                                documentList[document.Key] = Math.Abs(value);
                            }
                        }
                        // Replaces any previous selection of this payment, including one made by
                        // hand. The list is empty when nothing was left for this payment.
                        record.BraratroDocumentList = documents;
                    }
                }
            }
        }

        /// <summary>
        /// Подписывает гриды на добавление и обновление истории
        /// </summary>
        private void SubscribeEntityListeners()
        {
            // Each listener refreshes the matching editor list and, on deletion, clears or
            // replaces references in the grid records (see the _Updated handlers).
            this.SubscribeEntityListener<DepartmentEntity>(Department_Updated);
            this.SubscribeEntityListener<Conception>(Conception_Updated);
            //  Контрагенты
            this.SubscribeEntityListener<User>(Counterpart_Updated);
            //  Счета
            this.SubscribeEntityListener<Account>(Account_Updated);
            //  Категории, влияющие на денежные потоки
            this.SubscribeEntityListener<CashFlowCategory>(CashFlowCategory_Updated);
        }

        /// <summary>
        /// Возвращает выделенную запись
        /// </summary>
        private LoadBankStatementRecord GetSelectedRecord()
        {
            // Returns the focused row, not the multi-selection. Callers check for null when no
            // data row has focus.
            return gridViewControl.GetFocusedRow<LoadBankStatementRecord>();
        }

        /// <summary>
        /// Возвращает выделенную колонку
        /// </summary>
        private BrarovoGridColumn GetSelectedColumn()
        {
            return (BrarovoGridColumn)gridViewControl.FocusedColumn;
        }

        /// <summary>
        /// Возвращает коллекцию записей
        /// </summary>
        private IEnumerable<LoadBankStatementRecord> GetDataSource()
        {
            return gridBankStatments.GetRows<LoadBankStatementRecord>(true);
        }

        /// <summary>
        /// Проверка возможности редакатировать ячейку
        /// </summary>
        private bool IsEditableCell()
        {
            // ShowingEditor uses this result to cancel the in-place editor. Records with an
            // undefined direction, one of the five file-level error statuses or the Loaded status
            // are read-only. Records not excluded here, such as Ready and LoadError, stay
            // editable, so a failed load can be corrected and retried.
            var currentRecord = GetSelectedRecord();
            if (currentRecord == null)
                return false;

            var currentColumn = GetSelectedColumn();
            if (currentColumn == null)
                return false;

            var isEditable = true;
            isEditable &= currentRecord.PaymentDirection != BankStatementRecordPaymentDirections.Undefined;
            isEditable &= currentRecord.Status != BankStatementRecordOperationStatus.InnDiffersFromCurrentDepartmentError;
            isEditable &= currentRecord.Status != BankStatementRecordOperationStatus.NoSuchJurPersonInCorporationError;
            isEditable &= currentRecord.Status != BankStatementRecordOperationStatus.PaymentDirectionUndefinedError;
            isEditable &= currentRecord.Status != BankStatementRecordOperationStatus.SingleDepartmentDateInCloserPeriodError;
            isEditable &= currentRecord.Status != BankStatementRecordOperationStatus.MultiDeaprtmentsDateInClosePeriodError;
            isEditable &= currentRecord.Status != BankStatementRecordOperationStatus.Loaded;

            // The tick can be edited only when the same data rules as
            // IsCorrectBankStatementRecordData hold: a counterparty or correspondent account, and
            // a department or a chosen document.
            if (currentColumn == columnReadyToLoad)
            {
                isEditable &= currentRecord.BraratroCounterpart != null || currentRecord.CorrAccount != null;
                isEditable &= currentRecord.Department != null || currentRecord.BraratroDocumentList.Any();
            }
            else if (currentColumn == columnDocumentNumbers)
            {
                // Documents belong to a counterparty, so without one there is nothing to choose.
                isEditable &= currentRecord.BraratroCounterpart != null;
            }
            else if (currentColumn == columnDepartments)
            {
                // A department can be set only while no documents are chosen, because otherwise
                // each transaction takes the department of its document. It also requires
                // multi-department mode.
                isEditable &= currentRecord.IsNullOrEmptyBraratroDokumentList;
                isEditable &= MultiDepartments.Instance.IsMultiDepartmentMode;
            }
            else if (currentColumn == columnAccount)
            {
                // The account column needs a department or chosen documents. An empty account is
                // later resolved per department through GetAccountByDepartment.
                isEditable &= currentRecord.BraratroDocumentList.Any() || currentRecord.Department != null;
            }

            return isEditable;
        }

        /// <summary>
        /// Открытие диалога выбора файла загрузки
        /// </summary>
        private void OpenFileDialog()
        {
            // The path box changes only when the user confirms the dialog. Cancelling keeps the
            // old path.
            if (openFileDialog.ShowDialog() == DialogResult.OK)
                buttonEditFilePath.Text = openFileDialog.FileName;
        }

        /// <summary>
        /// Обнавляет список подразделений
        /// </summary>
        private void RefreshDepartmentList()
        {
            // Clears first, so repeated refreshes from Department_Updated do not duplicate
            // entries. Only the working departments are offered.
            cmbDepartment.Items.Clear();
            //  Получаем список подразделений на которые у пользователя есть права
            cmbDepartment.Items.AddRange(MultiDepartments.Instance.WorkingDepartments.ToList());
        }

        /// <summary>
        /// Обнавляем koнцепции
        /// </summary>
        private void RefreshConceptionsList()
        {
            cmbConceptions.Items.Clear();
            // Only non-deleted conceptions are offered, sorted by the helper and added as a
            // read-only list.
            cmbConceptions.Items.AddRange(EntityManager.INSTANCE.GetAllNotDeleted<Conception>().OrderByNameLocalNoConceptionAware().ToList().AsReadOnly());
        }

        /// <summary>
        /// Обновление доступных для выбора контрагентов.
        /// </summary>
        private void RefreshCounterpartsList()
        {
            // Called from Counterpart_Updated so the completion reflects added, changed or deleted
            // counterparties.
            completionInternalCounterparts.UpdateDataSource();
        }

        /// <summary>
        /// Обновляет выплаты, проводимые с этой записи
        /// </summary>
        /// <param name="record">Запись</param>
        private void RefreshBraratroDocumentNumbers(LoadBankStatementRecord record = null)
        {
            // Without an argument, the focused record is used. One repository editor serves every
            // row of the document column, so its data source is swapped to the record's own list.
            // It becomes read-only when the record has no documents available.
            record = record ?? GetSelectedRecord();
            if (record == null)
                return;

            cmbDocumentNumbers.DataSource = record.AvailableBraratroDocumentList;
            cmbDocumentNumbers.ReadOnly = record.AvailableBraratroDocumentList.IsEmpty();
        }

        private void RefreshAccountsList()
        {
            // Called from Account_Updated together with RefreshCorrAccountsList, since a changed
            // account can appear in either column.
            completionAccounts.UpdateDataSource();
        }
        private void RefreshCorrAccountsList()
        {
            completionCorrAccounts.UpdateDataSource();
        }

        private void RefreshCashFlowCategoriesList()
        {
            completionCashFlowCategories.UpdateDataSource();
        }

        /// <summary>
        /// Попытка загрузки в базу braratro
        /// </summary>
        /// <param name="bankStatementList"></param>
        /// <returns></returns>
        private bool TryToLoadBankTransaction(List<BankStatementTransaction> bankStatementList)
        {
            // A null or empty list returns false without any call. Otherwise the whole batch goes
            // in one ImportBankStatements call, so the result applies to all of it together.
            if (bankStatementList == null || !bankStatementList.Any())
                return false;

            var serviceMethodCall = ServiceClientFactory.AccountingService.ImportBankStatements(bankStatementList);
            var resultHelper = new AsyncCallHelper();
            return resultHelper.Call(serviceMethodCall);
        }

        /// <summary>
        /// Получение списка информации загружаемых в braratro банковских транзакций
        /// </summary>
        /// <param name="recordList"></param>
        /// <returns></returns>
        private List<BankStatementTransaction> GetBankTransactionList(IEnumerable<LoadBankStatementRecord> recordList)
        {
            // One list is shared across all records, so FillRecordList can see how much of a
            // document earlier records in the same batch already pay. Records with an undefined
            // direction add nothing.
            var bankStatementTransactionList = new List<BankStatementTransaction>();

            foreach (var record in recordList.Where(record => record.PaymentDirection != BankStatementRecordPaymentDirections.Undefined))
            {
                FillRecordList(bankStatementTransactionList, record);
            }
            return bankStatementTransactionList;
        }

        /// <summary>
        /// Заполняет список транзакций для сохранения в базе.
        /// </summary>
        /// <param name="bankStatementTransactionList">Список транзакций для заполнения.</param>
        /// <param name="record">Запись на основе которой создаются транзакции.</param>
        private void FillRecordList(ICollection<BankStatementTransaction> bankStatementTransactionList, LoadBankStatementRecord record)
        {
            // Splits a payment over its chosen documents in list order, paying each at most what
            // is still open after the transactions already in the list. Example: sum 150; document
            // A has SumToPay 100, of which an earlier record covers 30; document B has 80. A gets
            // min(150, 70)=70, B gets min(80, 80)=80, the sum reaches 0 and the loop stops.
            var sum = record.PaymentSum;
            foreach (var document in record.BraratroDocumentList)
            {
                var documentTransactionsSum = bankStatementTransactionList.
                    Where(transaction => transaction.Record.DocumentId.GetValueOrDefault() == document.Document.Id).
                    Sum(transaction => transaction.Record.Sum.GetValueOrDefault());

                // Math.Max keeps the rest at zero when earlier transactions already exceed the
                // document's amount. Math.Abs handles documents with a negative SumToPay.
                var documentRest = Math.Max(0, Math.Abs(document.SumToPay) - documentTransactionsSum);
                var value = Math.Min(sum, documentRest);

                // Fully covered documents are skipped. If creating a transaction fails, sum stays
                // unchanged, so that amount falls to the remainder transaction below.
                if (value <= decimal.Zero || sum <= decimal.Zero)
                    continue;

                BankStatementTransaction transaction;
                if (TryCreateBankTransactionForDocument(record, document.Document, value, out transaction))
                {
                    bankStatementTransactionList.Add(transaction);

                    sum -= value;
                }
                if (sum == decimal.Zero)
                    break;
            }

            // Any amount not placed on a document becomes one transaction without a document; this
            // includes a payment with no documents at all. In the example above with sum 200, A
            // gets 70 and B gets 80, and the remaining 50 is loaded this way.
            BankStatementTransaction trans;
            //  счет не найден в AvailableBraratroDocumentList
            if (sum > 0 && TryCreateBankTransaction(record, sum, out trans))
                bankStatementTransactionList.Add(trans);
        }

        /// <summary>
        /// Заполняет запись транзакции информацией из Wrapped-документа
        /// </summary>
        /// <param name="record">Запись о транзакции</param>
        /// <param name="document">об оплаченных документах.</param>
        /// <param name="sum">Сумма для данной транзакции</param>
        /// <param name="transaction">Транзакция, загружаемая в базу braratro</param>
        private bool TryCreateBankTransactionForDocument(LoadBankStatementRecord record, AbstractInvoiceDocument document, decimal sum, out BankStatementTransaction transaction)
        {
            transaction = null;
            try
            {
                // Uses the document's own department, or the record's when no document is given.
                // The account falls back to the department's default for the payment direction.
                // Any exception, including a missing department, is logged and returned as false
                // with a null transaction.
                var department = document == null ? record.Department : LoadBankStatementsHelper.GetDepartmentByDocument(document);
                if (department == null)
                    throw new ArgumentNullException(nameof(department));

                var account = record.Account ?? LoadBankStatementsHelper.GetAccountByDepartment(department, record.PaymentDirection);
                transaction = new BankStatementTransaction(department, record.BraratroCounterpart, document, record.PaymentDate,
                    account, record.CorrAccount, sum, record.Comment, record.Conception, record.CashFlowCategory,
                    record.PaymentDirection == BankStatementRecordPaymentDirections.Incoming);
            }
            catch (Exception exc)
            {
                log.Error(exc);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Заполняет запись транзакции для документов не найденных в актуальных неоплаченных документов.
        /// </summary>
        /// <param name="record">Запись о транзакции</param>
        /// <param name="sum">Сумма для данной транзакции</param>
        /// <param name="transaction">Транзакция, загружаемая в базу braratro</param>
        private bool TryCreateBankTransaction(LoadBankStatementRecord record, decimal sum, out BankStatementTransaction transaction)
        {
            transaction = null;
            try
            {
                // Takes the department from the record, or else from the last chosen document.
                // With neither, the exception below is logged and false is returned, so this
                // remainder amount is not loaded.
                var department = record.Department;
                if (department == null)
                {
                    if (record.BraratroDocumentList.IsEmpty())
                        throw new ArgumentNullException();

                    //  если подразделение не задано, берем из документов (по последнему)
                    department = LoadBankStatementsHelper.GetDepartmentByDocument(record.BraratroDocumentList.Last().Document);
                    if (department == null)
                        throw new ArgumentNullException();
                }

                var account = record.Account ?? LoadBankStatementsHelper.GetAccountByDepartment(department, record.PaymentDirection);
                transaction = new BankStatementTransaction(department, record.BraratroCounterpart, null, record.PaymentDate,
                    account, record.CorrAccount, sum, record.Comment, record.Conception, record.CashFlowCategory,
                    record.PaymentDirection == BankStatementRecordPaymentDirections.Incoming);
            }
            catch (Exception exc)
            {
                log.Error(exc);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Приводит отображаемое значение для поля "Направление оплаты"
        /// </summary>
        /// <param name="value">Текущее значение направления оплаты</param>
        /// <returns></returns>
        private string GetCustomPaymentDirectionValue(object value)
        {
            // Null and Undefined both display as blank. A value outside the three known directions
            // falls back to its ToString name.
            if (value == null)
                return string.Empty;

            switch ((BankStatementRecordPaymentDirections)value)
            {
                case BankStatementRecordPaymentDirections.Incoming:
                    return Resources.PaymentIncoming;

                case BankStatementRecordPaymentDirections.Outgoing:
                    return Resources.PaymentOutgoing;

                case BankStatementRecordPaymentDirections.Undefined:
                    return string.Empty;

                default:
                    return value.ToString();
            }
        }

        private string GetToolTipText(LoadBankStatementRecord record)
        {
            if (record == null)
                return null;

            // Statuses are checked first, and the first match wins. A record with none of the
            // listed statuses, such as a Ready one, is then checked against the two rules that
            // also draw the exclamation icon in gridViewControl_CustomDrawCell. A complete Ready
            // record gets an empty string.
            var tooltipText = string.Empty;
            if (record.Status == BankStatementRecordOperationStatus.InnDiffersFromCurrentDepartmentError)
                tooltipText = string.Format(Resources.LoadBankStatementsForm_TaxpayerIdDiffersFromCurrentDepartments_tooltip, record.BraratroJurPersonTin);
            else if (record.Status == BankStatementRecordOperationStatus.NoSuchJurPersonInCorporationError)
                tooltipText = string.Format(Resources.LoadBankStatementsForm_NoTaxpayerIdInCorporation_tooltip, record.BraratroJurPersonTin);
            else if (record.Status == BankStatementRecordOperationStatus.PaymentDirectionUndefinedError)
                tooltipText = string.Format(Resources.LoadBankStatementsForm_UnableToDeterminePaymentDirection_tooltip, "ДатаПоступило=", "ДатаСписано=");
            else if (record.Status == BankStatementRecordOperationStatus.SingleDepartmentDateInCloserPeriodError)
            {
                DateTime? dateAfterClosedDay;
                // The helper's bool result is ignored; it is called only for the first open date
                // returned through the out parameter. If that date is null, string.Format shows it
                // as nothing.
                LoadBankStatementsHelper.IsRmsAndDateInClosedPeriod(record.PaymentDate, out dateAfterClosedDay);
                tooltipText = string.Format(Resources.LoadBankStatementsForm_SingleDepartmentDateIsInClosedPeriod_tooltip, record.PaymentDate.ToShortDateString(), dateAfterClosedDay?.ToShortDateString());
            }

            else if (record.Status == BankStatementRecordOperationStatus.MultiDeaprtmentsDateInClosePeriodError)
            {
                DateTime? dateAfterClosedDay;
                // Same as above, but the date comes from the check across all departments.
                LoadBankStatementsHelper.IsChainAndDateInClosedPeriodForAll(record.PaymentDate, out dateAfterClosedDay);
                tooltipText = string.Format(Resources.LoadBankStatementsForm_MultiDepartmentsDateIsInClosedPeriod_tooltip, record.PaymentDate.ToShortDateString(), dateAfterClosedDay?.ToShortDateString());
            }
            else if (record.Status == BankStatementRecordOperationStatus.Loaded)
                tooltipText = Resources.LoadBankStatementsCompleteToolTipText;
            else if (record.Status == BankStatementRecordOperationStatus.LoadError)
                tooltipText = Resources.LoadBankStatementsServerErrorToolTipText;
            else if ((record.BraratroCounterpart == null && record.CorrAccount == null) ||
                      (record.Department == null && record.IsNullOrEmptyBraratroDokumentList))
                tooltipText = Resources.LoadBankStatementsInvalidFieldToolTipText;

            return tooltipText;
        }

        /// <summary>
        /// Обновление списка актуальных неоплаченных документов.
        /// Если counteragents не задан, то обновляются неоплаченные документы сразу у всех контрагентов. 
        /// </summary>
        /// <returns></returns>
        private void RefreshAvailableUnpaidDocuments(ICollection<User> counteragents = null, DateTime? dateFrom = null)
        {
            // Documents are requested from dateFrom up to the server's maximum date, for every
            // department in the chain or single-department set. dateFrom defaults to that set's
            // open-period date and then to now.
            if (!loadUnpaidDocumentsRequired)
                return;

            var departments = MultiDepartments.Instance.ChainOrRmsDepartments.ToList();
            //  Получаем наблюдаемый диапозон
            var openPeriodDateByChain = ClosePeriodUtil.GetOpenPeriodDateForCurrentUser(departments);
            dateFrom = dateFrom ?? openPeriodDateByChain ?? DateTime.Now;
            var isAllCounteragentsMode = false;
            // With no counterparties given, both caches are rebuilt from scratch and every
            // suitable counterparty gets empty entries. A counterparty missing from the result
            // then reads as fetched with nothing unpaid, and RequestUnpaidDocumentsFromServer will
            // not ask for it again.
            if (counteragents == null)
            {
                isAllCounteragentsMode = true;
                counteragents = EntityManager.INSTANCE.GetAllNotDeleted<User>().Where(LoadBankStatementsHelper.IsSuitableCounterpartType).ToList();
            }

            var serviceMethodCall = ServiceClientFactory.UnpaidDocumentsService.GetAvailableUnpaidDocuments(
                    counteragents.ToHashSet(),
                    departments.ToHashSet(),
                    dateFrom,
                    DateTimeServerConstants.MAX_DATE.DateTime);

            var resultHelper = new AsyncCallHelper<Dictionary<User, Dictionary<AbstractInvoiceDocument, DocumentPaymentInfo>>>();
            // A failed call leaves both caches exactly as they were.
            if (!resultHelper.Call(serviceMethodCall))
                return;

            if (isAllCounteragentsMode)
            {
                incomingUnpaidUserDocuments.Clear();
                outgoingUnpaidUserDocuments.Clear();
                foreach (var user in counteragents)
                {
                    incomingUnpaidUserDocuments.Add(user, new Dictionary<AbstractInvoiceDocument, DocumentPaymentInfo>());
                    outgoingUnpaidUserDocuments.Add(user, new Dictionary<AbstractInvoiceDocument, DocumentPaymentInfo>());
                }
            }
            else
            {
                // A counterparty asked for and missing from the result has nothing unpaid left, so
                // its earlier entries go.
                foreach (var user in counteragents.Where(user => user != null))
                {
                    incomingUnpaidUserDocuments.Remove(user);
                    outgoingUnpaidUserDocuments.Remove(user);
                }
            }

            foreach (var resultDocument in resultHelper.Value)
            {
                var incomingDocuments = new Dictionary<AbstractInvoiceDocument, DocumentPaymentInfo>();
                var outgoingDocuments = new Dictionary<AbstractInvoiceDocument, DocumentPaymentInfo>();
                // Documents with nothing left to pay are dropped. Documents of any other type go
                // into neither cache.
                foreach (var docWithSum in resultDocument.Value.Where(docWithSum => docWithSum.Value.SumToPay != decimal.Zero))
                {
                    if (IsIncomingDocument(docWithSum.Key))
                        incomingDocuments.Add(docWithSum.Key, docWithSum.Value);
                    else if (IsOutgoingDocument(docWithSum.Key))
                        outgoingDocuments.Add(docWithSum.Key, docWithSum.Value);
                }
                // Both entries for a counterparty in the result are overwritten, even when a side
                // has no documents left.
                incomingUnpaidUserDocuments[resultDocument.Key] = incomingDocuments;
                outgoingUnpaidUserDocuments[resultDocument.Key] = outgoingDocuments;
            }
        }

        private bool IsIncomingDocument(AbstractInvoiceDocument document)
        {
            // Incoming invoices and services. RefreshUnpaidDocumentsForRecord offers these to
            // outgoing payments.
            return document.DocumentType.In(DocumentType.INCOMING_INVOICE, DocumentType.INCOMING_SERVICE);
        }

        private bool IsOutgoingDocument(AbstractInvoiceDocument document)
        {
            // Outgoing invoices and services. RefreshUnpaidDocumentsForRecord offers these to
            // incoming payments.
            return document.DocumentType.In(DocumentType.OUTGOING_INVOICE, DocumentType.OUTGOING_SERVICE);
        }

        private void RequestUnpaidDocumentsFromServer(LoadBankStatementRecord record)
        {
            // Fetches lazily. Only a counterparty absent from both caches triggers a server call,
            // so each counterparty is requested once until a partial refresh removes it again.
            if (record == null ||
                record.BraratroCounterpart == null)
                return;
            if (!outgoingUnpaidUserDocuments.ContainsKey(record.BraratroCounterpart) &&
                !incomingUnpaidUserDocuments.ContainsKey(record.BraratroCounterpart))
                RefreshAvailableUnpaidDocuments(new HashSet<User> { record.BraratroCounterpart });
        }

        /// <summary>
        /// Обновляет список неоплаченных документов для записи.
        /// </summary>
        private void RefreshUnpaidDocumentsForRecord(LoadBankStatementRecord record, bool updateUnpaidDocumentsIfEmpty = false)
        {
            // Rebuilds the record's offered documents from the caches and keeps the earlier
            // selections that are still offered, matched by equality with the previous wrappers.
            if (record == null)
                return;

            //Если ничего не менялось, оставляем выделенные строки.
            var oldSelectedDocument = new HashSet<object>(record.BraratroDocumentList);

            // Both lists are emptied first. A record without a counterparty, with an undefined
            // direction or with no cache entry therefore ends with nothing offered and nothing
            // chosen.
            record.AvailableBraratroDocumentList.Clear();
            record.BraratroDocumentList.Clear();

            if (record.BraratroCounterpart == null)
                return;

            Dictionary<AbstractInvoiceDocument, DocumentPaymentInfo> userDocuments;
            switch (record.PaymentDirection)
            {
                case BankStatementRecordPaymentDirections.Incoming:
                    // An incoming payment is matched against outgoing documents with a negative
                    // SumToPay. The removal is called on the dictionary held in
                    // outgoingUnpaidUserDocuments.
                    if (!outgoingUnpaidUserDocuments.TryGetValue(record.BraratroCounterpart, out userDocuments))
                        return;

                    userDocuments.Remove(pair => pair.Value.SumToPay >= decimal.Zero);
                    break;
                case BankStatementRecordPaymentDirections.Outgoing:
                    if (!incomingUnpaidUserDocuments.TryGetValue(record.BraratroCounterpart, out userDocuments))
                        return;

                    // An outgoing payment is matched against incoming documents with a positive
                    // SumToPay, again removing from the dictionary held in the cache.
                    userDocuments.Remove(pair => pair.Value.SumToPay <= decimal.Zero);
                    break;
                default:
                    return;
            }

            // A document is offered only if the payment date is on or after the open-period date
            // of the document's department; a null date rejects it, as in
            // IsCorrectDepartmentForRecord. The list is ordered with the newest DateIncoming
            // first.
            record.AvailableBraratroDocumentList = userDocuments.
                Where(pair =>
                {
                    var department = LoadBankStatementsHelper.GetDepartmentByDocument(pair.Key);
                    var recordPaymentDate = record.PaymentDate;
                    var openPeriodDate = ClosePeriodUtil.GetOpenPeriodDateForCurrentUser(department);
                    if (openPeriodDate == null)
                        return false;
                    return recordPaymentDate >= openPeriodDate;
                }).
                Select(pair => new AbstractInvoiceDocumentWrapper(pair.Key, pair.Value)).
                OrderByDescending(wrappedDocument => wrappedDocument.Document.DateIncoming).
                ToList();

            //Нечего сохранять.
            if(oldSelectedDocument.IsEmpty())
                return;

            //Приводим к прежнему состоянию.
             record.BraratroDocumentList = record.AvailableBraratroDocumentList.Where(document => oldSelectedDocument.Contains(document)).ToList();
        }

        /// <summary>
        /// Задать для выделенных записей(выплат) признак ReadyToLoad.
        /// </summary>
        private void SetReadyToLoadForSelectedRecords(bool isReady)
        {
            // Выбираем только корректные ряды для этого действия
            var recList = gridViewControl.GetSelectedRecords<LoadBankStatementRecord>().Where(IsCorrectBankStatementRecordData).ToArray();
            // Only selected records that pass IsCorrectBankStatementRecordData change, so
            // unticking also skips the incorrect ones. When none qualify, the grid is not
            // refreshed.
            if (recList.IsEmpty())
                return;

            recList.ForEach(operation => operation.ReadyToLoad = isReady);
            gridViewControl.RefreshData();
        }

        #endregion

        #region Event handlers

        /// <summary>
        /// Событие, возникающее при нажатие на кнопку загрузки из файла
        /// </summary>
        private void buttonGetData_Click(object sender, EventArgs e)
        {
            // Reading a statement needs at least one non-empty taxpayer number among the legal
            // persons. Which message appears depends on whether the application runs in
            // single-department mode.
            var notEmptyInns = LoadBankStatementsHelper.GetNotEmptyJurPersonTinCollection();
            if (notEmptyInns.IsEmpty())
            {
                //  Выводим сообщение об ошибке только если это не мульти-ресторан
                var message = MultiDepartments.Instance.IsRmsOrSingleDepartmentMode
                    ? Resources.LoadBankStatementsEmptyTinErrorMessage
                    : Resources.LoadBankStatementsEmptyTinMultyDepartmentErrorMessage;

                GuiUtil.ShowInfoMessage(this, message);
                return;
            }

            try
            {
                // The list bound to the grid is cleared and refilled in place. The loader reads
                // the file using the current check box state.
                this.records.Clear();
                records.AddRange(new BankStatementsLoader(buttonEditFilePath.Text, UseDirectionDate).GetPaymentDocuments());

                // Makes one request for all counterparties found in the file, then rebuilds each
                // record's offered documents from the caches.
                RefreshAvailableUnpaidDocuments(records.Select(record => record.BraratroCounterpart).ToHashSet());
                records.ForEach(record => RefreshUnpaidDocumentsForRecord(record, false));

                // Enables the Load button and saves the path only after the file has been read
                // without an exception.
                buttonLoad.Enabled = true;
                gridBankStatments.RefreshDataSource();
                // сохраняем путь к последнему загруженному файлу
                Config.LoadBankStatementsLastFileName = buttonEditFilePath.Text;
            }
            catch (BrarovoException exc)
            {
                // Only BrarovoException is handled here; other exceptions leave this method. For a
                // file format error, the line, and the tag and value when known, are appended on
                // separate lines. Any other BrarovoException moves focus to the path box instead.
                StringBuilder errorMessageBuilder = new StringBuilder(exc.Message);
                var loadException = exc as LoadBankStatementFileFormatException;
                if (loadException != null)
                {
                    errorMessageBuilder.AppendLine();
                    errorMessageBuilder.AppendFormat(Resources.BankStatementExceptionLineFormat, loadException.Line);

                    if (loadException.Tag != null)
                    {
                        errorMessageBuilder.AppendLine();
                        errorMessageBuilder.AppendFormat(Resources.LoadBankStatementsFormErrorFieldPrefix, loadException.Tag);
                    }

                    if (loadException.Value != null)
                    {
                        errorMessageBuilder.AppendLine();
                        errorMessageBuilder.AppendFormat(Resources.LoadBankStatementsFormErrorValuePrefix, loadException.Value);
                    }
                }
                else
                {
                    buttonEditFilePath.Focus();
                }
                GuiUtil.ShowInfoMessage(this, errorMessageBuilder.ToString());
            }
        }

        /// <summary>
        /// Событие срабатывающее при нажатии кнопки загрузки транзакций в braratro
        /// </summary>
        private void buttonLoadInBRARATRO_Click(object sender, EventArgs e)
        {
            // Two checks end with the same message: no rows at all, or no row that is both Ready
            // and ticked.
            var recordList = GetDataSource().ToList();
            if (recordList.IsEmpty())
            {
                GuiUtil.ShowInfoMessage(this, Resources.BankStatementsNoItemIsSelected);
                return;
            }

            var bankStatementList = recordList.Where(operation => operation.Status == BankStatementRecordOperationStatus.Ready && operation.ReadyToLoad).ToList();
            if (bankStatementList.Count == 0)
            {
                GuiUtil.ShowInfoMessage(this, Resources.BankStatementsNoItemIsSelected);
                return;
            }

            // If none of the chosen records produce a transaction, nothing is sent and an error is
            // shown instead.
            var bankTransactionList = GetBankTransactionList(bankStatementList);
            if (bankTransactionList.Count == 0)
            {
                GuiUtil.ShowErrorMessage(this, Resources.BankStatementsFailedCreateTransaction);
                return;
            }

            // The statuses below are set even on failure. Every record of the batch becomes Loaded
            // or LoadError together and is unticked; a LoadError record returns to Ready once
            // edited (see gridViewControl_CellValueChanged).
            var isLoaadingSucceeded = TryToLoadBankTransaction(bankTransactionList);
            //  Если не удалось выгрузить выплаты, выдаем сообщение
            if (!isLoaadingSucceeded)
                GuiUtil.ShowInfoMessage(this, Resources.LoadBankStatementsServerError);
            // Выплаты загружены в braratro. Снимаем выделения.
            bankStatementList.ForEach(operation =>
            {
                operation.ReadyToLoad = false;
                operation.Status = isLoaadingSucceeded ? BankStatementRecordOperationStatus.Loaded : BankStatementRecordOperationStatus.LoadError;
            });

            //  Обновляем неоплаченные документы.
            var newDocuments = bankStatementList.Select(operation => operation.BraratroCounterpart).Distinct().ToArray();
            // Caches are refreshed only for the counterparties in the batch. A counterparty
            // missing from the result is removed and is fetched again on demand.
            RefreshAvailableUnpaidDocuments(newDocuments);
            //  После удаления оплаченных документов, меняется состав доступных неоплаченных документов
            //  поэтому обновляем список у записей.
            recordList.Where(record => record.Status.In(BankStatementRecordOperationStatus.Ready, BankStatementRecordOperationStatus.LoadError))
                .ForEach(record => RefreshUnpaidDocumentsForRecord(record));
            gridBankStatments.RefreshDataSource();
        }

        /// <summary>
        /// Событие, возникающее при нажатии кнопки выбора файла загрузки
        /// </summary>
        private void buttonEditFilePath_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Opens the dialog in the folder of the current path, but only when that file exists.
            if (File.Exists(buttonEditFilePath.Text))
                openFileDialog.InitialDirectory = Path.GetDirectoryName(buttonEditFilePath.Text);

            OpenFileDialog();
        }

        /// <summary>
        /// Событие, возникающее при изминении текущей колонки
        /// </summary>
        private void gridViewControl_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            // Rebinds the shared document combo to the focused record on every column change.
            RefreshBraratroDocumentNumbers();

            var selectedRecord = GetSelectedRecord();
            if (selectedRecord == null ||
                !ReferenceEquals(e.FocusedColumn, columnDepartments))
                return;

            //  "Относить на подразделение" можно редактировать
            //  только если не выбран ни один счет в колонке "Документ"
            cmbDepartment.Enabled = selectedRecord.IsNullOrEmptyBraratroDokumentList;
        }

        /// <summary>
        /// Событие, возникающее при изминении текущей записи
        /// </summary>
        private void gridViewControl_FocusedDataRecordChanged(object sender, FocusedDataRecordChangedEventArgs e)
        {
            //  Обновление детального представления
            //  потенциальных счетов для привязки
            RefreshBraratroDocumentNumbers();

            // For records other than Ready and LoadError, the counterparty, comment, document,
            // cash flow, account, correspondent, conception and department editors are disabled.
            // For the other two statuses, the else branch leaves the department combo alone, so it
            // keeps the state set just above from the document selection.
            var selectedRecord = GetSelectedRecord();
            if (selectedRecord == null)
                return;

            cmbDepartment.Enabled = selectedRecord.IsNullOrEmptyBraratroDokumentList;
            if (selectedRecord.Status != BankStatementRecordOperationStatus.Ready &&
                selectedRecord.Status != BankStatementRecordOperationStatus.LoadError)
            {
                completionInternalCounterparts.Enabled = memoComment.Enabled = cmbDocumentNumbers.Enabled =
                    completionCashFlowCategories.Enabled = completionCorrAccounts.Enabled =
                    completionAccounts.Enabled = cmbConceptions.Enabled = cmbDepartment.Enabled = false;
            }
            else
            {
                completionInternalCounterparts.Enabled = memoComment.Enabled = cmbDocumentNumbers.Enabled =
                    completionCashFlowCategories.Enabled = completionCorrAccounts.Enabled =
                    completionAccounts.Enabled = cmbConceptions.Enabled = true;
            }
        }

        private void Department_Updated(DepartmentEntity sender, EntityEventType e)
        {
            // A deleted department is cleared from every record that uses it, and those records
            // are unticked because they may no longer pass IsCorrectBankStatementRecordData.
            var source = GetDataSource();
            if (source == null)
                return;

            RefreshDepartmentList();

            if (sender.Deleted)
            {
                foreach (var document in source.Where(document => sender.Equals(document.Department)))
                {
                    document.Department = null;
                    document.ReadyToLoad = false;
                }
                gridBankStatments.RefreshDataSource();
            }
        }

        private void Conception_Updated(Conception sender, EntityEventType e)
        {
            var source = GetDataSource();
            if (source == null)
                return;

            RefreshConceptionsList();

            if (sender.Deleted)
            {
                foreach (var document in source.Where(document => sender.Equals(document.Conception)))
                {
                    // Records whose conception was deleted fall back to the predefined
                    // no-conception entry rather than null.
                    document.Conception = EntityManager.INSTANCE.Get<Conception>(PredefinedGuids.NO_CONCEPTION.Id);
                }
                gridBankStatments.RefreshDataSource();
            }
        }

        private void Counterpart_Updated(User sender, EntityEventType e)
        {
            var source = GetDataSource();
            if (source == null || sender == null)
                return;

            RefreshCounterpartsList();

            if (sender.Deleted)
            {
                // Removing the counterparty also clears the chosen document ids and unticks the
                // record, since those documents belonged to that counterparty.
                foreach (var document in source.Where(document => sender.Equals(document.BraratroCounterpart)))
                {
                    document.BraratroCounterpart = null;
                    document.ReadyToLoad = false;
                    document.BraratroDocumentIds = null;
                }
                gridBankStatments.RefreshDataSource();
            }
        }

        private void Account_Updated(Account sender, EntityEventType e)
        {
            if (GetDataSource() == null)
                return;

            var source = GetDataSource().ToList();
            RefreshAccountsList();
            RefreshCorrAccountsList();

            // A deleted account is replaced by the chart's bank assets account in both the account
            // and the correspondent column.
            if (sender.Deleted)
            {
                foreach (var document in source.Where(document => sender.Equals(document.Account)))
                {
                    document.Account = CafeSetup.INSTANCE.ChartOfAccounts.BankAssets;
                }

                foreach (var document in source.Where(document => sender.Equals(document.CorrAccount)))
                {
                    document.CorrAccount = CafeSetup.INSTANCE.ChartOfAccounts.BankAssets;
                }
                gridBankStatments.RefreshDataSource();
            }
        }

        private void CashFlowCategory_Updated(CashFlowCategory sender, EntityEventType e)
        {
            var source = GetDataSource();
            if (source == null)
                return;

            RefreshCashFlowCategoriesList();

            // A deleted cash flow category is simply cleared, and ReadyToLoad is left as it was.
            if (sender.Deleted)
            {
                foreach (var document in source.Where(document => sender.Equals(document.CashFlowCategory)))
                {
                    document.CashFlowCategory = null;
                }
                gridBankStatments.RefreshDataSource();
            }
        }

        /// <summary>
        /// Событие, возникающее при изминении значения комбо бокса подразделений 
        /// </summary>
        private void cmbDepartment_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Runs before the new department is applied. A department whose open period starts
            // after the payment date is refused with a message, the change is cancelled and the
            // row is redrawn with its old value. Clearing the department, which gives a value that
            // is not a DepartmentEntity, is always allowed.
            var record = gridViewControl.GetRow<LoadBankStatementRecord>(gridViewControl.FocusedRowHandle);

            // проверка даты записи на возможность привязки к каждому из подразделений
            if (e.NewValue is DepartmentEntity department && !IsCorrectDepartmentForRecord(record, department))
            {
                GuiUtil.ShowInfoMessage(this, Resources.LoadBankStatementsOutsideOfThePeriodForDepartament);
                e.Cancel = true;
                gridViewControl.RefreshRow(gridViewControl.FocusedRowHandle);
            }
        }

        private void cmbDepartment_EditValueChanged(object sender, EventArgs e)
        {
            var selectedRecord = GetSelectedRecord();
            if (selectedRecord != null
                && sender is ComboBoxEdit departmentEdit)
            {
                // Choosing any department sets DisableAutocompleteDocuments, and clearing the
                // department resets it. The common update then runs.
                selectedRecord.DisableAutocompleteDocuments = departmentEdit.EditValue != null;
            }
            OnEditValueChanged(sender, e);
        }

        private void gridViewControl_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            var record = gridViewControl.GetRow<LoadBankStatementRecord>(e.RowHandle);
            if (record != null)
            {
                // Editing a failed record makes it Ready again so it can be retried. ReadyToLoad
                // is combined with &=, so an edit can untick a record that no longer passes the
                // rules but never ticks one.
                if (record.Status == BankStatementRecordOperationStatus.LoadError)
                    record.Status = BankStatementRecordOperationStatus.Ready;
                record.ReadyToLoad &= IsCorrectBankStatementRecordData(record);
            }
        }

        /// <summary>
        /// Кастомизация вывода для списка неоплаченных документов 
        /// </summary>
        private void cmbBraratroDocumentNumbers_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            // Shortens the combo's comma-joined titles to their numbers. Each part yields the
            // first run of word characters, slashes and hyphens after a "№" sign and optional
            // spaces; parts without such a run are dropped. Example: "Invoice № 12/A-3 of ..."
            // gives "12/A-3".
            if (e.DisplayText.IsNullOrEmpty())
                return;
            var documents = e.DisplayText.Split(cmbDocumentNumbers.SeparatorChar);
            var numbersList = new List<string>();
            foreach (var document in documents)
            {
                var number = Regex.Matches(document, @"(?<=№ *)[\w/-]+")
                    .Cast<Match>()
                    .Select(num => num.Value.Trim(' ', '№'))
                    .FirstOrDefault();

                if (number != null)
                    numbersList.Add(number);
            }

            e.DisplayText = string.Join(", ", numbersList);
        }

        private void cmbBraratroDocumentNumbers_EditValueChanged(object sender, EventArgs e)
        {
            var selectedRecord = GetSelectedRecord();
            if (selectedRecord == null)
                return;

            // The checked values are each item's DocumentId, per the combo's ValueMember, so they
            // are cast to Guid. The record's selection is then rebuilt in the order of the bound
            // document list.
            var checkedItems = new HashSet<Guid>(cmbDocumentNumbers.Items.GetCheckedValues().Cast<Guid>());

            var suitableDocuments = cmbDocumentNumbers.DataSource as IEnumerable<AbstractInvoiceDocumentWrapper>;
            if (suitableDocuments == null)
                return;

            //  После изменения выбранных документов, обнавляем коллекцию зачисляемых кредитов
            selectedRecord.BraratroDocumentList = suitableDocuments.Where(document => checkedItems.Contains(document.DocumentId)).ToList();
            //  Эмитируем изминения для списка документов
            gridViewControl.PostEditor();
        }

        /// <summary>
        /// Several in-grid editors share this handler. Posting first writes the new value into the
        /// record, so the lazy fetch and the document rebuild use the counterparty just chosen.
        /// </summary>
        private void OnEditValueChanged(object sender, EventArgs e)
        {
            gridViewControl.PostEditor();
            var selectedRecord = GetSelectedRecord();
            RequestUnpaidDocumentsFromServer(selectedRecord);
            RefreshUnpaidDocumentsForRecord(selectedRecord, true);
        }

        /// <summary>
        /// Задает возможность редактирования конкретной ячейки
        /// </summary>
        private void gridViewControl_ShowingEditor(object sender, CancelEventArgs e)
        {
            // Cancels the in-place editor whenever IsEditableCell rejects the focused cell.
            e.Cancel = !IsEditableCell();
        }

        /// <summary>
        /// Задает цвет выплаты в зависимости от ее загруженности
        /// </summary>
        private void gridViewControl_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var record = gridViewControl.GetRow<LoadBankStatementRecord>(e.RowHandle);
            if (record == null)
                return;

            // Rows with file-level errors are grayed and Loaded rows get green text. Ready and
            // LoadError rows keep the default colors.
            switch (record.Status)
            {
                case BankStatementRecordOperationStatus.InnDiffersFromCurrentDepartmentError:
                case BankStatementRecordOperationStatus.NoSuchJurPersonInCorporationError:
                case BankStatementRecordOperationStatus.PaymentDirectionUndefinedError:
                case BankStatementRecordOperationStatus.SingleDepartmentDateInCloserPeriodError:
                case BankStatementRecordOperationStatus.MultiDeaprtmentsDateInClosePeriodError:
                    e.Appearance.ForeColor = BankStatementsAppearanceConstants.ColorGrayText;
                    e.Appearance.BackColor = BankStatementsAppearanceConstants.ColorGrayBackColor;
                    break;

                case BankStatementRecordOperationStatus.Loaded:
                    e.Appearance.ForeColor = BankStatementsAppearanceConstants.ColorGreenText;
                    break;
            }
            // A counterparty that is not visible gets the invisible-supplier look, in its own cell
            // only.
            if (e.Column == columnInternalCounterpart && record.BraratroCounterpart != null && !record.BraratroCounterpart.IsVisible())
                e.Appearance.SetInvisibleSupplier();
        }

        private void gridViewControl_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            var record = gridViewControl.GetRow<LoadBankStatementRecord>(e.RowHandle);
            if (record == null)
                return;

            // Only the display text changes here; the cell values stay as they are.
            if (e.Column == columnPaymentDirection)
                e.DisplayText = GetCustomPaymentDirectionValue(e.CellValue);

            if (e.Column == columnDocumentNumbers)
            {
                if (record.BraratroDocumentList.IsEmpty())
                    e.DisplayText = string.Empty;
                else
                {
                    var documentNumber = record.BraratroDocumentList.Select(document => document.Number);
                    e.DisplayText = string.Join(", ", documentNumber);
                }
            }

            // Empty department or account cells show the by-selected-documents caption when
            // documents are chosen.
            if (e.Column.In(columnDepartments, columnAccount) && e.CellValue == null)
                e.DisplayText = record.IsNullOrEmptyBraratroDokumentList ? string.Empty : Resources.BySelectedDocs;

            // Problem cells of Ready records get an exclamation icon. The counterparty and
            // correspondent columns get it when both values are missing, and the department and
            // document columns when both are missing.
            bool hasProblems = record.Status == BankStatementRecordOperationStatus.Ready && // только для выплат, которые не менеджер отказался записывать
                 ((record.BraratroCounterpart == null && record.CorrAccount == null && e.Column.In(columnInternalCounterpart, columnCorrAccount)) 
                || (record.Department == null && record.IsNullOrEmptyBraratroDokumentList && e.Column.In(columnDepartments, columnDocumentNumbers)));
            if (hasProblems)
            {
                e.Graphics.DrawImage(Brarovo.GuiCommon.Properties.Resources.Exclamation, e.Bounds.X, e.Bounds.Y);
                // Marking the event handled skips the default drawing of the cell, so only the
                // icon appears.
                e.Handled = true;
            }
        }

        private void toolTipController_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // Only data cells get a tooltip, and every cell of a row shows the same text from
            // GetToolTipText.
            GridHitInfo hitInfo = gridViewControl.CalcHitInfo(e.ControlMousePosition);
            if (hitInfo.HitTest != GridHitTest.RowCell)
                return;

            var record = gridViewControl.GetRow<LoadBankStatementRecord>(hitInfo.RowHandle);

            e.Info = new DevExpress.Utils.ToolTipControlInfo(new CellToolTipInfo(hitInfo.RowHandle, hitInfo.Column, "cell"), GetToolTipText(record));
        }

        private void cmbDepartment_DrawItem(object sender, ListBoxDrawItemEventArgs e)
        {
            // Grays the departments the focused record cannot use for its payment date. They can
            // still be picked in the list and are refused in cmbDepartment_EditValueChanging.
            var currentRecord = GetSelectedRecord();
            if (currentRecord == null ||
                IsCorrectDepartmentForRecord(currentRecord, (DepartmentEntity)e.Item))
                return;

            e.Appearance.ForeColor = BankStatementsAppearanceConstants.ColorGrayText;
        }

        private void Chooser_ColumnCountChanged(object sender, EventArgs e)
        {
            // Acts only when a column was switched on. Every visible column's VisibleIndex is
            // reset to its position in the Columns collection, so a column shown again returns to
            // its designer place; a column at collection index 5 gets VisibleIndex 5.
            var menuItem = sender as ToolStripMenuItem;
            if (menuItem == null || !menuItem.Checked)
                return;
            gridViewControl.Columns
                .Where(column => column.Visible)
                .ForEach(column => column.VisibleIndex = gridViewControl.Columns.IndexOf(column));
        }

        private void gridViewControl_KeyDown(object sender, KeyEventArgs e)
        {
            // Space toggles the ticks of the selected records that pass the rules: if all are
            // ticked they are all cleared, otherwise all are ticked. Example: three such records,
            // two of them ticked, become three ticked. Other keys, or a selection with no such
            // record, reach the grid as usual.
            var selectedRecord = gridViewControl.GetSelectedRecords<LoadBankStatementRecord>().Where(IsCorrectBankStatementRecordData).ToList();
            if (e.KeyCode != Keys.Space || !selectedRecord.Any())
                return;

            var isSelected = selectedRecord.All(operation => operation.ReadyToLoad);
            selectedRecord.ForEach(operation => operation.ReadyToLoad = !isSelected);
            gridViewControl.RefreshData();
            e.Handled = true;
        }

        /// <summary>
        /// Отметить загрузку выделенных записей
        /// </summary>
        private void barButtonItemCheckLoad_ItemClick(object sender, ItemClickEventArgs e)
        {
            SetReadyToLoadForSelectedRecords(true);
        }

        /// <summary>
        /// Снять отметку загрузки с выделенных записей
        /// </summary>
        private void barButtonItemUncheckLoad_ItemClick(object sender, ItemClickEventArgs e)
        {
            SetReadyToLoadForSelectedRecords(false);
        }

        /// <summary>
        /// Редактировать параметры для текущих выбранных строк.
        /// </summary>
        private void barButtonEditCommonParams_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only the Ready records of the selection go to the editor. The grid is refreshed only
            // when the dialog returns OK.
            using (var form = new LoadBankStatementOperationEditorForm(gridViewControl.GetSelectedRecords<LoadBankStatementRecord>().Where(operation => operation.Status == BankStatementRecordOperationStatus.Ready)))
            {
                if (form.ShowDialog() == DialogResult.OK)
                    gridViewControl.RefreshData();
            }
        }

        /// <summary>
        /// Refetches unpaid documents from the server's minimum date for the counterparties of the
        /// selected Ready rows. It then rebuilds the offered documents of every loaded record with
        /// one of those counterparties, whether selected or not.
        /// </summary>
        private void barButtonLoadFromClosedPeriod_ItemClick(object sender, ItemClickEventArgs e)
        {
            //  Перегружаем неоплаченные документы из закрытых периодов
            //  для выбранных контрагентов
            var selectedRows = gridViewControl.GetSelectedRecords<LoadBankStatementRecord>().Where(operation => operation.Status == BankStatementRecordOperationStatus.Ready && operation.BraratroCounterpart != null);
            var counterparts = selectedRows.Select(operation => operation.BraratroCounterpart).Distinct().ToArray();
            RefreshAvailableUnpaidDocuments(counterparts, DateTimeServerConstants.MIN_DATE.DateTime);

            foreach (var counterpart in counterparts)
                records.Where(operation => Equals(operation.BraratroCounterpart, counterpart))
                    .ForEach(record => RefreshUnpaidDocumentsForRecord(record));
        }

        private void barButtonDistribute_ItemClick(object sender, ItemClickEventArgs e)
        {
            // FIFO distribution covers only the selected Ready rows and overwrites their chosen
            // documents.
            var selectedRows = gridViewControl.GetSelectedRecords<LoadBankStatementRecord>().Where(operation => operation.Status == BankStatementRecordOperationStatus.Ready);
            DistributePaymentsByFifo(selectedRows);
            gridViewControl.RefreshData();
        }

        private void gridViewControl_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Выбираем только корректные ряды для этого действия
            var recList = gridViewControl.GetSelectedRecords<LoadBankStatementRecord>().Where(operation => operation.Status == BankStatementRecordOperationStatus.Ready).ToList();
            // The menu appears only over a data row when at least one Ready record is selected.
            // Each item is enabled only if it would change something for those records.
            if (!gridViewControl.IsValidDataRow(e.HitInfo.RowHandle) || !recList.Any())
                return;

            //  "Перегрузить счета из закрытого периода" будет активно если у корректных записей выбран контрагент.
            barButtonLoadFromClosedPeriod.Enabled = recList.Any(operation => operation.BraratroCounterpart != null);
            barButtonDistribute.Enabled = recList.Any(operation => operation.AvailableBraratroDocumentList.Any());
            barButtonItemCheckLoad.Enabled = recList.Any(record => !record.ReadyToLoad && IsCorrectBankStatementRecordData(record));
            barButtonItemUncheckLoad.Enabled = recList.Any(record => record.ReadyToLoad && IsCorrectBankStatementRecordData(record));

            popupMenu.ShowPopup(Control.MousePosition);
        }

        #endregion
    }
}
