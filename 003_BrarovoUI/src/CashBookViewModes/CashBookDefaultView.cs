/*
 * Sets up the default cash-book grid: which columns it shows, which ones search looks at, and the
 * right-click menu actions, then reads and writes each column's value on an AccountRegisterRecord.
 * The constructor appends inherited and newly built columns to the base class's columns and
 * columnsSearched lists, and keeps the new ones in the protected fields at the end of the class.
 * GetData and SetData find the column by reference identity against those fields, so a column only
 * matches if it is the same instance the constructor created. Some columns change visibility with
 * the chain setting, the target account type (OnSetTargetAccount) and
 * UpdateCashFlowCategoryColumnVisibility.
 */
using System;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Common.Licensing;
using Brarovo.Data;
using Brarovo.Framework;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;
// absent namespace (its types are elsewhere): using Brarovo.Printing;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Completion;
using Brarovo.UI.Common.Controls.Completion;
using Brarovo.UI.Properties;


namespace Brarovo.UI.CashBookViewModes
{
    /// <summary>
    /// Subclasses can use the protected column fields and GetRecordCashOrderNumber to build on this
    /// column set and its value mapping.
    /// </summary>
    public class CashBookDefaultView : CashBookView
    {
        public CashBookDefaultView(ICompletionDataModel departmentCompletionDataModel) : base(departmentCompletionDataModel)
		{
			// date, dateSecondary, type, comment, debit, credit, department and jurPerson are
			// inherited from CashBookView; only the columns assigned here are created by this
			// class.
			columns.Add(date);
			columns.Add(dateSecondary);
			// The searched list is separate from the display list, so type is searchable here even
			// though it is added to columns further down.
			columnsSearched.Add(type);
            // Editable column with a fixed width of 45; FieldNameOverridingEditability ties its
            // editability to the "Number" field.
            number = new CashBookViewColumn(Resources.CashBookDefaultViewNumber, UnboundColumnType.String,
                MaskHelper.CreateEmptyMask(), null, true, fixedWidth: 45) {FieldNameOverridingEditability = "Number"};
            columnsSearched.Add(number);
            columns.Add(number);
            cashOrderNumber = new CashBookViewColumn(Resources.CashBookDefaultViewCashOrderNumber, UnboundColumnType.String,
                MaskHelper.CreateEmptyMask(), null, false, fixedWidth: 70);
			columnsSearched.Add(cashOrderNumber);
			columns.Add(cashOrderNumber);
			// Hidden column that uses the same caption resource as number; GetData returns the
			// record Id through it.
			id = new CashBookViewColumn(Resources.CashBookDefaultViewNumber, UnboundColumnType.Object, MaskHelper.CreateEmptyMask(), null, false)
			{Visible = false};
			columns.Add(id);
			columns.Add(type);
			columns.Add(typeShortName);
		    // Uses the inherited accountCompletion model to pick an account and maps to
		    // TransactionInfo.Account.
		    account = new CashBookViewColumn(Resources.CashBookDefaultViewCorrespondentAccount, UnboundColumnType.Object, MaskHelper.CreateEmptyMask(), accountCompletion, true, nameof(TransactionInfo.Account));
		    columns.Add(account);
		    columnsSearched.Add(account);

            // A single completion model is shared by both counteragent columns below, so they
            // offer the same choices.
            UserCompletionModel contragentModel = BrarovoCompletionModels.INSTANCE.CreateAnyCounteragent(true);
			contragentModel.InitCustomString(string.Empty);
			counteragentFrom = new CashBookViewColumn(Resources.CashBookDefaultViewChiefContractor, UnboundColumnType.Object, MaskHelper.CreateEmptyMask(), contragentModel, true, nameof(TransactionInfo.CounterAgent));
			columns.Add(counteragentFrom);
			columnsSearched.Add(counteragentFrom);
			counteragentTo = new CashBookViewColumn(Resources.CashBookDefaultViewCorrespondentContractor, UnboundColumnType.Object, MaskHelper.CreateEmptyMask(), contragentModel, true, nameof(TransactionInfo.SecondCounterAgent));
			columns.Add(counteragentTo);
			columnsSearched.Add(counteragentTo);
			columns.Add(comment);
			columnsSearched.Add(comment);
			columns.Add(debit);
			columnsSearched.Add(debit);
			columns.Add(credit);
			columnsSearched.Add(credit);
			// Read-only money column; it is shown but not added to columnsSearched.
			balance = new CashBookViewColumn(Resources.CashBookDefaultViewBalance, UnboundColumnType.Decimal,
                MaskHelper.CreateMoneyMask(), null, false, fixedWidth: 90);
			columns.Add(balance);
			// The cast throws InvalidCastException if the factory returns a different model type.
			var conceptionCompletion = (EntityCompletionDataModel<Conception>)BrarovoCompletionModels.INSTANCE.CreateAllConceptions(true);
			conceptionCompletion.InitCustomString(string.Empty);
			conception = new CashBookViewColumn(Resources.CashBookDefaultViewConception, UnboundColumnType.Object, MaskHelper.CreateEmptyMask(), conceptionCompletion, true, nameof(TransactionInfo.Conception))
			{
				FieldNameOverridingEditability = "Conception",
				FilterMode = ColumnFilterMode.DisplayText
			};
			columns.Add(conception);
			// Department filters by value, while conception filters by its display text.
			department.FilterMode = ColumnFilterMode.Value;
			columns.Add(department);
			// Department is always in the column list but is only visible in chain mode; jurPerson
			// is added only in chain mode, so outside it that column never appears.
			department.Visible = VisualConfiguration.INSTANCE.IsChain;
			if (VisualConfiguration.INSTANCE.IsChain) {
				columnsSearched.Add(department);
				columnsSearched.Add(jurPerson);
				columns.Add(jurPerson);
			}
			// Always added here; UpdateCashFlowCategoryColumnVisibility can remove it later and
			// add it back.
			cashFlowCategory = new CashBookViewColumn(Resources.CashBookDefaultViewCashFlowCategory, UnboundColumnType.Object,
                MaskHelper.CreateEmptyMask(), BrarovoCompletionModels.INSTANCE.CreateCashFlowCategoriesIncludingBlank(), true, nameof(TransactionInfo.CashFlowCategory)) {FieldNameOverridingEditability = "CashFlowCategory"};
		    columns.Add(cashFlowCategory);
            // Both audit columns are read-only; SetData has no branch for them, so writes to them
            // are ignored.
            dateModified = new CashBookViewColumn(Resources.CashBookExtendedViewDateOfModified, UnboundColumnType.DateTime, MaskHelper.CreateDateTimeMask(),null, false);
		    columns.Add(dateModified);
            userModified = new CashBookViewColumn(Resources.CashBookExtendedViewUserModified, UnboundColumnType.Object, MaskHelper.CreateEmptyMask(), null, false);
		    columns.Add(userModified);
			// Delete acts on the clicked record alone, wrapped as a one-item sequence. It is
			// allowed only when the record is editable and its account is an editable cash book.
			menuItemDelete = new CashBookContextMenuItem(Resources.CashBookDefaultViewDelete,
                (record, invoker) => DeleteRecords(record.AsSequence(), invoker),
				record => record.Editable && record.Account != null && record.Account.IsEditableCashBook
			);
			ContextMenuItems.Add(menuItemDelete);
            ContextMenuItems.Add(CreateShowDocumentMenuItem());
			// Does nothing when the invoker is not a CashBook, because the date range comes from
			// that tab.
			menuItemShowSecondTransaction = new CashBookContextMenuItem(Resources.CashBookShowSecondTransaction, (record, invoker) =>
			{
				var tab = invoker as CashBook;
				if (tab == null)
				{
					return;
				}
			    OpenSecondTransaction(record, tab.DateFrom, tab.DateTo);
			},
			record => record.Account != null
			);
			ContextMenuItems.Add(menuItemShowSecondTransaction);
			// The two print actions exist only when this licence module is present. A null Sum
			// counts as 0, so neither is offered for a zero or missing sum.
			if (LicenseServiceInstance.Instance.IsModulePresent(21074002))
			{
				ContextMenuItems.Add(new CashBookContextMenuItem(Resources.CashBookDefaultViewMenuItemPrintRKO,
				                                                 (record, invoker) => PrintRKO(record),
				                                                 record => record.Sum.GetValueOrDefault() < 0));
				ContextMenuItems.Add(new CashBookContextMenuItem(Resources.CashBookDefaultViewMenuItemPrintPKO,
				                                                 (record, invoker) => PrintPKO(record),
				                                                 record => record.Sum.GetValueOrDefault() > 0));
			}
            // number is the only column this constructor registers in
            // symmetricallyModifiedColumns.
            symmetricallyModifiedColumns.Add(number);
        }

