/*
 * Provides the dialog for creating or editing an Account. Callers must call a SetData overload
 * before showing it: SetData picks new or edit mode, keeps a DeepClone of an existing account and
 * fills the controls. Changing the account type rebuilds the list of possible parent accounts, and
 * each name edit checks the name against all cached accounts to enable or disable Save. Save
 * validates the type, balance date, parent chain and balance. It then calls CreateAccount, or
 * UpdateAccount plus SetAccountDeleted when the inactive flag changed, through AsyncCallHelper,
 * and closes with OK only when those calls succeed.
 */
namespace Brarovo.UI {
    using System;
    using System.Collections.Generic;
    using System.Collections;
    using System.Drawing;
    using System.Windows.Forms;

    using Brarovo.Data;
    using Brarovo.Framework.Common;
    using Brarovo.Framework.Data;
    using Brarovo.Framework.UI.Common;
    using Brarovo.UI.Common;
    using Brarovo.UI.Common.Controls;
    using Brarovo.UI.Common.Controls.Completion;
    using Brarovo.UI.Common.Helpers;

    using CollectionHelper = Brarovo.Framework.Common.CollectionHelper;

    using static Brarovo.Common.CompanySetup;
    using Brarovo.UI.Properties;
    using Brarovo.Common.Extensions;
    using Brarovo.Framework.Common.Currency;
    using Brarovo.UI.Common.ControlExtentions;

    public partial class AccountForm : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Captured from teName right after InitializeComponent, so teName_TextChanged can restore
        /// it after painting the field with the error color.
        /// </summary>
        private readonly Color normalColor;
        /// <summary>
        /// In edit mode this holds the DeepClone made by SetData, and Save writes the edited fields
        /// into it; after a successful create it holds the account returned by the service; null in
        /// new mode until then, which IsValidName and rcAccountType_EditValueChanged treat as
        /// nothing to exclude.
        /// </summary>
        private Account account;
        /// <summary>
        /// Bound as the list box DataSource and changed in place, so every add or remove is
        /// followed by listOfResponsibleUsers.Refresh.
        /// </summary>
        private List<User> responsibleUsers = new List<User>();

        private bool isNewAccount;
        /// <summary>
        /// Set only when SetData receives a preset parent in new mode; AccountForm_Shown reads it
        /// to decide focus (sbSave_Click declares a local with the same name).
        /// </summary>
        private Account parentAccount;

        public event AccountAddedHandler AccountAdded;

        public AccountForm() {
            InitializeComponent();
            this.SetStyle( ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.DoubleBuffer, true );
            this.UpdateStyles();
            normalColor = teName.BackColor;

            teName.ToolTip = Resources.AccountFormEnterUniqueAccountName;

            // DropDownRows equals the number of account types, so the popup lists every type at
            // once.
            rcAccountType.Properties.DataModel = new AccountTypeCompletionModel( AccountType.VALUES );
            // Gives the localized name for an AccountType and an empty string for null or any
            // other object.
            rcAccountType.Properties.DataModel.StringHandler = o => { return o != null && o is AccountType ? ( (AccountType)o ).GetLocalName() : ""; };
            rcAccountType.EditValueChanged += rcAccountType_EditValueChanged;
            rcAccountType.Properties.DropDownRows = AccountType.VALUES.Length;

            ceSubAccount.CheckedChanged += ceSubAccount_CheckedChanged;

            listOfResponsibleUsers.DataSource = responsibleUsers;
            listOfResponsibleUsers.DisplayMember = "ChildName";

            sbCancel.Click += sbCancel_Click;
            sbSave.Click += sbSave_Click;
            teName.TextChanged += teName_TextChanged;
            KeyDown += AccountForm_KeyDown;
            // KeyPreview routes Enter and Escape to AccountForm_KeyDown before the focused control
            // sees them.
            KeyPreview = true;

            Shown += AccountForm_Shown;
        }

        /// <summary>
        /// Opens the form for a new account with an empty name and no preset parent.
        /// </summary>
        public void SetData() {
            SetData(null, "");
        }

        public void SetData(Account account, string name) {
            SetData(account, name, null);
        }

