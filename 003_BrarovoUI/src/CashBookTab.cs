/*
 * Opens a cash-book tab for one account, and for a user when one is picked. The account and user
 * come either from an AccountDialog shown in CreateControl or from the constructor that takes an
 * account and a date range. Each tab starts with the generic id "cashBook". LoadData renames it to
 * an id built from the account and user, and CreateControl checks for that id, so a second request
 * for the same pair selects the open tab instead of adding another.
 */
using System;
using System.Windows.Forms;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;

namespace Brarovo.UI
{
	public class CashBookTab : BaseTabPage
	{
		private const string Id = "cashBook";

		private Account account;
		private User user;

		private DateTime dateFrom;
		private DateTime dateTo;

		/// <summary>
		/// The constructor that takes an account sets this to false, so CreateControl skips the
		/// dialog and user stays null.
		/// </summary>
		private readonly bool showAccountForm = true;

		public CashBookTab(string baseName)
			: base(baseName)
		{
			tabHelpIndex = 401;
		}

		public CashBookTab(string baseName, Account account, DateTime dateFrom, DateTime dateTo)
			: this(baseName)
		{
			this.account = account;
			this.dateFrom = dateFrom;
			this.dateTo = dateTo;
			showAccountForm = false;
		}

		public override UserControl CreateControl()
		{
			CashBook cashBook = new CashBook();

			if (showAccountForm)
			{
				using (AccountDialog accountDialog = new AccountDialog())
				{
					if (accountDialog.ShowDialog(MainFormInstance.MainForm) == DialogResult.OK)
					{
						account = accountDialog.AccountFor;
						user = accountDialog.UserFor;

						string chAccId = CalcId(accountDialog.AccountFor, accountDialog.UserFor);
						// If a tab for this account and user is already open, it is selected and
						// null is returned so no duplicate tab is made.
						if (TabManager.INSTANCE.ContainsTab(chAccId))
						{
							TabManager.INSTANCE.SelectTabById(chAccId);
							return null;
						}
					
						tabBaseName = CalcTabName(accountDialog.AccountFor, accountDialog.UserFor);
						cashBook.Caption = tabBaseName;

						// The report starts at the later of the account's start-balance date and
						// the setup's period start. dateTo set to DateTime.MaxValue leaves the
						// range open at the end.
						dateFrom = account.StartBalanceDate.GetValueOrFakeDefault() > CafeSetup.INSTANCE.PeriodStartDate.GetValueOrFakeDefault() ? account.StartBalanceDate.GetValueOrFakeDefault() : CafeSetup.INSTANCE.PeriodStartDate.GetValueOrFakeDefault();
						dateTo = DateTime.MaxValue;
					}
					else
					{
						// Cancelling the dialog returns null and no tab is made.
						return null; 
					}
				}
			}
			
			return cashBook;
		}

		public override string GetTabPageName()
		{
			return CalcTabName(account, user);
		}

		public static string CalcTabName(Account account)
		{
			if (account == null)
				return Properties.Resources.CashBookTabNamelessAccount;
			else
				return string.Format(Properties.Resources.CashBookTabAccount, account.NameLocal);
		}

		public static string CalcTabName(Account account, User user)
		{
			if (account == null)
				return Properties.Resources.CashBookTabOpeningAccount;
			else
				return string.Format(Properties.Resources.CashBookTabAccountNameUser, 
					account.NameLocal,
					(user != null) ? ". " + user.NameLocal : string.Empty);
		}

		public override string GetTabPageId()
		{
			return Id;
		}
	
		public override bool LoadData(UserControl control)
		{
			if (((CashBook)control).SetData(user, account, new DateInterval(dateFrom, dateTo)))
			{
				// Once the data is loaded, the current tab's generic id is swapped for the account
				// and user id that the ContainsTab check in CreateControl looks up.
				TabManager.INSTANCE.ChangeId(TabManager.INSTANCE.GetCurrentTabId(), CalcId(account, user));
				return true;
			}
			return false;
		}

		/// <summary>
		/// Не рекомендуется использовать в других местах
		/// </summary>
		/// <param name="account">Счет для которого рассчитывается id</param>
		/// <param name="user">Кассир для которого рассчитывается id</param>
		/// <returns>id для вкладки с отчетом по кассе</returns>
		public static string CalcId(Account account, User user)
		{
			if (account == null)
				throw new ArgumentNullException("sheffAccount cannot be null");

			// The id is "cashBook" followed by the account's id and then the user's id, with no
			// separator. Without a user, only the account part follows.
			return Id + account.Id + (user != null ? user.Id.ToString() : string.Empty);
		}

		/// <summary>
		/// Не рекомендуется использовать в других местах
		/// </summary>
		/// <param name="account">Счет для которого рассчитывается id</param>
		/// <param name="number">Номер кассового документа по которому рассчитывается id</param>
		/// <returns>id для вкладки с созданием кассового документа</returns>
		public static string CalcId(Account account, string number)
		{
			// A null number adds nothing, because string concatenation treats null as empty.
			return CalcId(account, (User)null) + number;
		}

		public override bool Closed(UserControl control)
		{
			return ClosedStatic(control);
		}

		public static bool ClosedStatic(UserControl control)
		{
			if (control is CashBook)
			{
				CashBook cashBook = control as CashBook;
				// Only a CashBook control is asked whether it can close; any other control returns
				// false.
				return cashBook.CanCloseSafely();
			}
			return false;
		}
	}
}