        /// <summary>
        /// Opens or selects a CashBook tab for the record's account and second counteragent over
        /// the given dates, then loads it and focuses the record's row. The page id comes from
        /// CalcId(account, second counteragent), so the same pair maps to the same id.
        /// </summary>
        private void OpenSecondTransaction(AccountRegisterRecord record, DateTime from, DateTime to)
        {
            if (record.Account == null)
            {
                return;
            }
            var cashBook = new CashBook();
            // With a second counteragent named X, the suffix is ". X.", giving a tab name of the
            // account tab name followed by ". X."; with no counteragent it is the account tab name
            // alone.
            var contragentName = record.SecondCounterAgent == null ? string.Empty : string.Format(". {0}.", record.SecondCounterAgent.NameLocal);
            var tabName = string.Format("{0}{1}", CashBookTab.CalcTabName(record.Account), contragentName);
            TabManager.INSTANCE.AddOrSelectPage(cashBook, tabName, CashBookTab.CalcId(record.Account, record.SecondCounterAgent), CashBookTab.ClosedStatic, null, 401);
            cashBook.SetData(record.SecondCounterAgent, record.Account, new DateInterval(from, to));
            // A record without an Id cannot be located in the new tab, so no row is focused.
            if (record.Id != null)
            {
                cashBook.FocusAndSelectRow(record.Id.Value);
            }
        }