        /// <summary>
        /// Save starts disabled; it is enabled later by teName_TextChanged (setting teName.Text
        /// below fires it) or by adding or removing a responsible user.
        /// </summary>
        public void SetData(Account account, string name, Account subAccount) {
            sbSave.Enabled = false;
            if(account == null) {
                isNewAccount = true;
            } else {
                isNewAccount = false;
                this.account = (Account) account.DeepClone(account.Id);
            }

            if(isNewAccount) {
                newBalancePanel.Visible = true;
                deBalance.Visible = true;
                deBalance.Enabled = true;
                label2.Visible = true;
                teBalance.Text = "0,00";
                deBalance.DateTime = DateTime.Now.Date;
                ceSubAccount.Checked = false;
                rcSubAccount.Enabled = false;
                this.Text = Resources.AccountFormNewAccount;

                teName.Text = name ?? "";
                // The type is set before the parent so rcAccountType_EditValueChanged has already
                // built a candidate list containing subAccount; checking the box afterwards keeps
                // the handler from clearing it.
                if(subAccount != null) {
                    rcAccountType.EditValue = subAccount.Type;
                    ceSubAccount.Checked = true;
                    rcSubAccount.EditValue = subAccount;
                    parentAccount = subAccount;
                } else {
                    rcAccountType.EditValue = AccountType.CASH;
                    parentAccount = null;
                }
            } else {
                // Adds the passed account's users to the list without clearing it first.
                responsibleUsers.AddRange(account.ResponsibleUsers);

                // The start balance can be edited only when its date is not before the period
                // start date.
                newBalancePanel.Visible = account.StartBalanceDate.GetValueOrFakeDefault() >= CafeSetup.INSTANCE.PeriodStartDate.GetValueOrFakeDefault();

                deBalance.DateTime = account.StartBalanceDate.GetValueOrFakeDefault();
                teBalance.EditValue = account.StartBalanceSum.GetValueOrFakeDefault();

                // Limits the types offered to those with the same CounteragentType and Group as
                // the current type, leaving out system types.
                rcAccountType.Properties.DataModel.SoftFilters.Add(new CompletionDataFilter(data => "", a => {
                    return ((AccountType)a).CounteragentType == account.Type.CounteragentType && ((AccountType)a).Group == account.Type.Group && !((AccountType)a).SystemType;
                }));
                this.Text = string.Format(Resources.AccountFormAccount, account.NameLocal);
                teName.Text = account.NameLocal;
                teDescription.Text = account.Description;
                teCode.Text = account.Code;
                ceInActive.Checked = account.Deleted;
                if(account.SystemAccount) {
                    ceInActive.Enabled = false;
                } else {
                    ceInActive.Enabled = true;
                }

                // As in new mode, the type goes in first so the parent candidate list exists
                // before the parent is selected.
                rcAccountType.EditValue = account.Type;
                if(account.Parent != null) {
                    ceSubAccount.Checked = true;
                    rcSubAccount.EditValue = account.Parent;
                } else {
                    ceSubAccount.Checked = false;
                    rcSubAccount.EditValue = null;
                    rcSubAccount.Enabled = false;
                }
                parentAccount = null;
            }
        }

        public Account Account { get { return account; } }

        /// <summary>
        /// A date earlier than the period start triggers deBalance.AssertDate.
        /// </summary>
        private void deBalance_EditValueChanged(object sender, EventArgs e) {
            if(deBalance.DateTime < CafeSetup.INSTANCE.PeriodStartDate.GetValueOrDefault()) {
                deBalance.AssertDate();
            }
        }

        /// <summary>
        /// With a preset parent the type is already fixed, so focus goes to the name; a new account
        /// without a parent opens the type popup; edit mode does neither.
        /// </summary>
        void AccountForm_Shown(object sender, EventArgs e)
        {
            if (parentAccount != null)
            {
                teName.Focus();
            }
            else
            {
                if (isNewAccount)
                {
                    rcAccountType.ShowPopup();
                }
            }
        }

