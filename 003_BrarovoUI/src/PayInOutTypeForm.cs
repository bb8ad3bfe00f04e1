/*
 * Edits one pay-in/pay-out operation type in a modal dialog. SetData copies an existing
 * PayInOutType into the controls, or a new default one when given null. The Save button writes the
 * controls back into that same object and sends it to the accounting service as an add or an
 * update. The counteragent radio group follows the chosen account: the user can pick a value only
 * when the account's counteragent type is COUNTERAGENT. After a successful save, a changed Delete
 * checkbox triggers a separate delete or undelete call. SetData must run before Save, because
 * buttonSave_Click writes into payInOutType.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Common.Extensions;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Currency;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.Completion;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Properties;
using Brarovo.Data;

namespace Brarovo.UI
{
	public class PayInOutTypeForm : XtraForm
	{
		/// <summary>
		/// Set by SetData; chooses AddPayInOutType over UpdatePayInOutType when saving.
		/// </summary>
		private bool newPayInOut;

		/// <summary>
		/// The entity being edited; Save changes it in place before sending it, so a failed save
		/// still leaves the edited values in it.
		/// </summary>
		private PayInOutType payInOutType;

		/// <summary>
		/// Maps radio indexes 0–3 to CounteragentType values; created in initHelpers, so it is null
		/// until the constructor finishes.
		/// </summary>
		private RadioGroupHelper<CounteragentType> radioHelperCounteragentType;

		private RadioGroupHelper<TransactionType> radioHelperTransactionType;

		private System.ComponentModel.IContainer components;
        
		private SimpleButton buttonSave;

		private SimpleButton buttonCancel;

		private CheckEdit checkDelete;

		private LabelControl lbName;

		private LabelControl lbAccount;

		private LabelControl lbCounteragent;

		private LabelControl lbLimit;

		private LabelControl lbComment;

		private BrarovoTextEdit textEditName;

		private BrarovoCompletion completionAccount;

		private BrarovoTextEdit textEditLimit;

		private MemoEdit memoComment;

		private LabelControl lbType;

		private RadioGroup radioTransactionType;

		private CheckEdit checkHasLimit;

		private RadioGroup radioCounteragentType;

		private LabelControl labelLimitCurrency;

		private CheckEdit checkMandatoryFrontComment;

		private LabelControl labelCashFlowCategory;

		private BrarovoCompletion completionCashFlowCategory;
		private CheckEdit checkEditForbidAddManual;
	    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
	    private LabelControl labelChiefAccount;
        private BrarovoCompletion completionChiefAccount;
	    private LabelControl labelConceptions;
        private BrarovoCompletion completionConceptions;

        public PayInOutTypeForm()
		{
			InitializeComponent();
			
			// Indexes 0–2 must match the TransactionType values registered for the same indexes in
			// initHelpers.
			radioTransactionType.Properties.Items.AddRange(
				new DevExpress.XtraEditors.Controls.RadioGroupItem[]
				{
					new DevExpress.XtraEditors.Controls.RadioGroupItem(
						0, Resources.PayInOutTypeFormSurgeryDeposit),
					new DevExpress.XtraEditors.Controls.RadioGroupItem(
						1, Resources.PayInOutTypeFormSurgeryWithdrawal),
					new DevExpress.XtraEditors.Controls.RadioGroupItem(
                        2, Resources.PayInOutTypeFormSurgeryRevenueWithdrawal),
				});

		    // The designer text of these controls is used as a format string, and its placeholder
		    // is filled here.
		    labelLimitCurrency.Text = string.Format(labelLimitCurrency.Text, CurrencyHelper.GuiCurrencyName);
		    checkMandatoryFrontComment.Text = string.Format(checkMandatoryFrontComment.Text, "braratroFront");
		    labelConceptions.Text = string.Format(labelConceptions.Text, "braratroOffice");

		    completionChiefAccount.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateNonSystemAccountWithBlank();

			completionAccount.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateNonSystemAccount();
			// Keeps the counteragent radio group in step with the account the user picks.
			completionAccount.Properties.EditValueChanged += rcAccount_EditValueChanged;

			completionCashFlowCategory.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateCashFlowCategoriesIncludingBlank();

            completionConceptions.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateAllConceptions(false);

			// Sets default selections (PAYIN, EMPLOYEE), which SetData later replaces with the
			// entity's values.
			initHelpers();
		}

		/// <summary>
		/// Null means "create": a new entity with a fresh id, an empty name, no account,
		/// CounteragentType NONE, PAYIN and a zero limit.
		/// </summary>
		public void SetData(PayInOutType type)
		{
			payInOutType = type;
			newPayInOut = false;

			if (type == null)
			{
				newPayInOut = true;
				payInOutType = new PayInOutType(GuidGenerator.Next(), new LocalizableValue(String.Empty),
					null, CounteragentType.NONE, TransactionType.PAYIN, 0m, true);

				radioCounteragentType.Enabled = false;
			}
			textEditName.Text = payInOutType.NameLocal;

            completionChiefAccount.EditValue = payInOutType.ChiefAccount;
            completionAccount.EditValue = payInOutType.Account;

			radioHelperTransactionType.SelectedValue = payInOutType.Type;
			radioHelperCounteragentType.SelectedValue = payInOutType.CounteragentType;

			// With no account (the new-entity case) this disables the radio group and keeps the
			// current selection.
			disableOrEnableCounteragentType(payInOutType.Account);

			// A zero limit leaves "has limit" unchecked; for example, 150.456 checks it and shows
			// "150.46".
			renderLimitControls(payInOutType.Limit.GetValueOrFakeDefault());

			// Runs even for a zero limit, so the disabled box shows 0 and Convert.ToDecimal can
			// parse it on save.
			textEditLimit.Text = Convert.ToString(Math.Round(payInOutType.Limit.GetValueOrFakeDefault(), 2));
			memoComment.Text = payInOutType.Comment;
			checkDelete.Checked = payInOutType.Deleted;

			checkMandatoryFrontComment.Checked = payInOutType.MandatoryFrontComment.GetValueOrFakeDefault();

			// Skipped for null, so the completion keeps whatever blank entry its data model
			// provides.
			if (payInOutType.CashFlowCategory != null) {
				completionCashFlowCategory.EditValue = payInOutType.CashFlowCategory;
			}

            completionConceptions.EditValue = payInOutType.Conception;

			checkEditForbidAddManual.Checked = payInOutType.HideInFront;
		}

		private void PayInOutTypeForm_Load(object sender, System.EventArgs e)
		{
			ActiveControl = textEditName;
		}

		private void rcAccount_EditValueChanged(object sender, EventArgs args)
		{
			// Clearing the account leaves the counteragent selection and enabled state as they
			// were.
			if (completionAccount.EditValue != null)
			{
				var account = (Account) completionAccount.EditValue;
				disableOrEnableCounteragentType(account);
			}
		}

		private void buttonSave_Click(object sender, System.EventArgs e)
		{
			// Whitespace-only names are rejected the same as empty ones.
			if (textEditName.Text.Trim() == "")
			{
				GuiUtil.ShowMessageBox(this, Resources.PayInOutTypeFormSetOperationName, Resources.ErrorMessageCaption,
					MessageBoxButtons.OK, MessageBoxIcon.Error);

				textEditName.Focus();

				return;
			}
			if (completionAccount.EditValue == null)
			{
				GuiUtil.ShowMessageBox(this, Resources.PayInOutTypeFormSetAccount, Resources.ErrorMessageCaption,
					MessageBoxButtons.OK, MessageBoxIcon.Error);

				completionAccount.Focus();

				return;
			}

            payInOutType.ChiefAccount = completionChiefAccount.EditValue as Account;

			payInOutType.Account = (Account) completionAccount.EditValue;
			payInOutType.Name = new LocalizableValue(textEditName.Text.Trim());
			payInOutType.Type = radioHelperTransactionType.SelectedValue;
			// Parsed with the current culture; an unchecked box stores 0, which
			// renderLimitControls reads back as "no limit".
			payInOutType.Limit = checkHasLimit.Checked ? Convert.ToDecimal(textEditLimit.Text) : 0m;
			payInOutType.CounteragentType = radioHelperCounteragentType.SelectedValue;
			payInOutType.Comment = memoComment.Text.Trim();
			payInOutType.MandatoryFrontComment = checkMandatoryFrontComment.Checked;

			payInOutType.CashFlowCategory = completionCashFlowCategory.EditValue as CashFlowCategory;
            payInOutType.Conception = completionConceptions.EditValue as Conception;
		    payInOutType.HideInFront = checkEditForbidAddManual.Checked;

            var byValue = new ByValue<PayInOutType>(payInOutType);

		    IServiceMethodCall<object> service = newPayInOut
				? (IServiceMethodCall<object>) ServiceClientFactory.AccountingService.AddPayInOutType(byValue)
				: (IServiceMethodCall<object>) ServiceClientFactory.AccountingService.UpdatePayInOutType(byValue);

			// Only on success does the dialog go on; on failure it stays open so the user can
			// retry.
			if (new AsyncCallHelper(this).Call(service))
			{
				// The save did not change payInOutType.Deleted, so any difference from the
				// checkbox is a pending delete or undelete.
				if (checkDelete.Checked != payInOutType.Deleted)
				{
					// The delete and undelete calls get the entity held by EntityManager under
					// this id, not the local object.
					var entityInDB = EntityManager.INSTANCE.Get<PayInOutType>(payInOutType.Id);

					IServiceMethodCall<object> deleteUndeleteService = checkDelete.Checked
						? (IServiceMethodCall<object>) ServiceClientFactory.AccountingService.DeletePayInOutType(entityInDB)
						: (IServiceMethodCall<object>) ServiceClientFactory.AccountingService.UndeletePayInOutType(entityInDB);

					new AsyncCallHelper(this).Call(deleteUndeleteService);
				}

				// The form closes with OK whatever the delete or undelete call returned.
				DialogResult = DialogResult.OK;
				Close();
			}
		}

		private void checkHasLimit_CheckedChanged(object sender, System.EventArgs e)
		{
			textEditLimit.Enabled = checkHasLimit.Checked;
			labelLimitCurrency.Enabled = checkHasLimit.Checked;
		}

		private void initHelpers()
		{
			radioHelperCounteragentType = new RadioGroupHelper<CounteragentType>(radioCounteragentType, true);
			radioHelperTransactionType = new RadioGroupHelper<TransactionType>(radioTransactionType);

			radioHelperCounteragentType.AddValue(0, CounteragentType.EMPLOYEE);
			radioHelperCounteragentType.AddValue(1, CounteragentType.CLIENT);
			radioHelperCounteragentType.AddValue(2, CounteragentType.SUPPLIER);
			radioHelperCounteragentType.AddValue(3, CounteragentType.NONE);

			radioHelperTransactionType.AddValue(0, TransactionType.PAYIN);
			radioHelperTransactionType.AddValue(1, TransactionType.PAYOUT);
			radioHelperTransactionType.AddValue(2, TransactionType.PAY_COLLECTION);

			radioHelperTransactionType.SelectedValue = TransactionType.PAYIN;
			radioHelperCounteragentType.SelectedValue = CounteragentType.EMPLOYEE;
		}

		/// <summary>
		/// For example, an account whose type is CLIENT disables the group and forces CLIENT; a
		/// COUNTERAGENT account enables it and lets the user choose.
		/// </summary>
		private void disableOrEnableCounteragentType(Account account)
		{
			if (account != null && account.CounteragentType == CounteragentType.COUNTERAGENT)
			{
				radioCounteragentType.Enabled = true;
			}
			else
			{
				radioCounteragentType.Enabled = false;
				if (account != null)
				{
					radioHelperCounteragentType.SelectedValue = account.CounteragentType;
				}
			}
		}

		/// <summary>
		/// p is the stored limit, with zero meaning no limit.
		/// </summary>
		private void renderLimitControls(decimal p)
		{
			if (p == decimal.Zero)
			{
				// Setting Checked raises checkHasLimit_CheckedChanged only when the value changes,
				// so the Enabled flags are also set directly.
				checkHasLimit.Checked = false;

				textEditLimit.Enabled = false;
				labelLimitCurrency.Enabled = false;
			}
			else
			{
				checkHasLimit.Checked = true;

				textEditLimit.Enabled = true;
				labelLimitCurrency.Enabled = true;
              
				textEditLimit.Text = Convert.ToString(Math.Round(p, 2));
			}
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		
		/// <summary>
		/// Designer layout: the fields sit in rows 0–10 of tableLayoutPanel1, Enter triggers Save
		/// through AcceptButton, and Cancel closes with DialogResult.Cancel.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(PayInOutTypeForm));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.buttonSave = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.checkDelete = new DevExpress.XtraEditors.CheckEdit();
            this.lbName = new DevExpress.XtraEditors.LabelControl();
            this.lbAccount = new DevExpress.XtraEditors.LabelControl();
            this.lbCounteragent = new DevExpress.XtraEditors.LabelControl();
            this.lbLimit = new DevExpress.XtraEditors.LabelControl();
            this.lbComment = new DevExpress.XtraEditors.LabelControl();
            this.memoComment = new DevExpress.XtraEditors.MemoEdit();
            this.lbType = new DevExpress.XtraEditors.LabelControl();
            this.radioTransactionType = new DevExpress.XtraEditors.RadioGroup();
            this.checkEditForbidAddManual = new DevExpress.XtraEditors.CheckEdit();
            this.labelCashFlowCategory = new DevExpress.XtraEditors.LabelControl();
            this.checkMandatoryFrontComment = new DevExpress.XtraEditors.CheckEdit();
            this.labelLimitCurrency = new DevExpress.XtraEditors.LabelControl();
            this.checkHasLimit = new DevExpress.XtraEditors.CheckEdit();
            this.radioCounteragentType = new DevExpress.XtraEditors.RadioGroup();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.completionCashFlowCategory = new Brarovo.UI.Common.BrarovoCompletion();
            this.textEditName = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.textEditLimit = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.completionAccount = new Brarovo.UI.Common.BrarovoCompletion();
            this.labelChiefAccount = new DevExpress.XtraEditors.LabelControl();
            this.completionChiefAccount = new Brarovo.UI.Common.BrarovoCompletion();
            this.completionConceptions = new Brarovo.UI.Common.BrarovoCompletion();
            this.labelConceptions = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.checkDelete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioTransactionType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditForbidAddManual.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMandatoryFrontComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkHasLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioCounteragentType.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.completionCashFlowCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionChiefAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionConceptions.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonSave
            // 
            componentResourceManager.ApplyResources(this.buttonSave, "buttonSave");
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            componentResourceManager.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.Name = "buttonCancel";
            // 
            // checkDelete
            // 
            componentResourceManager.ApplyResources(this.checkDelete, "checkDelete");
            this.checkDelete.Name = "checkDelete";
            this.checkDelete.Properties.Caption = componentResourceManager.GetString("checkDelete.Properties.Caption");
            // 
            // lbName
            // 
            componentResourceManager.ApplyResources(this.lbName, "lbName");
            this.lbName.Name = "lbName";
            // 
            // lbAccount
            // 
            componentResourceManager.ApplyResources(this.lbAccount, "lbAccount");
            this.lbAccount.Name = "lbAccount";
            // 
            // lbCounteragent
            // 
            componentResourceManager.ApplyResources(this.lbCounteragent, "lbCounteragent");
            this.lbCounteragent.Name = "lbCounteragent";
            // 
            // lbLimit
            // 
            componentResourceManager.ApplyResources(this.lbLimit, "lbLimit");
            this.lbLimit.Name = "lbLimit";
            // 
            // lbComment
            // 
            componentResourceManager.ApplyResources(this.lbComment, "lbComment");
            this.lbComment.Name = "lbComment";
            // 
            // memoComment
            // 
            componentResourceManager.ApplyResources(this.memoComment, "memoComment");
            this.tableLayoutPanel1.SetColumnSpan(this.memoComment, 3);
            this.memoComment.Name = "memoComment";
            this.memoComment.Properties.MaxLength = 256;
            // 
            // lbType
            // 
            componentResourceManager.ApplyResources(this.lbType, "lbType");
            this.lbType.Name = "lbType";
            // 
            // radioTransactionType
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.radioTransactionType, 3);
            componentResourceManager.ApplyResources(this.radioTransactionType, "radioTransactionType");
            this.radioTransactionType.Name = "radioTransactionType";
            this.radioTransactionType.Properties.Appearance.BackColor = ((System.Drawing.Color)(componentResourceManager.GetObject("radioTransactionType.Properties.Appearance.BackColor")));
            this.radioTransactionType.Properties.Appearance.Options.UseBackColor = true;
            this.radioTransactionType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // 
            // checkEditForbidAddManual
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.checkEditForbidAddManual, 3);
            componentResourceManager.ApplyResources(this.checkEditForbidAddManual, "checkEditForbidAddManual");
            this.checkEditForbidAddManual.Name = "checkEditForbidAddManual";
            this.checkEditForbidAddManual.Properties.Caption = componentResourceManager.GetString("checkEditForbidAddManual.Properties.Caption");
            // 
            // labelCashFlowCategory
            // 
            componentResourceManager.ApplyResources(this.labelCashFlowCategory, "labelCashFlowCategory");
            this.labelCashFlowCategory.Name = "labelCashFlowCategory";
            // 
            // checkMandatoryFrontComment
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.checkMandatoryFrontComment, 3);
            componentResourceManager.ApplyResources(this.checkMandatoryFrontComment, "checkMandatoryFrontComment");
            this.checkMandatoryFrontComment.Name = "checkMandatoryFrontComment";
            this.checkMandatoryFrontComment.Properties.Caption = componentResourceManager.GetString("checkMandatoryFrontComment.Properties.Caption");
            // 
            // labelLimitCurrency
            // 
            componentResourceManager.ApplyResources(this.labelLimitCurrency, "labelLimitCurrency");
            this.labelLimitCurrency.Name = "labelLimitCurrency";
            // 
            // checkHasLimit
            // 
            componentResourceManager.ApplyResources(this.checkHasLimit, "checkHasLimit");
            this.checkHasLimit.Name = "checkHasLimit";
            this.checkHasLimit.Properties.Caption = componentResourceManager.GetString("checkHasLimit.Properties.Caption");
            this.checkHasLimit.CheckedChanged += new System.EventHandler(this.checkHasLimit_CheckedChanged);
            // 
            // radioCounteragentType
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.radioCounteragentType, 3);
            componentResourceManager.ApplyResources(this.radioCounteragentType, "radioCounteragentType");
            this.radioCounteragentType.Name = "radioCounteragentType";
            this.radioCounteragentType.Properties.Appearance.BackColor = ((System.Drawing.Color)(componentResourceManager.GetObject("radioCounteragentType.Properties.Appearance.BackColor")));
            this.radioCounteragentType.Properties.Appearance.Options.UseBackColor = true;
            this.radioCounteragentType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioCounteragentType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(componentResourceManager.GetObject("radioCounteragentType.Properties.Items"), componentResourceManager.GetString("radioCounteragentType.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(componentResourceManager.GetObject("radioCounteragentType.Properties.Items2"), componentResourceManager.GetString("radioCounteragentType.Properties.Items3")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(componentResourceManager.GetObject("radioCounteragentType.Properties.Items4"), componentResourceManager.GetString("radioCounteragentType.Properties.Items5")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(componentResourceManager.GetObject("radioCounteragentType.Properties.Items6"), componentResourceManager.GetString("radioCounteragentType.Properties.Items7"))});
            // 
            // tableLayoutPanel1
            // 
            componentResourceManager.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.memoComment, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.checkMandatoryFrontComment, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.lbComment, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.checkEditForbidAddManual, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.completionCashFlowCategory, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.labelLimitCurrency, 3, 7);
            this.tableLayoutPanel1.Controls.Add(this.textEditName, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.checkHasLimit, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.textEditLimit, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.labelCashFlowCategory, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.lbAccount, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.completionAccount, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lbType, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lbLimit, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.radioTransactionType, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lbCounteragent, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.radioCounteragentType, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelChiefAccount, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.completionChiefAccount, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbName, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.completionConceptions, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.labelConceptions, 0, 6);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // completionCashFlowCategory
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.completionCashFlowCategory, 3);
            this.completionCashFlowCategory.EnterMoveNextControl = true;
            componentResourceManager.ApplyResources(this.completionCashFlowCategory, "completionCashFlowCategory");
            this.completionCashFlowCategory.Name = "completionCashFlowCategory";
            this.completionCashFlowCategory.Properties.AddIfNotExists = false;
            this.completionCashFlowCategory.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.completionCashFlowCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(componentResourceManager.GetObject("completionCashFlowCategory.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(componentResourceManager.GetObject("completionCashFlowCategory.Properties.Buttons1"))), componentResourceManager.GetString("completionCashFlowCategory.Properties.Buttons2"), ((int)(componentResourceManager.GetObject("completionCashFlowCategory.Properties.Buttons3"))), ((bool)(componentResourceManager.GetObject("completionCashFlowCategory.Properties.Buttons4"))), ((bool)(componentResourceManager.GetObject("completionCashFlowCategory.Properties.Buttons5"))), ((bool)(componentResourceManager.GetObject("completionCashFlowCategory.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(componentResourceManager.GetObject("completionCashFlowCategory.Properties.Buttons7"))), ((System.Drawing.Image)(componentResourceManager.GetObject("completionCashFlowCategory.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, componentResourceManager.GetString("completionCashFlowCategory.Properties.Buttons9"), ((object)(componentResourceManager.GetObject("completionCashFlowCategory.Properties.Buttons10"))), ((DevExpress.Utils.SuperToolTip)(componentResourceManager.GetObject("completionCashFlowCategory.Properties.Buttons11"))), ((bool)(componentResourceManager.GetObject("completionCashFlowCategory.Properties.Buttons12"))))});
            this.completionCashFlowCategory.Properties.CurrentObject = null;
            this.completionCashFlowCategory.Properties.DataModel = null;
            this.completionCashFlowCategory.Properties.DropDownRows = 13;
            this.completionCashFlowCategory.Properties.ExactNameDeletedITemsShow = true;
            this.completionCashFlowCategory.Properties.FirstColumnWidth = 20;
            this.completionCashFlowCategory.Properties.HotTrackItems = false;
            this.completionCashFlowCategory.Properties.ImmediatePopup = true;
            this.completionCashFlowCategory.Properties.NullText = componentResourceManager.GetString("completionCashFlowCategory.Properties.NullText");
            this.completionCashFlowCategory.Properties.ShowAddButton = true;
            this.completionCashFlowCategory.Properties.ShowEditButton = true;
            this.completionCashFlowCategory.Properties.ShowFooter = false;
            this.completionCashFlowCategory.Properties.ShowHeader = false;
            this.completionCashFlowCategory.Properties.ShowPopupShadow = false;
            this.completionCashFlowCategory.Properties.SortData = true;
            this.completionCashFlowCategory.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionCashFlowCategory.Properties.ValidateOnEnterKey = true;
            // 
            // textEditName
            // 
            componentResourceManager.ApplyResources(this.textEditName, "textEditName");
            this.tableLayoutPanel1.SetColumnSpan(this.textEditName, 3);
            this.textEditName.DisableValidationOnLostFocus = false;
            this.textEditName.Name = "textEditName";
            this.textEditName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.textEditName.Properties.Appearance.BackColor = ((System.Drawing.Color)(componentResourceManager.GetObject("textEditName.Properties.Appearance.BackColor")));
            this.textEditName.Properties.Appearance.Options.UseBackColor = true;
            // 
            // textEditLimit
            // 
            componentResourceManager.ApplyResources(this.textEditLimit, "textEditLimit");
            this.textEditLimit.DisableValidationOnLostFocus = false;
            this.textEditLimit.Name = "textEditLimit";
            this.textEditLimit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.textEditLimit.Properties.Appearance.BackColor = ((System.Drawing.Color)(componentResourceManager.GetObject("textEditLimit.Properties.Appearance.BackColor")));
            this.textEditLimit.Properties.Appearance.Options.UseBackColor = true;
            this.textEditLimit.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditLimit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditLimit.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Decimal;
            this.textEditLimit.Properties.Mask.EditMask = componentResourceManager.GetString("textEditLimit.Properties.Mask.EditMask");
            this.textEditLimit.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(componentResourceManager.GetObject("textEditLimit.Properties.Mask.MaskType")));
            this.textEditLimit.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(componentResourceManager.GetObject("textEditLimit.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditLimit.Properties.MaxDecimalValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            131072});
            this.textEditLimit.Properties.MinDecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // completionAccount
            // 
            componentResourceManager.ApplyResources(this.completionAccount, "completionAccount");
            this.tableLayoutPanel1.SetColumnSpan(this.completionAccount, 3);
            this.completionAccount.EnterMoveNextControl = true;
            this.completionAccount.Name = "completionAccount";
            this.completionAccount.Properties.AddIfNotExists = false;
            this.completionAccount.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.completionAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(componentResourceManager.GetObject("completionAccount.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(componentResourceManager.GetObject("completionAccount.Properties.Buttons1"))), componentResourceManager.GetString("completionAccount.Properties.Buttons2"), ((int)(componentResourceManager.GetObject("completionAccount.Properties.Buttons3"))), ((bool)(componentResourceManager.GetObject("completionAccount.Properties.Buttons4"))), ((bool)(componentResourceManager.GetObject("completionAccount.Properties.Buttons5"))), ((bool)(componentResourceManager.GetObject("completionAccount.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(componentResourceManager.GetObject("completionAccount.Properties.Buttons7"))), ((System.Drawing.Image)(componentResourceManager.GetObject("completionAccount.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, componentResourceManager.GetString("completionAccount.Properties.Buttons9"), ((object)(componentResourceManager.GetObject("completionAccount.Properties.Buttons10"))), ((DevExpress.Utils.SuperToolTip)(componentResourceManager.GetObject("completionAccount.Properties.Buttons11"))), ((bool)(componentResourceManager.GetObject("completionAccount.Properties.Buttons12"))))});
            this.completionAccount.Properties.CurrentObject = null;
            this.completionAccount.Properties.DataModel = null;
            this.completionAccount.Properties.DropDownRows = 13;
            this.completionAccount.Properties.ExactNameDeletedITemsShow = false;
            this.completionAccount.Properties.FirstColumnWidth = 20;
            this.completionAccount.Properties.HotTrackItems = false;
            this.completionAccount.Properties.ImmediatePopup = true;
            this.completionAccount.Properties.NullText = componentResourceManager.GetString("completionAccount.Properties.NullText");
            this.completionAccount.Properties.ShowAddButton = true;
            this.completionAccount.Properties.ShowEditButton = true;
            this.completionAccount.Properties.ShowFooter = false;
            this.completionAccount.Properties.ShowHeader = false;
            this.completionAccount.Properties.ShowPopupShadow = false;
            this.completionAccount.Properties.SortData = true;
            this.completionAccount.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionAccount.Properties.ValidateOnEnterKey = true;
            // 
            // labelChiefAccount
            // 
            componentResourceManager.ApplyResources(this.labelChiefAccount, "labelChiefAccount");
            this.labelChiefAccount.Name = "labelChiefAccount";
            // 
            // completionChiefAccount
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.completionChiefAccount, 3);
            this.completionChiefAccount.EnterMoveNextControl = true;
            componentResourceManager.ApplyResources(this.completionChiefAccount, "completionChiefAccount");
            this.completionChiefAccount.Name = "completionChiefAccount";
            this.completionChiefAccount.Properties.AddIfNotExists = false;
            this.completionChiefAccount.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.completionChiefAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(componentResourceManager.GetObject("completionChiefAccount.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(componentResourceManager.GetObject("completionChiefAccount.Properties.Buttons1"))), componentResourceManager.GetString("completionChiefAccount.Properties.Buttons2"), ((int)(componentResourceManager.GetObject("completionChiefAccount.Properties.Buttons3"))), ((bool)(componentResourceManager.GetObject("completionChiefAccount.Properties.Buttons4"))), ((bool)(componentResourceManager.GetObject("completionChiefAccount.Properties.Buttons5"))), ((bool)(componentResourceManager.GetObject("completionChiefAccount.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(componentResourceManager.GetObject("completionChiefAccount.Properties.Buttons7"))), ((System.Drawing.Image)(componentResourceManager.GetObject("completionChiefAccount.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, componentResourceManager.GetString("completionChiefAccount.Properties.Buttons9"), ((object)(componentResourceManager.GetObject("completionChiefAccount.Properties.Buttons10"))), ((DevExpress.Utils.SuperToolTip)(componentResourceManager.GetObject("completionChiefAccount.Properties.Buttons11"))), ((bool)(componentResourceManager.GetObject("completionChiefAccount.Properties.Buttons12"))))});
            this.completionChiefAccount.Properties.CurrentObject = null;
            this.completionChiefAccount.Properties.DataModel = null;
            this.completionChiefAccount.Properties.DropDownRows = 13;
            this.completionChiefAccount.Properties.ExactNameDeletedITemsShow = true;
            this.completionChiefAccount.Properties.FirstColumnWidth = 20;
            this.completionChiefAccount.Properties.HotTrackItems = false;
            this.completionChiefAccount.Properties.ImmediatePopup = true;
            this.completionChiefAccount.Properties.NullText = componentResourceManager.GetString("completionChiefAccount.Properties.NullText");
            this.completionChiefAccount.Properties.ShowAddButton = true;
            this.completionChiefAccount.Properties.ShowEditButton = true;
            this.completionChiefAccount.Properties.ShowFooter = false;
            this.completionChiefAccount.Properties.ShowHeader = false;
            this.completionChiefAccount.Properties.ShowPopupShadow = false;
            this.completionChiefAccount.Properties.SortData = true;
            this.completionChiefAccount.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionChiefAccount.Properties.ValidateOnEnterKey = true;
            // 
            // completionConceptions
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.completionConceptions, 3);
            this.completionConceptions.EnterMoveNextControl = true;
            componentResourceManager.ApplyResources(this.completionConceptions, "completionConceptions");
            this.completionConceptions.Name = "completionConceptions";
            this.completionConceptions.Properties.AddIfNotExists = false;
            this.completionConceptions.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.completionConceptions.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(componentResourceManager.GetObject("completionConceptions.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(componentResourceManager.GetObject("completionConceptions.Properties.Buttons1"))), componentResourceManager.GetString("completionConceptions.Properties.Buttons2"), ((int)(componentResourceManager.GetObject("completionConceptions.Properties.Buttons3"))), ((bool)(componentResourceManager.GetObject("completionConceptions.Properties.Buttons4"))), ((bool)(componentResourceManager.GetObject("completionConceptions.Properties.Buttons5"))), ((bool)(componentResourceManager.GetObject("completionConceptions.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(componentResourceManager.GetObject("completionConceptions.Properties.Buttons7"))), ((System.Drawing.Image)(componentResourceManager.GetObject("completionConceptions.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, componentResourceManager.GetString("completionConceptions.Properties.Buttons9"), ((object)(componentResourceManager.GetObject("completionConceptions.Properties.Buttons10"))), ((DevExpress.Utils.SuperToolTip)(componentResourceManager.GetObject("completionConceptions.Properties.Buttons11"))), ((bool)(componentResourceManager.GetObject("completionConceptions.Properties.Buttons12"))))});
            this.completionConceptions.Properties.CurrentObject = null;
            this.completionConceptions.Properties.DataModel = null;
            this.completionConceptions.Properties.DropDownRows = 13;
            this.completionConceptions.Properties.ExactNameDeletedITemsShow = true;
            this.completionConceptions.Properties.FirstColumnWidth = 20;
            this.completionConceptions.Properties.HotTrackItems = false;
            this.completionConceptions.Properties.ImmediatePopup = true;
            this.completionConceptions.Properties.NullText = componentResourceManager.GetString("completionConceptions.Properties.NullText");
            this.completionConceptions.Properties.ShowAddButton = true;
            this.completionConceptions.Properties.ShowEditButton = true;
            this.completionConceptions.Properties.ShowFooter = false;
            this.completionConceptions.Properties.ShowHeader = false;
            this.completionConceptions.Properties.ShowPopupShadow = false;
            this.completionConceptions.Properties.SortData = true;
            this.completionConceptions.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionConceptions.Properties.ValidateOnEnterKey = true;
            // 
            // labelConceptions
            // 
            this.labelConceptions.Appearance.Options.UseTextOptions = true;
            this.labelConceptions.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            componentResourceManager.ApplyResources(this.labelConceptions, "labelConceptions");
            this.labelConceptions.Name = "labelConceptions";
            // 
            // PayInOutTypeForm
            // 
            this.AcceptButton = this.buttonSave;
            this.CancelButton = this.buttonCancel;
            componentResourceManager.ApplyResources(this, "$this");
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.checkDelete);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PayInOutTypeForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.PayInOutTypeForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.checkDelete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioTransactionType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditForbidAddManual.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMandatoryFrontComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkHasLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioCounteragentType.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.completionCashFlowCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionChiefAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionConceptions.Properties)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