        /// <summary>
        /// Printing is deferred through GuiHelper.InvokeLater. The sum is negated so the printed
        /// amount is positive (Sum -150 prints 150). Passing false means the cash order number is
        /// used only when the record's direction is false.
        /// </summary>
        private void PrintRKO(AccountRegisterRecord record)
        {
            GuiHelper.InvokeLater(() => new IssueWarrantPrinter().Print(record.Department, new CashOrderDataEntry(record.Date.GetValueOrFakeDefault(), record.SecondCounterAgent, -record.Sum.GetValueOrFakeDefault(), targetAccount.Code,
                    record.Account.Code, record.Comment, GetRecordCashOrderNumber(record, false))));
        }

        /// <summary>
        /// Returns the record's CashOrderNumber only when CashOrderDirection has a value equal to
        /// the requested direction; otherwise null. For example, a null direction, or true when
        /// false is asked for, gives null.
        /// </summary>
        protected string GetRecordCashOrderNumber(AccountRegisterRecord record, bool cashOrderDirection)
        {
            string cashOrderNumber = null;
            if (record.CashOrderDirection.HasValue && record.CashOrderDirection.GetValueOrFakeDefault() == cashOrderDirection)
            {
                cashOrderNumber = record.CashOrderNumber;
            }
            return cashOrderNumber;
        }

        /// <summary>
        /// Math.Abs makes the amount positive; since the menu item needs Sum &gt; 0, this equals
        /// Sum. Passing true selects the number stored for direction true.
        /// </summary>
        private void PrintPKO(AccountRegisterRecord record)
        {
            GuiHelper.InvokeLater(() => new ReceieveWarrantPrinter().Print(record.Department, new CashOrderDataEntry(record.Date.GetValueOrFakeDefault(), record.SecondCounterAgent, Math.Abs(record.Sum.GetValueOrFakeDefault()),
                    targetAccount.Code, record.Account.Code, record.Comment, GetRecordCashOrderNumber(record, true))));
        }

        /// <summary>
        /// The first predicate requires a document id and a document type; the second requires a
        /// document type that has view permission.
        /// </summary>
        static CashBookContextMenuItem CreateShowDocumentMenuItem()
        {
            return new CashBookContextMenuItem(Resources.CashBookViewShowDocument,
                (record, invoker) =>
                {
                    if (record.DocumentId.HasValue)
                    {
                        CloseTabHandler handler = null;
                        var cashBook = invoker as CashBook;
                        if (cashBook != null)
                        {
                            // When opened from a CashBook, closing the document's tab reloads that
                            // cash book so edits made in the document appear; the handler returns
                            // true.
                            handler = (closedTab) =>
                            {
                                cashBook.ReloadCashBook();
                                return true;
                            };
                        }
                        StoreCommonInstance.INSTANCE.OpenDocument(record.DocumentId.GetValueOrFakeDefault(), handler);
                    }
                }, record => record.DocumentId.HasValue && record.DocumentType != null, record => record.DocumentType != null && record.DocumentType.HasViewPermission());
        }