        private void AccountForm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode) {
                // While a completion popup is open, Enter and Escape are left to the popup.
                case Keys.Enter:
                    // у комплюта свои обработчики, кнопку не нажимаем
                    if (!rcAccountType.IsPopupOpen && !rcSubAccount.IsPopupOpen) {
                        sbSave.PerformClick();
                    }
                    break;
                case Keys.Escape: {
                    // комплюты закрываются сами
                    if (!rcAccountType.IsPopupOpen && !rcSubAccount.IsPopupOpen) {
                        DialogResult = DialogResult.Cancel;
                        Close();
                    }
                    break;
                }
            }
        }


        /// <summary>
        /// An empty name counts as valid but keeps Save disabled; a unique non-empty name enables
        /// Save only if the current user may edit the chart of accounts; a duplicate paints the
        /// field and disables Save.
        /// </summary>
        private void teName_TextChanged(object sender, EventArgs e) {
            if(IsValidName()) {
                teName.ToolTip = Resources.AccountFormEnterUniqueAccountName;
                teName.BackColor = normalColor;

                if(teName.Text != "" && !sbSave.Enabled) {
                    sbSave.Enabled = Permission.CAN_EDIT_CHART_OF_ACCOUNTS.IsAllowedForCurrentUser;
                } else if(teName.Text == "" && sbSave.Enabled) {
                    sbSave.Enabled = false;
                }
            } else {
                teName.BackColor = ColorHelper.ErrorBackColor;
                sbSave.Enabled = false;
                teName.ToolTip = Resources.AccountFormAccountNameAlreadyExists;
            }
        }

        /// <summary>
        /// Checks run in order: type chosen, balance date valid (only when the balance panel is
        /// shown), parent rules, balance size; the first failure shows a message and returns with
        /// the form left open.
        /// </summary>
        private void sbSave_Click(object sender, EventArgs e) {
            AccountType accountType = rcAccountType.EditValue as AccountType;
            if(accountType == null) {
                // сообщение открывает комлпют
                DevExpress.XtraEditors.XtraMessageBox.Show(Resources.AccountFormIndicateAccountType);
                rcAccountType.Focus();
                rcAccountType.ShowPopup();
                return;
            }
            if(newBalancePanel.Visible && !deBalance.AssertDate()) {
                return;
            }

            Account parentAccount;
            if(ceSubAccount.Checked && rcSubAccount.EditValue != null) {
                parentAccount = rcSubAccount.EditValue as Account;
                // An inactive parent may hold only an inactive child, so the form's inactive box
                // must be checked.
                if(parentAccount.Deleted && !ceInActive.Checked) {
                    GuiUtil.ShowMessageBox(this, Resources.AccountFormActiveCanNotBeCountingInactive, Resources.ErrorMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if(parentAccount.Type != accountType) {
                    GuiUtil.ShowMessageBox(this, Resources.AccountFormAccountTypesDoNotMatch, Resources.ErrorMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Cycle check for edits: a parent equal to this account fails directly; the loop
                // then walks the parent's ancestors. For example, editing A with chosen parent C,
                // where C.Parent is B and B.Parent is A: C.Parent is B, so it goes on; B.Parent is
                // A, so the save is refused.
                if(!isNewAccount) {
                    if(parentAccount.Id == account.Id) {
                        GuiUtil.ShowMessageBox(this, Resources.AccountFormAccountCanNotBeProperAncestor, Resources.ErrorMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    for(Account ancestor = parentAccount; ancestor.Parent != null; ancestor = ancestor.Parent) {
                        if(ancestor.Parent.Id == account.Id) {
                            GuiUtil.ShowMessageBox(this, Resources.AccountFormAccountIsAncestorOfParent, Resources.ErrorMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                }
            } else {
                parentAccount = null;
            }
            decimal startBalance = 0;
            bool isDelete = ceInActive.Checked;

            DateTime newStartBalanceDate = deBalance.DateTime;
            // Any parse failure leaves the balance at 0. Values whose absolute size reaches
            // 10,000,000,000 are rejected, e.g. 9999999999.99 passes and 10000000000 fails.
            if(newBalancePanel.Visible) {
                try {
                    startBalance = decimal.Parse(teBalance.Text, System.Globalization.CultureInfo.InvariantCulture);
                    if(Math.Abs((double)startBalance) >= 10000000000) {
                        String currencyName = CurrencyHelper.GuiCurrencyName;
                        GuiUtil.ShowMessageBox(this, String.Format(Resources.AccountFormTooBigInitialBalance, currencyName), Resources.ErrorMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                } catch(Exception) {
                    startBalance = 0;
                }
            }

            if(isNewAccount) {
                string name = teName.Text;
                string description = teDescription.Text;
                string code = teCode.Text;
                // The stored StartBalanceDate adds the Minutes value of DayStartTime, while
                // CreateAccount below receives the unshifted date as a separate argument.
                account = new Account(GuidGenerator.Next(), new LocalizableValue(name), accountType, description) {
                    Parent = parentAccount,
                    Code = code,
                    StartBalanceDate = newStartBalanceDate.AddMinutes(CafeSetup.INSTANCE.BusinessDateSettings.DayStartTime.Minutes),
                    StartBalanceSum = startBalance
                };

                account.ResponsibleUsers.AddRange(responsibleUsers);

                IServiceMethodCall<Account> request = ServiceClientFactory.AccountingService.CreateAccount(new ByValue<Account>(account), isDelete, newStartBalanceDate, startBalance);
                AsyncCallHelper<Account> helper = new AsyncCallHelper<Account>();
                // On success the local account is replaced by the service result before
                // AccountAdded listeners receive it.
                if(helper.Call(request)) {
                    account = helper.Value;
                    if(AccountAdded != null) {
                        AccountAdded(account);
                    }
                    CloseOk();
                }
            } else {
                Account account = this.account;
                account.Name = new LocalizableValue(teName.Text);
                account.Description = teDescription.Text;
                account.Type = accountType;
                account.Parent = parentAccount;
                account.Code = teCode.Text;

                // Computed before the fields below are overwritten, so it compares the entered
                // values with the stored ones; it is always false when the balance panel is
                // hidden.
                bool startBalanceHasChanged = newBalancePanel.Visible && (newStartBalanceDate.ToLocalTime() != account.StartBalanceDate || startBalance != account.StartBalanceSum);

                account.StartBalanceDate = newStartBalanceDate;
                account.StartBalanceSum = startBalance;

                // Clearing first makes removals from the dialog list reach the saved account.
                account.ResponsibleUsers.Clear();
                account.ResponsibleUsers.AddRange(responsibleUsers);
                IServiceMethodCall<object> request = ServiceClientFactory.AccountingService.UpdateAccount(new ByValue<Account>(account), startBalance, newStartBalanceDate, startBalanceHasChanged);

                if (new AsyncCallHelper().Call(request)) {
                    // account.Deleted still holds the loaded state, because this method never
                    // writes it; a changed inactive flag needs the separate SetAccountDeleted
                    // call, and the form closes only if that also succeeds.
                    if(isDelete != account.Deleted) {
                        bool skipWarning = false;
                        // When reactivating an account that other accounts use as their parent, a
                        // Yes answer to the question sets skipWarning for the service call.
                        if (!isDelete && CanUndoDelete(account)) {
                            DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(Resources.AccountFormMakeActiveAllCounting, "", MessageBoxButtons.YesNo);
                            if (result == DialogResult.Yes) {
                                skipWarning = true;
                            }   
                        }
                        IServiceMethodCall<object> deleteAccount = ServiceClientFactory.AccountingService.SetAccountDeleted(account, isDelete, skipWarning);
                        if (new AsyncCallHelper().Call(deleteAccount)) {                            
                            CloseOk();
                        }
                    } else {
                        CloseOk();
                    }
                    this.account = account;
                }
            }
        }

        private void sbCancel_Click(object sender, EventArgs e) {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void ceSubAccount_CheckedChanged(object sender, EventArgs e) {
            rcSubAccount.Enabled = ceSubAccount.Checked;
        }

		/// <summary>
		/// Rebuilds the parent candidates from all cached accounts of the chosen type, leaving out
		/// the account being edited. If none remain, the sub-account controls are cleared and
		/// disabled. Otherwise the box is unchecked when the current parent is not among the
		/// candidates. In new mode, a type in the INCOME_EXPENSES group hides the balance panel.
		/// </summary>
		void rcAccountType_EditValueChanged(object sender, EventArgs e)
		{
            if(rcAccountType.EditValue != null) {
                List<Account> subAccountList = new List<Account>();
                AccountType accountType = rcAccountType.EditValue as AccountType;

                if(isNewAccount) {
                    if(accountType.Group == AccountTypeGroup.INCOME_EXPENSES) {
                        newBalancePanel.Visible = false;
                    } else {
                        newBalancePanel.Visible = true;
                    }
                }

                IList<Account> accounts = EntityManager.INSTANCE.GetAll<Account>();

                foreach(Account acc in accounts) {
                    if(acc.Type == accountType) {
                        if(this.account == null || this.account != acc) {
                            subAccountList.Add(acc);
                        }
                    }
                }

                if(subAccountList.Count > 0) {
                    if(!ceSubAccount.Enabled) {
                        ceSubAccount.Enabled = true;
                    }
                    object currentValue = rcSubAccount.EditValue;
                    rcSubAccount.Properties.DataModel = new AccountListCompletionModel(subAccountList);
                    if(currentValue == null || !(currentValue is Account) || !subAccountList.Contains((currentValue as Account))) {
                        ceSubAccount.Checked = false;
                    }

                } else {
                    ceSubAccount.Checked = false;
                    ceSubAccount.Enabled = false;
                    rcSubAccount.EditValue = null;
                    rcSubAccount.Enabled = false;
                }
            } else {
                // With no type selected the parent completion loses its data source.
                rcSubAccount.Properties.DataSource = null;
            }
		}

        /// <summary>
        /// A cancelled dialog or a null result changes nothing; a user already in the list is
        /// refused with an error; otherwise the user is added and Save is enabled.
        /// </summary>
        private void btnAddResponsibleUser_Click(object sender, EventArgs e) {
            using (var dlg = new ChooseUserOrRole(
                BrarovoCompletionModels.INSTANCE.CreateEmployee(),
                PermissionHelper.HasPermissionToCreateNewEmployee(),
                Permission.CAN_EDIT_EMPLOYEES.IsAllowedForCurrentUser))
            {
                dlg.Caption = Brarovo.GuiCommon.Properties.Resources.AddResponsibleUserFormCaption;
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return;

                var user = dlg.Result<User>();
                if (user == null)
                    return;

                if (responsibleUsers.Contains(user))
                {
                    GuiUtil.ShowErrorMessage(this, string.Format(Brarovo.GuiCommon.Properties.Resources.AddResponsibleUserErrorMask, user.NameLocal));
                    return;
                }

                responsibleUsers.Add(user);

                listOfResponsibleUsers.Refresh();
                sbSave.Enabled = true;
            }
        }

        /// <summary>
        /// Does nothing when no row is selected; otherwise removes that user and enables Save.
        /// </summary>
        private void btnRemoveResponsibleUser_Click(object sender, EventArgs e) {
            if (listOfResponsibleUsers.SelectedValue != null) {
                User userToDelete = (User) listOfResponsibleUsers.SelectedValue;
                responsibleUsers.Remove(userToDelete);
                listOfResponsibleUsers.Refresh();
                sbSave.Enabled = true;
            }
        }

        /// <summary>
        /// Compares the text exactly (case-sensitive) against NameLocal of every cached account
        /// except the one with the edited account's Id; an empty name returns true.
        /// </summary>
        private bool IsValidName() {
            string name = teName.Text;
            if(name == string.Empty) {
                return true;
            }

            IList<Account> accounts = EntityManager.INSTANCE.GetAll<Account>();
            foreach(Account acc in accounts) {
                if(this.account == null || !(acc.Id == this.account.Id)) {
                    if(acc.NameLocal == name) {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Returns true when any cached account has this account as its Parent; sbSave_Click uses
        /// it to decide whether to ask before reactivating.
        /// </summary>
        private bool CanUndoDelete(Account account) {
            var allAccounts = EntityManager.INSTANCE.GetAll<Account>();
            foreach (Account acc in allAccounts) {
                if(acc.Parent != null && acc.Parent == account) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Shared success exit for create and update, so callers can test for DialogResult.OK.
        /// </summary>
        private void CloseOk() {
            DialogResult = DialogResult.OK;

            Close();
        }
    }
}
