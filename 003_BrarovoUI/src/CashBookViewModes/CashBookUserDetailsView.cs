/*
 * Provides a narrower cash book view built directly on CashBookView: dates, transaction type,
 * penalty-or-bonus type, comment and the two sum columns, plus department in chain configurations.
 * The constructor picks which of the base view's prebuilt columns appear and which are searched.
 * It also adds its own penalty-or-bonus column and registers two context menu items that act on
 * the CashBook passed as invoker. GetData and SetData translate between these columns and an
 * AccountRegisterRecord, with debit and credit both mapped onto the single signed Sum.
 */
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.UI.Common;
using Brarovo.Data;
// absent namespace (its types are elsewhere): using Brarovo.Data.Accounting;
using static Brarovo.Data.Store;
using System;
using Brarovo.UI.Properties;
// absent namespace (its types are elsewhere): using Brarovo.Data.Hr;
using Brarovo.UI.Common.Controls.Completion;

namespace Brarovo.UI.CashBookViewModes
{
    /// <summary>
    /// Вид касс + дата и контрагент-получатель
    /// </summary>
    public class CashBookUserDetailsView : CashBookView
    {
        #region Data

        /// <summary>
        /// Столбец с типом штрафа/премии
        /// </summary>
        protected CashBookViewColumn penaltyOrBonusType;

        #endregion

        /// <summary>
        /// The base constructor only creates the shared columns. A column appears in this view only
        /// once it is added to columns here, and is searched only once it is also added to
        /// columnsSearched.
        /// </summary>
        public CashBookUserDetailsView(ICompletionDataModel departmentCompletionDataModel)
            : base(departmentCompletionDataModel)
        {
            columns.Add(date);
            columns.Add(dateSecondary);
            columns.Add(type);
            columns.Add(typeShortName);
            // Only type is added to the searched set; typeShortName is shown but not searched.
            columnsSearched.Add(type);
            // добавляем столбец "Тип штрафа/премии"
            this.penaltyOrBonusType = new CashBookViewColumn(Resources.CashBookUserDetailsViewPenaltyOrBonusType,
                DevExpress.Data.UnboundColumnType.Object, MaskHelper.CreateEmptyMask(), null, false);
            columns.Add(this.penaltyOrBonusType);
            columnsSearched.Add(this.penaltyOrBonusType);

            columns.Add(comment);
            columnsSearched.Add(comment);
            columns.Add(debit);
            columnsSearched.Add(debit);
            columns.Add(credit);
            columnsSearched.Add(credit);
            // Department is listed and searched only in chain configurations. GetData and SetData
            // still handle the department column either way.
            if (VisualConfiguration.INSTANCE.IsChain)
            {
                columnsSearched.Add(department);
                columns.Add(department);
            }

            // The delete item removes one record through the accounting service. When it is
            // invoked from a CashBook, it then reloads the book and restores the focused row
            // stored before the call. Its predicate offers the item only for Editable records.
            this.menuItemDelete = new CashBookContextMenuItem(Resources.CashBookDefaultViewDelete,
                (record, invoker) =>
                {
                    if (invoker is CashBook)
                    {
                        (invoker as CashBook).StoreFocusPosition(true);
                    }
                    var helper = new AsyncCallHelper<AccountingTransaction>();
                    // helper.Call reports whether the service call succeeded. On failure nothing
                    // is reloaded, and the stored focus position is not restored.
                    if (helper.Call(ServiceClientFactory.AccountingService
                                                        .DeleteRegisterRecord(record.Id.GetValueOrFakeDefault())))
                    {
                        if (invoker != null && invoker is CashBook)
                        {
                            (invoker as CashBook).ReloadCashBook();
                            (invoker as CashBook).RestoreFocusPosition();
                            (invoker as CashBook).SaveEnabled();
                        }
                    }
                },
                (record) => { return record.Editable; });
            ContextMenuItems.Add(menuItemDelete);

            // This item asks the CashBook to put the sum into edit state and, like delete, is
            // offered only for Editable records. It casts invoker with as, so a non-null invoker
            // must be a CashBook.
            CashBookContextMenuItem menuItemSetSumInEditState = new CashBookContextMenuItem(Resources.CashBookUserDetailsViewChangeSum,
                (record, invoker) =>
                {
                    if (invoker != null)
                    {
                        (invoker as CashBook).SetSumInEditState();
                    }
                },
                delegate(AccountRegisterRecord record)
                {
                    bool result = true;
                    result = record.Editable ? true : false;
                    return result;
                });
            ContextMenuItems.Add(menuItemSetSumInEditState);
        }

