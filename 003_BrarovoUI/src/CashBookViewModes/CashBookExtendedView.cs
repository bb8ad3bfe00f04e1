/*
 * Extends the default cash book view with columns for session number, authorization, terminal,
 * transaction event and creation date, and maps each column of the view to and from an
 * AccountRegisterRecord. The constructor widens the inherited date columns, makes the modifying
 * user searchable, and appends the new columns after those the base view already registered.
 * GetData reads one cell for a record and a column, and SetData writes an edited cell back. Both
 * methods match columns by reference against the column fields built in the constructors. Columns
 * that SetData does not handle are left unchanged on the record.
 */
using System;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.UI.Common;
using Brarovo.Data;
using Brarovo.UI.Common.Controls.Completion;

namespace Brarovo.UI.CashBookViewModes
{
    /// <summary>
    /// Полный отчет по денежным потокам, расширяющий стандартный формат просмотра.
    /// </summary>
    public class CashBookExtendedView : CashBookDefaultView
    {
        #region Data
        // Столбцы Qlik-формата
        private CashBookViewColumn sessionNumber;
        
        private CashBookViewColumn authorization;
        private CashBookViewColumn terminal;
        private CashBookViewColumn transactionEvent;
        private CashBookViewColumn dateCreated;

        #endregion

        /// <summary>
        /// The base constructor runs first, so inherited columns such as date, dateSecondary and
        /// userModified already exist and can be reconfigured here. The five new columns are added
        /// last, after whatever the base view put into columns.
        /// </summary>
        public CashBookExtendedView(ICompletionDataModel departmentCompletionDataModel)
            : base(departmentCompletionDataModel)
        {
            // период ставим подлиннее, чтобы не впрыгивал скроллбар
            date.Mask = MaskHelper.CreateDateTimeMask();
            // Width 110 is also given to the dateCreated column below, which uses the same
            // date-and-time mask.
            date.Width = 110;
            dateSecondary.Mask = MaskHelper.CreateDateTimeMask();
            dateSecondary.Width = 110;

            // ищем по сотруднику
            columnsSearched.Add(userModified);

            // создаем новые для вида столбцы
            sessionNumber = new CashBookViewColumn(Properties.Resources.CashBookExtendedViewSessionNumber, DevExpress.Data.UnboundColumnType.Integer, MaskHelper.CreateEmptyMask(), null, false);
            // Each new column gets false and no completion model. SetData has no branch for any of
            // these five columns, so values typed into them are not written to the record.
            columns.Add(sessionNumber);

            authorization = new CashBookViewColumn(Properties.Resources.CashBookExtendedViewAuthorization, DevExpress.Data.UnboundColumnType.String, MaskHelper.CreateEmptyMask(), null, false);
            columns.Add(authorization);

            // Terminal and transaction event use the Object unbound type, so GetData can return
            // whatever object the record holds instead of text.
            terminal = new CashBookViewColumn(Properties.Resources.CashBookExtendedViewTerminal, DevExpress.Data.UnboundColumnType.Object, MaskHelper.CreateEmptyMask(), null, false);
            columns.Add(terminal);

            transactionEvent = new CashBookViewColumn(Properties.Resources.CashBookExtendedViewTransactionEvent, DevExpress.Data.UnboundColumnType.Object, MaskHelper.CreateEmptyMask(), null, false);
            columns.Add(transactionEvent);

            dateCreated = new CashBookViewColumn(Properties.Resources.CashBookViewDateCreated, DevExpress.Data.UnboundColumnType.DateTime, MaskHelper.CreateDateTimeMask(), null, false, 110);
            columns.Add(dateCreated);
        }