        /// <summary>
        /// These getters return the same instances that GetData and SetData compare by reference,
        /// so callers can pass them back to identify a column.
        /// </summary>
        public CashBookViewColumn GetCounteragentFromColumn()
		{
			return counteragentFrom;
		}
		
		public CashBookViewColumn GetCounteragentToColumn()
		{
			return counteragentTo;
		}
		
		public CashBookViewColumn GetBalanceColumn()
		{
			return balance;
		}
		
		public CashBookViewColumn GetAccountColumn()
		{
			return account;
		}
		
		public CashBookViewColumn GetConceptionColumn()
		{
			return conception;
		}
		
		public CashBookViewColumn GetNumberColumn()
		{
			return number;
		}

        public CashBookViewColumn GetCashFlowCategoryColumn()
        {
            return cashFlowCategory;
        }
		
		/// <summary>
		/// Tests the column against each known instance in turn and returns the first match.
		/// Unknown columns, and type or typeShortName when the record has no Type, fall through to
		/// null.
		/// </summary>
		public override object GetData(AccountRegisterRecord record, CashBookViewColumn column)
		{
			if (record == null)
			{
				return null;
			}
			if (ReferenceEquals(column, date))
			{
				// A date equal to DateTimeUtils.MinDate comes back as null, so the cell is empty
				// instead of showing that sentinel.
				if (record.Date.GetValueOrFakeDefault() == DateTimeUtils.MinDate)
			    {
			        return null;
			    }
                return record.Date.GetValueOrFakeDefault();
			}
			if (ReferenceEquals(column, dateSecondary))
			{
				if (record.DateSecondary.GetValueOrFakeDefault() == DateTimeUtils.MinDate)
				{
					return null;
				}
                return record.DateSecondary.GetValueOrFakeDefault();
			}
			if (ReferenceEquals(column, number))
			{
                return record.Number;
			}
            if (ReferenceEquals(column, cashOrderNumber))
            {
                return record.CashOrderNumber;
            }
            if (ReferenceEquals(column, id))
            {
                return record.Id.GetValueOrFakeDefault();
            }
			if (ReferenceEquals(column, type) && record.Type != null)
			{
				return record.Type;
			}
			if (ReferenceEquals(column, typeShortName) && record.Type != null)
			{
				return record.Type.LocalShortName;
			}
			if (ReferenceEquals(column, account))
			{
                return record.Account;
			}
			if (ReferenceEquals(column, counteragentFrom))
			{
                return record.CounterAgent;
			}
			if (ReferenceEquals(column, counteragentTo))
			{
                return record.SecondCounterAgent;
			}
			if (ReferenceEquals(column, comment))
			{
                return record.Comment;
			}
			// Sum is split by sign: Sum 100 gives debit 100 and credit null; Sum -40 gives credit
			// 40 and debit null; Sum 0 leaves both empty.
			if (ReferenceEquals(column, debit) && record.Sum.GetValueOrFakeDefault() > 0)
			{
                return record.Sum.GetValueOrFakeDefault();
			}
			if (ReferenceEquals(column, credit) && record.Sum.GetValueOrFakeDefault() < 0)
			{
				return -record.Sum.GetValueOrFakeDefault();
			}
			// Reduces to balance non-zero or record not Created, so a zero balance is hidden only
			// on a created record. FilteredBalance is preferred over Balance when it is set.
			if (ReferenceEquals(column, balance) && ((record.Balance.GetValueOrFakeDefault() != 0 || (record.Balance.GetValueOrFakeDefault() == 0 && !record.Created))))
			{
                return record.FilteredBalance ?? record.Balance.GetValueOrFakeDefault();
			}
			if (ReferenceEquals(column, department))
			{
				return record.Department;
			}
			if (ReferenceEquals(column, conception))
			{
				return record.Conception;
			}
		    if (ReferenceEquals(column, cashFlowCategory))
		    {
		        return record.CashFlowCategory;
		    }
		    if (ReferenceEquals(column, jurPerson))
		    {
		        return record.Department?.GetJurPerson();
		    }
		    if (ReferenceEquals(column, dateModified))
		    {
		        // Uses <= instead of ==, so any value at or before MinDate is shown as empty.
		        if (record.DateModified.GetValueOrFakeDefault() <= DateTimeUtils.MinDate)
		        {
		            return null;
		        }
		        return record.DateModified.GetValueOrFakeDefault();
		    }
		    if (ReferenceEquals(column, userModified))
		    {
		        return record.UserModified;
		    }

		    return null;
		}