        /// <summary>
        /// Возвращает значение столбца для отображения в таблице.
        /// </summary>
        /// <param name="record">Запись для которой необходимо вернуть значение.</param>
        /// <param name="column">Столбец для которого необходимо вернуть значение.</param>
        /// <returns>Значение для отображения.</returns>
        public override object GetData(AccountRegisterRecord record, CashBookViewColumn column)
        {
            // A null record gives an empty cell.
            if (record == null)
                return null;
            // A date equal to DateTimeUtils.MinDate is shown empty; dateSecondary is handled the
            // same way below.
            if (column == date)
            {
                if (record.Date.GetValueOrFakeDefault() == DateTimeUtils.MinDate)
                    return null;
                return record.Date.GetValueOrFakeDefault();
            }
            if (column == dateSecondary)
            {
                if (record.DateSecondary.GetValueOrFakeDefault() == DateTimeUtils.MinDate)
                    return null;
                return record.DateSecondary.GetValueOrFakeDefault();
            }
            if (column == type)
            {
                // When Type is null, this branch and the short-name branch fall through to the
                // final null.
                if (record.Type != null)
                    return record.Type;
            }
            if (column == typeShortName)
            {
                if (record.Type != null)
                    return record.Type.LocalShortName;
            }
            // проверяем не является ли столбец "Тип штрафа/премии"
            if (column == penaltyOrBonusType && record.PenaltyOrBonusType != null)
            {
                // The cell shows the localized name. A record without a penalty-or-bonus type
                // skips this branch and gets null.
                return record.PenaltyOrBonusType.NameLocal;
            }
            if (column == comment)
            {
                return record.Comment;
            }
            if (column == debit)
            {
                // The sign of Sum decides between debit and credit. A Sum of -80 shows 80 under
                // credit and nothing under debit, and a zero Sum shows in neither column.
                if (record.Sum.GetValueOrFakeDefault() > 0)
                    return record.Sum.GetValueOrFakeDefault();
            }
            if (column == credit)
            {
                if (record.Sum.GetValueOrFakeDefault() < 0)
                    return -(record.Sum.GetValueOrFakeDefault());
            }
            if (column == department)
            {
                return record.Department;
            }

            return null;
        }

        /// <summary>
        /// У записи вызывает сеттер для свойсвта, отвечаюшего за указанный столбец.
        /// </summary>
        /// <param name="record">Запись, у которой вызывается сеттер.</param>
        /// <param name="column">Столбец, описывающий свойство записи.</param>
        /// <param name="value">Значение, которое необходимо установить.</param>
        public override void SetData(AccountRegisterRecord record, CashBookViewColumn column, object value)
        {
            // A null record or null column makes the call a no-op.
            if (record == null || column == null)
                return;
            if (column == date)
            {
                record.Date = (DateTime)value;
            }
            else if (column == dateSecondary)
            {
                record.DateSecondary = (DateTime)value;
            }
            else if (column == type)
            {
                // A value that is not a TransactionType, including null, leaves Type unchanged.
                if (value as TransactionType != null)
                    record.Type = (TransactionType)value;
            }
            // проверка на Премия/Штраф
            else if (column == penaltyOrBonusType)
            {
                // Likewise, the penalty-or-bonus type can be replaced but not cleared, since null
                // fails the is test.
                if (value is PenaltyOrBonusType)
                {
                    record.PenaltyOrBonusType = (PenaltyOrBonusType)value;
                }
            }
            else if (column == comment)
            {
                record.Comment = (string)value;
            }
            else if (column == debit && value != null)
            {
                // Null sums are ignored. Entering 80 under credit stores a Sum of -80.
                record.Sum = (decimal)value;
            }
            else if (column == credit && value != null)
            {
                record.Sum = -(decimal)value;
            }
            else if (column == department)
            {
                // The value must be a DepartmentEntity or null; any other type makes the cast
                // throw.
                record.Department = (DepartmentEntity)value;
            }
        }
    }
}