        /// <summary>
        /// Возвращает значение столбца для отображения в таблице.
        /// </summary>
        /// <param name="record">Запись для которой необходимо вернуть значение.</param>
        /// <param name="column">Столбец для которого необходимо вернуть значение.</param>
        /// <returns>Значение для отображения.</returns>
        public override object GetData(AccountRegisterRecord record, CashBookViewColumn column)
        {
            // A null record gives an empty cell for every column.
            if (record == null)
                return null;
            // Checks run in order, and the first matching column returns. Because matching is by
            // reference, only this view's own column instances match.
            if (column == date)
            {
                // A date equal to DateTimeUtils.MinDate counts as no date and is shown empty, as
                // are dateSecondary and dateCreated. For dateModified the test is <=, so any value
                // at or before MinDate is blanked.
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
            if (column == number)
            {
                return record.Number;
            }
            if (column == cashOrderNumber)
            {
                return record.CashOrderNumber;
            }
            if (column == type)
            {
                // When Type is null this branch does not return. Control falls through the
                // remaining checks, none of which match, and reaches the final null. The same
                // fall-through applies to typeShortName, debit, credit and balance.
                if (record.Type != null)
                    return record.Type;
            }
            if (column == typeShortName)
            {
                if (record.Type != null)
                    return record.Type.LocalShortName;
            }
            if (column == account)
            {
                return record.Account;
            }
            if (column == counteragentFrom)
            {
                return record.CounterAgent;
            }
            if (column == counteragentTo)
            {
                return record.SecondCounterAgent;
            }
            if (column == comment)
            {
                return record.Comment;
            }
            if (column == debit)
            {
                // The sign of Sum picks the column. A Sum of 150 shows 150 under debit and nothing
                // under credit. A Sum of -150 shows nothing under debit and 150 under credit,
                // negated back to a positive amount. A zero Sum shows in neither column.
                if (record.Sum.GetValueOrFakeDefault() > 0)
                    return record.Sum.GetValueOrFakeDefault();
            }
            if (column == credit)
            {
                if (record.Sum.GetValueOrFakeDefault() < 0)
                    return -record.Sum.GetValueOrFakeDefault();
            }
            if (column == balance)
            {
                // A zero balance is hidden only on records with Created set. For example, Balance
                // 0 with Created true gives an empty cell, while Balance 0 with Created false
                // shows 0. When a value is shown, FilteredBalance is used if it is not null,
                // otherwise Balance.
                if (record.Balance.GetValueOrFakeDefault() != 0 || (record.Balance.GetValueOrFakeDefault() == 0 && !record.Created))
                    return record.FilteredBalance ?? record.Balance.GetValueOrFakeDefault();
            }
            if (column == dateModified)
            {
                if (record.DateModified.GetValueOrFakeDefault() <= DateTimeUtils.MinDate)
                    return null;
                return record.DateModified.GetValueOrFakeDefault();
            }
            if (column == userModified)
            {
                return record.UserModified;
            }

            #region Qlik-формат
            if (column == sessionNumber)
            {
                // The session number comes back as a string, or as an empty string when the record
                // has no session or the session number is 0.
                return record.Session != null && record.Session.Number.GetValueOrFakeDefault() != 0 ? record.Session.Number.GetValueOrFakeDefault().ToString() : "";
            }
            if (column == authorization)
            {
                return record.AuthStr;
            }
            if (column == terminal)
            {
                return record.Terminal;
            }
            if (column == transactionEvent)
            {
                return null;
            }
            if (column == dateCreated)
            {
                if (record.DateCreated.GetValueOrFakeDefault() == DateTimeUtils.MinDate)
                    return null;
                return record.DateCreated.GetValueOrFakeDefault();
            }

            // Department, conception, cashFlowCategory and jurPerson are inherited columns that
            // GetData still resolves here.
            if (column == department)
            { 
                return record.Department;
            }

            if (column == conception)
            {
                return record.Conception;
            }

            if (column == cashFlowCategory)
            {
                return record.CashFlowCategory;
            }

            if (column == jurPerson)
            {
                // The legal entity is taken from the record's department through GetJurPerson, so
                // a record without a department shows none.
                if (record.Department == null)
                {
                    return null;
                }
                return record.Department.GetJurPerson();
            }

            #endregion Qlik-формат

            // Any column not handled above, including the fall-through cases, shows as empty.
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
                // The value must be a boxed DateTime, because the cast unboxes it. A null or a
                // value of another type throws here instead of clearing the date.
                record.Date = (DateTime)value;
            }
            else if (column == dateSecondary)
            {
                record.DateSecondary = (DateTime)value;
            }
            else if (column == number)
            {
                record.Number = (String)value;
            }
            else if (column == cashOrderNumber)
            {
                record.CashOrderNumber = (String)value;
            }
            else if (column == type)
            {
                // The new type is applied only when the record already has a type. A record whose
                // Type is null keeps it null whatever value is passed.
                if (record.Type != null)
                    record.Type = (TransactionType)value;
            }
            else if (column == account)
            {
                record.Account = (Account)value;
            }
            else if (column == counteragentFrom)
            {
                record.CounterAgent = (User)value;
            }
            else if (column == counteragentTo)
            {
                record.SecondCounterAgent = (User)value;
            }
            else if (column == comment)
            {
                record.Comment = (string)value;
            }
            else if (column == debit && value!=null)
            {
                // A null value for debit or credit skips both of these branches. It then matches
                // none of the later branches, so Sum is left unchanged.
                record.Sum = (decimal)value;
            }
            else if (column == credit && value!=null)
            {
                // Credit is stored as a negative Sum. Entering 150 under credit sets Sum to -150,
                // which GetData shows back as 150 under credit.
                record.Sum = -(decimal)value;
            }
            else if (column == balance)
            {
                record.Balance = (decimal)value;
            }
            else if (column == department)
            {
                record.Department = (DepartmentEntity)value;
            }
            else if (column == conception)
            {
                record.Conception = (Conception)value;
            }
            else if (column == cashFlowCategory)
            {
                record.CashFlowCategory = (CashFlowCategory)value;
            }
        }
    }
}
