/*
 * Forms the base of all cash book views. It builds the shared column objects and holds the lists
 * that subclasses fill with visible columns, searched columns, context menu items and group
 * actions. It declares GetData and SetData, through which each subclass maps columns to
 * AccountRegisterRecord properties. Columns are identified by object reference, so getters such as
 * GetDebitColumn let callers compare a column against this view's instances. It also deletes
 * selected records after a confirmation dialog and, when the invoker is a CashBook, reloads it and
 * restores the focused row.
 */
using System;
using System.Collections.Generic;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.Data;
using static Brarovo.Data.Store;
using System.Windows.Forms;
using System.Linq;
using Brarovo.UI.Properties;
using Brarovo.UI.Common.Controls.Completion;


namespace Brarovo.UI.CashBookViewModes
{
    /// <summary>
    ///  CashBook -> CashBookView(abstract):
    ///                                      - CashBookDefaultView
    ///                                      - CashBookExtendedView
    ///                                      - CashBookUserDetailsView
    ///
    /// CashBookView - абстрактный класс, предоставляющий набор столбцов для конретного CashBook-а.
    /// Наследники конкретизируют столбы формата.
    /// </summary>
    public abstract class CashBookView
    {
        #region Data

        /// <summary>
        /// Дата суммы по счету.
        /// </summary>
        protected CashBookViewColumn date;

        /// <summary>
        /// Дата суммы по счету2.
        /// </summary>
        protected CashBookViewColumn dateSecondary;

        /// <summary>
        /// Название представления.
        /// </summary>
        protected string name = "";

        /// <summary>
        /// Тип операции.
        /// </summary>
        protected CashBookViewColumn type;

        /// <summary>
        /// Короткое название типа операции.
        /// </summary>
        protected CashBookViewColumn typeShortName;

        /// <summary>
        /// Комментарий.
        /// </summary>
        protected CashBookViewColumn comment;

        /// <summary>
        /// Столбец суммы для приходной суммы.
        /// </summary>
        protected CashBookViewColumn debit;

        /// <summary>
        /// Столбец суммы для расходной суммы.
        /// </summary>
        protected CashBookViewColumn credit;

        /// <summary>
        /// Столбец заведения.
        /// </summary>
        protected CashBookViewColumn department;

        /// <summary>
        /// Юр лицо
        /// </summary>
        protected CashBookViewColumn jurPerson;

        /// <summary>
        /// Subclasses create these items and add them to ContextMenuItems; CashBookUserDetailsView
        /// assigns menuItemDelete.
        /// </summary>
        protected CashBookContextMenuItem menuItemDelete;
        protected CashBookContextMenuItem menuItemShowSecondTransaction;
        protected CashBookContextMenuItem menuItemShowIncomingInvoice;
        protected CashBookContextMenuItem menuItemShowOutgoingInvoice;
        protected CashBookContextMenuItem menuItemShowInventory;
        protected CashBookContextMenuItem menuItemShowWriteoffDocument;

        /// <summary>
        /// Коллекция столбцов доступных для просмотра в текущем представлении.
        /// </summary>
        protected IList<CashBookViewColumn> columns = new List<CashBookViewColumn>();

        /// <summary>
        /// Коллекция действий по удалению строки из отчета и т.д.
        /// </summary>
        protected IList<CashBookContextMenuItem> contextMenuItems = new List<CashBookContextMenuItem>();

        /// <summary>
        /// Коллекция действий применяющихся при множественном выделении строк.
        /// </summary>
        protected IList<CashBookGlobalAction> globalActions = new List<CashBookGlobalAction>();

        /// <summary>
        /// Коллекция столбцов по значениям которых производится поиск.
        /// </summary>
        protected IList<CashBookViewColumn> columnsSearched = new List<CashBookViewColumn>();

        protected DateTime viewTo;

        // Модель для выбора заведения
        protected ICompletionDataModel departmentCompletion;

        // Модель для выбора приходного счёта
        protected AccountCompletionModel accountCompletion;

        /// <summary>
        /// Set through SetTargetAccount, which then calls OnSetTargetAccount.
        /// </summary>
        protected Account targetAccount;

        /// <summary>
        /// Filled in the constructor with date, dateSecondary, comment and department, and queried
        /// by IsSymmetricallyModifiedColumn. Readonly fixes only the set instance, so subclasses
        /// can still add members.
        /// </summary>
        protected readonly HashSet<CashBookViewColumn> symmetricallyModifiedColumns = new HashSet<CashBookViewColumn>();

        #endregion