		/// <summary>
		/// Value must already be the column's type: casts to value types such as DateTime, Guid or
		/// decimal throw on null or other types. Columns with no branch here are ignored.
		/// </summary>
		public override void SetData(AccountRegisterRecord record, CashBookViewColumn column, object value)
		{
			if (record == null || column == null)
			{
				return;
			}
			if (ReferenceEquals(column, date))
			{
                record.Date = (DateTime)value;
				return;
			}
			if (ReferenceEquals(column, dateSecondary))
			{
                record.DateSecondary = (DateTime)value;
				return;
			}
			if (ReferenceEquals(column, number))
			{
                record.Number = (string)value;
			    return;
			}
            if (ReferenceEquals(column, cashOrderNumber))
            {
                record.CashOrderNumber = (string)value;
                return;
            }
			if (ReferenceEquals(column, id))
			{
                record.Id = (Guid)value;
			    return;
			}
			// Type is replaced only when the record already has one; otherwise the write falls
			// through and nothing changes.
			if (ReferenceEquals(column, type) && record.Type != null)
			{
                record.Type = (TransactionType)value;
				return;
			}
			if (ReferenceEquals(column, account))
			{
                record.Account = (Account)value;
				return;
			}
			if (ReferenceEquals(column, counteragentFrom))
			{
                record.CounterAgent = (User)value;
				return;
			}
			if (ReferenceEquals(column, counteragentTo))
			{
                record.SecondCounterAgent = (User)value;
				return;
			}
			if (ReferenceEquals(column, comment))
			{
                record.Comment = (string)value;
				return;
			}
			// A null debit or credit leaves Sum unchanged. Entering 40 in credit stores Sum -40,
			// the reverse of what GetData shows.
			if (ReferenceEquals(column, debit) && value != null)
			{
                record.Sum = (decimal)value;
				return;
			}
			if (ReferenceEquals(column, credit) && value != null)
			{
				record.Sum = -((decimal)value);
				return;
			}
			if (ReferenceEquals(column, balance))
			{
				record.Balance = (decimal)value;
				return;
			}
			if (ReferenceEquals(column, department))
			{
				record.Department = (DepartmentEntity)value;
				return;
			}
			if (ReferenceEquals(column, conception))
			{
				record.Conception = (Conception)value;
				return;
			}
            if (ReferenceEquals(column, cashFlowCategory))
            {
                record.CashFlowCategory = (CashFlowCategory)value;
                return;
            }
            if (ReferenceEquals(column, jurPerson))
            {
                // Writing jurPerson is rejected because GetData derives it from the department.
                throw new ArgumentException("JurPerson column is read only");
            }
		}

        /// <summary>
        /// The Contains checks keep cashFlowCategory from being added twice or removed when it is
        /// absent.
        /// </summary>
        public void UpdateCashFlowCategoryColumnVisibility(Account account)
        {
            if (account.IsCashFlowAccount() && !columns.Contains(cashFlowCategory))
            {
                columns.Add(cashFlowCategory);
            }
            else if (!account.IsCashFlowAccount() && columns.Contains(cashFlowCategory))
            {
                columns.Remove(cashFlowCategory);
            }
        }

        /// <summary>
        /// Only hides cashOrderNumber for non-CASH target accounts; this method never makes it
        /// visible again.
        /// </summary>
        protected override void OnSetTargetAccount()
        {
            if (targetAccount.Type != AccountType.CASH)
            {
                cashOrderNumber.Visible = false;
            }
        }

        #region Fields

        /// <summary>
        /// All of these are assigned once in the constructor and serve as identity keys in GetData
        /// and SetData.
        /// </summary>
        protected CashBookViewColumn number;
        protected CashBookViewColumn cashOrderNumber;
        protected CashBookViewColumn id;
        protected CashBookViewColumn account;
        protected CashBookViewColumn counteragentFrom;
		protected CashBookViewColumn counteragentTo;
		protected CashBookViewColumn balance;
		protected CashBookViewColumn conception;
	    protected CashBookViewColumn cashFlowCategory;
        protected CashBookViewColumn dateModified;
        protected CashBookViewColumn userModified;

        #endregion
	}
}
