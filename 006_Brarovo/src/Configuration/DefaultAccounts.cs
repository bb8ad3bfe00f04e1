/*
 * Provides a pair of default invoice account settings and a user control that edits them through
 * two completion editors. Outside the designer, the constructor fills each editor's choices and
 * initial value from CafeSetup.INSTANCE. Assigning DefaultAccountsSettings pushes its values into
 * the editors. Reading it copies the editors' current values back into the stored object through
 * UpdateSettings. An edit in either editor raises EditValueChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.Completion;
using Brarovo.UI.Common.Dialogs;

namespace Brarovo.Configuration
{
	public sealed class DefaultAccountsSettings
	{
		/// <summary>
		/// Both values are typed as object because they pass unchanged between this class and the
		/// editors' EditValue.
		/// </summary>
		public object DefaultInvoiceRevenueAccount { get; set; }
		public object DefaultInvoiceAccountTo { get; set; }
	}

	public class DefaultAccountsCtrl : UserControl
	{
		public event EventHandler EditValueChanged;
		/// <summary>
		/// Every read returns this same instance, updated in place. After a set, the caller's own
		/// object therefore receives the editors' values on the next read.
		/// </summary>
		private DefaultAccountsSettings defSettings = new DefaultAccountsSettings();
		[Browsable(false)]
		public DefaultAccountsSettings DefaultAccountsSettings
		{
			get => UpdateSettings();
			set
			{
				// A null value is ignored, and the current settings and editor values stay as they
				// are.
				if (value == null)
				{
					return;
				}
				defSettings = value;
				completionDefaultInvoiceRevenueAccount.EditValue = defSettings.DefaultInvoiceRevenueAccount;
				completionDefaultInvoiceAccountTo.EditValue = defSettings.DefaultInvoiceAccountTo;
			}
		}

		public DefaultAccountsCtrl()
		{
			InitializeComponent();
			// At design time the constructor stops here, so no account choices or values are
			// loaded.
			if (Common.VsHelper.IsDesigntime)
			{
				return;
			}
			LoadAccounts(CafeSetup.INSTANCE);
		}

		private void RaiseEditValueChangedEvent()
		{
			if (EditValueChanged != null)
			{
				EditValueChanged.Invoke(this, EventArgs.Empty);
			}
		}

		private void ControlValueChanged(object sender, EventArgs e)
		{
			RaiseEditValueChangedEvent();
		}

		public DefaultAccountsSettings UpdateSettings()
		{
			// Overwrites both fields from the editors on every call, so any value set directly on
			// the object since the last read is replaced.
			defSettings.DefaultInvoiceAccountTo = completionDefaultInvoiceAccountTo.EditValue;
			defSettings.DefaultInvoiceRevenueAccount = completionDefaultInvoiceRevenueAccount.EditValue;
			return defSettings;
		}

		private void LoadAccounts(CafeSetup cafeSetup)
		{
			// The revenue editor offers income, expense and liability accounts. The account-to
			// editor below offers only income and expense accounts.
			completionDefaultInvoiceRevenueAccount.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateIncomeExpensesLiabilitiesAccounts();
			completionDefaultInvoiceRevenueAccount.EditValue = cafeSetup.DefaultInvoiceRevenueAccount;

			completionDefaultInvoiceAccountTo.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateIncomeExpensesAccounts();
			completionDefaultInvoiceAccountTo.EditValue = cafeSetup.DefaultInvoiceAccountTo;
		}

		#region Component Designer generated code

		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.GroupControl groupControlAccounts;
		private DevExpress.XtraEditors.LabelControl labelDefaultInvoiceAccountTo;
		private DevExpress.XtraEditors.LabelControl labelDefaultInvoieRevenueAccount;
		protected Brarovo.UI.Common.BrarovoCompletion completionDefaultInvoiceRevenueAccount;
		protected Brarovo.UI.Common.BrarovoCompletion completionDefaultInvoiceAccountTo;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DefaultAccountsCtrl));
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
			this.groupControlAccounts = new DevExpress.XtraEditors.GroupControl();
			this.completionDefaultInvoiceAccountTo = new Brarovo.UI.Common.BrarovoCompletion();
			this.completionDefaultInvoiceRevenueAccount = new Brarovo.UI.Common.BrarovoCompletion();
			this.labelDefaultInvoiceAccountTo = new DevExpress.XtraEditors.LabelControl();
			this.labelDefaultInvoieRevenueAccount = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.groupControlAccounts)).BeginInit();
			this.groupControlAccounts.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.completionDefaultInvoiceAccountTo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.completionDefaultInvoiceRevenueAccount.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// groupControlAccounts
			// 
			resources.ApplyResources(this.groupControlAccounts, "groupControlAccounts");
			this.groupControlAccounts.Controls.Add(this.completionDefaultInvoiceAccountTo);
			this.groupControlAccounts.Controls.Add(this.completionDefaultInvoiceRevenueAccount);
			this.groupControlAccounts.Controls.Add(this.labelDefaultInvoiceAccountTo);
			this.groupControlAccounts.Controls.Add(this.labelDefaultInvoieRevenueAccount);
			this.groupControlAccounts.Name = "groupControlAccounts";
			// 
			// completionDefaultInvoiceAccountTo
			// 
			resources.ApplyResources(this.completionDefaultInvoiceAccountTo, "completionDefaultInvoiceAccountTo");
			this.completionDefaultInvoiceAccountTo.EnterMoveNextControl = true;
			this.completionDefaultInvoiceAccountTo.Name = "completionDefaultInvoiceAccountTo";
			this.completionDefaultInvoiceAccountTo.Properties.AddIfNotExists = false;
			this.completionDefaultInvoiceAccountTo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.completionDefaultInvoiceAccountTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionDefaultInvoiceAccountTo.Properties.Buttons")))),
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionDefaultInvoiceAccountTo.Properties.Buttons1"))), resources.GetString("completionDefaultInvoiceAccountTo.Properties.Buttons2"), ((int)(resources.GetObject("completionDefaultInvoiceAccountTo.Properties.Buttons3"))), ((bool)(resources.GetObject("completionDefaultInvoiceAccountTo.Properties.Buttons4"))), ((bool)(resources.GetObject("completionDefaultInvoiceAccountTo.Properties.Buttons5"))), ((bool)(resources.GetObject("completionDefaultInvoiceAccountTo.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionDefaultInvoiceAccountTo.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionDefaultInvoiceAccountTo.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("completionDefaultInvoiceAccountTo.Properties.Buttons9"), resources.GetObject("completionDefaultInvoiceAccountTo.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionDefaultInvoiceAccountTo.Properties.Buttons11"))), ((bool)(resources.GetObject("completionDefaultInvoiceAccountTo.Properties.Buttons12"))))});
			this.completionDefaultInvoiceAccountTo.Properties.CurrentObject = null;
			this.completionDefaultInvoiceAccountTo.Properties.DataModel = null;
			this.completionDefaultInvoiceAccountTo.Properties.DropDownRows = 13;
			this.completionDefaultInvoiceAccountTo.Properties.ExactNameDeletedITemsShow = true;
			this.completionDefaultInvoiceAccountTo.Properties.FirstColumnWidth = 20;
			this.completionDefaultInvoiceAccountTo.Properties.HotTrackItems = false;
			this.completionDefaultInvoiceAccountTo.Properties.ImmediatePopup = true;
			this.completionDefaultInvoiceAccountTo.Properties.NullText = resources.GetString("completionDefaultInvoiceAccountTo.Properties.NullText");
			this.completionDefaultInvoiceAccountTo.Properties.ShowAddButton = true;
			this.completionDefaultInvoiceAccountTo.Properties.ShowEditButton = true;
			this.completionDefaultInvoiceAccountTo.Properties.ShowFooter = false;
			this.completionDefaultInvoiceAccountTo.Properties.ShowHeader = false;
			this.completionDefaultInvoiceAccountTo.Properties.ShowPopupShadow = false;
			this.completionDefaultInvoiceAccountTo.Properties.SortData = true;
			this.completionDefaultInvoiceAccountTo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.completionDefaultInvoiceAccountTo.Properties.ValidateOnEnterKey = true;
			this.completionDefaultInvoiceAccountTo.EditValueChanged += new System.EventHandler(this.ControlValueChanged);
			// 
			// completionDefaultInvoiceRevenueAccount
			// 
			resources.ApplyResources(this.completionDefaultInvoiceRevenueAccount, "completionDefaultInvoiceRevenueAccount");
			this.completionDefaultInvoiceRevenueAccount.EnterMoveNextControl = true;
			this.completionDefaultInvoiceRevenueAccount.Name = "completionDefaultInvoiceRevenueAccount";
			this.completionDefaultInvoiceRevenueAccount.Properties.AddIfNotExists = false;
			this.completionDefaultInvoiceRevenueAccount.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.completionDefaultInvoiceRevenueAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionDefaultInvoiceRevenueAccount.Properties.Buttons")))),
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionDefaultInvoiceRevenueAccount.Properties.Buttons1"))), resources.GetString("completionDefaultInvoiceRevenueAccount.Properties.Buttons2"), ((int)(resources.GetObject("completionDefaultInvoiceRevenueAccount.Properties.Buttons3"))), ((bool)(resources.GetObject("completionDefaultInvoiceRevenueAccount.Properties.Buttons4"))), ((bool)(resources.GetObject("completionDefaultInvoiceRevenueAccount.Properties.Buttons5"))), ((bool)(resources.GetObject("completionDefaultInvoiceRevenueAccount.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionDefaultInvoiceRevenueAccount.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionDefaultInvoiceRevenueAccount.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, resources.GetString("completionDefaultInvoiceRevenueAccount.Properties.Buttons9"), resources.GetObject("completionDefaultInvoiceRevenueAccount.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionDefaultInvoiceRevenueAccount.Properties.Buttons11"))), ((bool)(resources.GetObject("completionDefaultInvoiceRevenueAccount.Properties.Buttons12"))))});
			this.completionDefaultInvoiceRevenueAccount.Properties.CurrentObject = null;
			this.completionDefaultInvoiceRevenueAccount.Properties.DataModel = null;
			this.completionDefaultInvoiceRevenueAccount.Properties.DropDownRows = 13;
			this.completionDefaultInvoiceRevenueAccount.Properties.ExactNameDeletedITemsShow = true;
			this.completionDefaultInvoiceRevenueAccount.Properties.FirstColumnWidth = 20;
			this.completionDefaultInvoiceRevenueAccount.Properties.HotTrackItems = false;
			this.completionDefaultInvoiceRevenueAccount.Properties.ImmediatePopup = true;
			this.completionDefaultInvoiceRevenueAccount.Properties.NullText = resources.GetString("completionDefaultInvoiceRevenueAccount.Properties.NullText");
			this.completionDefaultInvoiceRevenueAccount.Properties.ShowAddButton = true;
			this.completionDefaultInvoiceRevenueAccount.Properties.ShowEditButton = true;
			this.completionDefaultInvoiceRevenueAccount.Properties.ShowFooter = false;
			this.completionDefaultInvoiceRevenueAccount.Properties.ShowHeader = false;
			this.completionDefaultInvoiceRevenueAccount.Properties.ShowPopupShadow = false;
			this.completionDefaultInvoiceRevenueAccount.Properties.SortData = true;
			this.completionDefaultInvoiceRevenueAccount.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.completionDefaultInvoiceRevenueAccount.Properties.ValidateOnEnterKey = true;
			this.completionDefaultInvoiceRevenueAccount.EditValueChanged += new System.EventHandler(this.ControlValueChanged);
			// 
			// labelDefaultInvoiceAccountTo
			// 
			resources.ApplyResources(this.labelDefaultInvoiceAccountTo, "labelDefaultInvoiceAccountTo");
			this.labelDefaultInvoiceAccountTo.Name = "labelDefaultInvoiceAccountTo";
			// 
			// labelDefaultInvoieRevenueAccount
			// 
			resources.ApplyResources(this.labelDefaultInvoieRevenueAccount, "labelDefaultInvoieRevenueAccount");
			this.labelDefaultInvoieRevenueAccount.Name = "labelDefaultInvoieRevenueAccount";
			// 
			// DefaultAccountsCtrl
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupControlAccounts);
			this.Name = "DefaultAccountsCtrl";
			((System.ComponentModel.ISupportInitialize)(this.groupControlAccounts)).EndInit();
			this.groupControlAccounts.ResumeLayout(false);
			this.groupControlAccounts.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.completionDefaultInvoiceAccountTo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.completionDefaultInvoiceRevenueAccount.Properties)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