        /// <summary>
        /// Creates every shared column but adds none to columns, so each subclass decides which
        /// columns appear and in what order.
        /// </summary>
        protected CashBookView(ICompletionDataModel departmentCompletionDataModel)
        {
            // One mask object per kind is shared between columns; for example, date and
            // dateSecondary both get dateMask.
            var dateMask = MaskHelper.CreateDateMask();
            var emptyMask = MaskHelper.CreateEmptyMask();
            var moneyMask = MaskHelper.CreateMoneyMask();

            accountCompletion = BrarovoCompletionModels.INSTANCE.CreateCustomTransactionAccount();
            // The account completion model is filtered to accounts with IsEditableCashBook set.
            accountCompletion.AddSoftFilter("", a => a.IsEditableCashBook);

            departmentCompletion = departmentCompletionDataModel;

            date = new CashBookViewColumn(Properties.Resources.CashBookViewDate,
                DevExpress.Data.UnboundColumnType.DateTime,
                dateMask,
                null, true, 80);

            dateSecondary = new CashBookViewColumn(Properties.Resources.CashBookViewDateSecondary,
                DevExpress.Data.UnboundColumnType.DateTime,
                dateMask,
                null, true, 90);

            // The type column gets NullText from the CUSTOM transaction type and is created with
            // Visible false. typeShortName shares its caption and shows Type.LocalShortName.
            type = new CashBookViewColumn(Properties.Resources.CashBookViewType,
                DevExpress.Data.UnboundColumnType.Object,
                emptyMask, null, false, 50, "Type");
            type.NullText = TransactionType.CUSTOM.ToString();
            type.Visible = false;

            typeShortName = new CashBookViewColumn(Properties.Resources.CashBookViewType,
                DevExpress.Data.UnboundColumnType.String,
                emptyMask, null, false, 50, "ShortType");

            comment = new CashBookViewColumn(Properties.Resources.CashBookViewComment,
                DevExpress.Data.UnboundColumnType.String,
                emptyMask, null, true, 200, "Comment");
            comment.FieldNameOverridingEditability = "Comment";

            debit = new CashBookViewColumn(Properties.Resources.CashBookViewDebit,
                DevExpress.Data.UnboundColumnType.Decimal,
                moneyMask, null, true, 90);

            credit = new CashBookViewColumn(Properties.Resources.CashBookViewCredit,
                DevExpress.Data.UnboundColumnType.Decimal,
                moneyMask, null, true, 90);

            // Department uses the completion model passed in by the caller. jurPerson gets a fresh
            // model from CreateJurPersonsWithBlank.
            department = new CashBookViewColumn(Properties.Resources.CashBookViewDepartment,
                DevExpress.Data.UnboundColumnType.Object,
                emptyMask, departmentCompletion, true, 100, "Department");

            jurPerson = new CashBookViewColumn(Properties.Resources.CashBookViewJurPerson,
                DevExpress.Data.UnboundColumnType.Object,
                emptyMask,
                BrarovoCompletionModels.INSTANCE.CreateJurPersonsWithBlank(), false);

            // столбцы даты, комментария и заведения изменяются симметрично
            symmetricallyModifiedColumns.Add(date);
            symmetricallyModifiedColumns.Add(dateSecondary);
            symmetricallyModifiedColumns.Add(this.comment);
            this.symmetricallyModifiedColumns.Add(this.department);
        }

        /// <summary>
        /// Удаление записей.
        /// </summary>
        /// <param name="records">Удаляемые записи.</param>
        /// <param name="invoker"></param>
        public void DeleteRecords(IEnumerable<AccountRegisterRecord> records, object invoker)
        {
            // Invoker may be any object. The CashBook-specific steps run only when it is a
            // CashBook, and it is passed to the dialog as owner only when it implements
            // IWin32Window.
            var cashBook = invoker as CashBook;
            if (cashBook != null)
            {
                cashBook.StoreFocusPosition(true);
            }
            // The records are materialized once, so the count check and the id selection see the
            // same set. With more than one record, the plural message is shown.
            AccountRegisterRecord[] recordsArr = records.ToArray();
            if (GuiUtil.ShowConfirmationDialog(invoker as IWin32Window,
                (recordsArr.Count() > 1) ? Resources.CashBookViewRemoveTransactionsMessage : Resources.CashBookViewRemoveTransactionMessage,
                Resources.WarningMessageCaption,
                Resources.ContinueOperationActionCaption) != DialogResult.Yes)
            {
                // Declining leaves the records and the CashBook untouched, and the focus position
                // stored above is not restored.
                return;
            }
            // Only records that are not Created and are Editable are sent. A null Id becomes
            // Guid.Empty, and duplicate ids are removed. Example: rows A and B with id1 plus row C
            // with id2 and Created set yield just {id1}.
            IEnumerable<Guid> ids = recordsArr.Where(
                                        record => !record.Created && record.Editable)
                                    .Select(record => record.Id.GetValueOrDefault())
                                    .Distinct();
            var accountService = ServiceClientFactory.AccountingService.DeleteRegisterRecords(
                                    new HashSet<Guid>(ids));
            // The service is called even when no id survives the filter. The CashBook is refreshed
            // only if the call reports success.
            var helper = new AsyncCallHelper();
            if (helper.Call(accountService))
            {
                if (cashBook == null)
                {
                    return;
                }
                cashBook.ReloadCashBook();
                cashBook.RestoreFocusPosition();
                cashBook.SaveEnabled();
            }
        }

        /// <summary>
        /// These properties return the live lists, so callers that add to them change this view.
        /// </summary>
        public IList<CashBookViewColumn> Columns { get { return columns; } }

        public IList<CashBookContextMenuItem> ContextMenuItems { get { return contextMenuItems; } }

        public IList<CashBookGlobalAction> GlobalActions { get { return globalActions; } }

        public IList<CashBookViewColumn> ColumnsSearched { get { return columnsSearched; } }

        /// <summary>
        /// Обновляет DataGrid в соответствии с представлением.
        /// </summary>
        public void RefreshGrid()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Возвращает значение столбца для отображения в таблице.
        /// </summary>
        /// <param name="record">Запись для которой необходимо вернуть значение.</param>
        /// <param name="column">Столбец для которого необходимо вернуть значение.</param>
        /// <returns>Значение для отображения.</returns>
        public abstract object GetData(AccountRegisterRecord record, CashBookViewColumn column);

        /// <summary>
        /// У записи вызывает сеттер для свойсвта, отвечаюшего за указанный столбец.
        /// </summary>
        /// <param name="record">Запись, у которой вызывается сеттер.</param>
        /// <param name="column">Столбец, описывающий свойство записи.</param>
        /// <param name="value">Значение, которое необходимо установить.</param>
        public abstract void SetData(AccountRegisterRecord record, CashBookViewColumn column, object value);

        /// <summary>
        /// Debit sets ToFlag to true and credit sets it to false; any other column leaves the
        /// record as it was.
        /// </summary>
        public void SetToFlag(CashBookViewColumn column, AccountRegisterRecord record)
        {
            if (column == debit)
            {
                record.ToFlag = true;
            }
            else if (column == credit)
            {
                record.ToFlag = false;
            }
        }

        /// <summary>
        /// These getters expose the column instances so callers can compare by reference with the
        /// columns that GetData and SetData switch on.
        /// </summary>
        public CashBookViewColumn GetDateColumn()
        {
            return date;
        }

        public CashBookViewColumn GetDateSecondaryColumn()
        {
            return dateSecondary;
        }

        public CashBookViewColumn GetTransactionTypeShortNameColumn()
        {
            return typeShortName;
        }

        public CashBookViewColumn GetTransactionTypeColumn()
        {
            return type;
        }

        public CashBookViewColumn GetCommentColumn()
        {
            return comment;
        }

        public CashBookViewColumn GetDebitColumn()
        {
            return debit;
        }

        public CashBookViewColumn GetCreditColumn()
        {
            return credit;
        }

        public CashBookViewColumn GetDepartmentColumn()
        {
            return department;
        }

        public void SetName(string name)
        {
            this.name = name;
        }

        /// <summary>
        /// The field is assigned before the hook runs, so an override of OnSetTargetAccount sees
        /// the new account.
        /// </summary>
        public void SetTargetAccount(Account targetAccount)
        {
            this.targetAccount = targetAccount;
            OnSetTargetAccount();
        }

        /// <summary>
        /// Empty by default; subclasses override it to react to a new target account.
        /// </summary>
        protected virtual void OnSetTargetAccount()
        {
        }

        /// <summary>
        /// Returns true only for the exact column instances registered in
        /// symmetricallyModifiedColumns.
        /// </summary>
        public bool IsSymmetricallyModifiedColumn(CashBookViewColumn column)
        {
            return this.symmetricallyModifiedColumns.Contains(column);
        }

        /// <summary>
        /// Returns the name given by SetName, or an empty string if SetName was never called.
        /// </summary>
        public override string ToString()
        {
            return name;
        }
    }
}
