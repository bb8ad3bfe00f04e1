namespace Brarovo.UI
{
	partial class SalesDocumentParamsContainer
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalesDocumentParamsContainer));
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
			this.tableLayoutMain = new System.Windows.Forms.TableLayoutPanel();
			this.labelControlConception = new DevExpress.XtraEditors.LabelControl();
			this.labelControlDefaultStore = new DevExpress.XtraEditors.LabelControl();
			this.labelControlRevenueAccount = new DevExpress.XtraEditors.LabelControl();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.completionConception = new Brarovo.UI.Common.BrarovoCompletion();
			this.completionRevenueAccount = new Brarovo.UI.Common.BrarovoCompletion();
			this.completionAccountTo = new Brarovo.UI.Common.BrarovoCompletion();
			this.completionDefaultStore = new Brarovo.UI.Common.BrarovoCompletion();
			this.tableLayoutMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.completionConception.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.completionRevenueAccount.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.completionAccountTo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.completionDefaultStore.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// tableLayoutMain
			// 
			resources.ApplyResources(this.tableLayoutMain, "tableLayoutMain");
			this.tableLayoutMain.Controls.Add(this.labelControlConception, 0, 0);
			this.tableLayoutMain.Controls.Add(this.labelControlDefaultStore, 0, 1);
			this.tableLayoutMain.Controls.Add(this.labelControlRevenueAccount, 0, 2);
			this.tableLayoutMain.Controls.Add(this.labelControl4, 0, 3);
			this.tableLayoutMain.Controls.Add(this.completionConception, 1, 0);
			this.tableLayoutMain.Controls.Add(this.completionRevenueAccount, 1, 2);
			this.tableLayoutMain.Controls.Add(this.completionAccountTo, 1, 3);
			this.tableLayoutMain.Controls.Add(this.completionDefaultStore, 1, 1);
			this.tableLayoutMain.Name = "tableLayoutMain";
			// 
			// labelControlConception
			// 
			resources.ApplyResources(this.labelControlConception, "labelControlConception");
			this.labelControlConception.Name = "labelControlConception";
			// 
			// labelControlDefaultStore
			// 
			resources.ApplyResources(this.labelControlDefaultStore, "labelControlDefaultStore");
			this.labelControlDefaultStore.Name = "labelControlDefaultStore";
			// 
			// labelControlRevenueAccount
			// 
			resources.ApplyResources(this.labelControlRevenueAccount, "labelControlRevenueAccount");
			this.labelControlRevenueAccount.Name = "labelControlRevenueAccount";
			// 
			// labelControl4
			// 
			resources.ApplyResources(this.labelControl4, "labelControl4");
			this.labelControl4.Name = "labelControl4";
			// 
			// completionConception
			// 
			resources.ApplyResources(this.completionConception, "completionConception");
			this.completionConception.EnterMoveNextControl = true;
			this.completionConception.Name = "completionConception";
			this.completionConception.Properties.AddIfNotExists = false;
			this.completionConception.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.completionConception.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionConception.Properties.Buttons")))),
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionConception.Properties.Buttons1"))), resources.GetString("completionConception.Properties.Buttons2"), ((int)(resources.GetObject("completionConception.Properties.Buttons3"))), ((bool)(resources.GetObject("completionConception.Properties.Buttons4"))), ((bool)(resources.GetObject("completionConception.Properties.Buttons5"))), ((bool)(resources.GetObject("completionConception.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionConception.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionConception.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("completionConception.Properties.Buttons9"), resources.GetObject("completionConception.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionConception.Properties.Buttons11"))), ((bool)(resources.GetObject("completionConception.Properties.Buttons12"))))});
			this.completionConception.Properties.CurrentObject = null;
			this.completionConception.Properties.DataModel = null;
			this.completionConception.Properties.DropDownRows = 13;
			this.completionConception.Properties.ExactNameDeletedITemsShow = true;
			this.completionConception.Properties.FirstColumnWidth = 20;
			this.completionConception.Properties.HotTrackItems = false;
			this.completionConception.Properties.ImmediatePopup = true;
			this.completionConception.Properties.NullText = resources.GetString("completionConception.Properties.NullText");
			this.completionConception.Properties.ShowAddButton = true;
			this.completionConception.Properties.ShowEditButton = true;
			this.completionConception.Properties.ShowFooter = false;
			this.completionConception.Properties.ShowHeader = false;
			this.completionConception.Properties.ShowPopupShadow = false;
			this.completionConception.Properties.SortData = true;
			this.completionConception.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.completionConception.Properties.ValidateOnEnterKey = true;
			// 
			// completionRevenueAccount
			// 
			resources.ApplyResources(this.completionRevenueAccount, "completionRevenueAccount");
			this.completionRevenueAccount.EnterMoveNextControl = true;
			this.completionRevenueAccount.Name = "completionRevenueAccount";
			this.completionRevenueAccount.Properties.AddIfNotExists = false;
			this.completionRevenueAccount.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.completionRevenueAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionRevenueAccount.Properties.Buttons")))),
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionRevenueAccount.Properties.Buttons1"))), resources.GetString("completionRevenueAccount.Properties.Buttons2"), ((int)(resources.GetObject("completionRevenueAccount.Properties.Buttons3"))), ((bool)(resources.GetObject("completionRevenueAccount.Properties.Buttons4"))), ((bool)(resources.GetObject("completionRevenueAccount.Properties.Buttons5"))), ((bool)(resources.GetObject("completionRevenueAccount.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionRevenueAccount.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionRevenueAccount.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, resources.GetString("completionRevenueAccount.Properties.Buttons9"), resources.GetObject("completionRevenueAccount.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionRevenueAccount.Properties.Buttons11"))), ((bool)(resources.GetObject("completionRevenueAccount.Properties.Buttons12"))))});
			this.completionRevenueAccount.Properties.CurrentObject = null;
			this.completionRevenueAccount.Properties.DataModel = null;
			this.completionRevenueAccount.Properties.DropDownRows = 13;
			this.completionRevenueAccount.Properties.ExactNameDeletedITemsShow = true;
			this.completionRevenueAccount.Properties.FirstColumnWidth = 20;
			this.completionRevenueAccount.Properties.HotTrackItems = false;
			this.completionRevenueAccount.Properties.ImmediatePopup = true;
			this.completionRevenueAccount.Properties.NullText = resources.GetString("completionRevenueAccount.Properties.NullText");
			this.completionRevenueAccount.Properties.ShowAddButton = true;
			this.completionRevenueAccount.Properties.ShowEditButton = true;
			this.completionRevenueAccount.Properties.ShowFooter = false;
			this.completionRevenueAccount.Properties.ShowHeader = false;
			this.completionRevenueAccount.Properties.ShowPopupShadow = false;
			this.completionRevenueAccount.Properties.SortData = true;
			this.completionRevenueAccount.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.completionRevenueAccount.Properties.ValidateOnEnterKey = true;
			// 
			// completionAccountTo
			// 
			resources.ApplyResources(this.completionAccountTo, "completionAccountTo");
			this.completionAccountTo.EnterMoveNextControl = true;
			this.completionAccountTo.Name = "completionAccountTo";
			this.completionAccountTo.Properties.AddIfNotExists = false;
			this.completionAccountTo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.completionAccountTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionAccountTo.Properties.Buttons")))),
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionAccountTo.Properties.Buttons1"))), resources.GetString("completionAccountTo.Properties.Buttons2"), ((int)(resources.GetObject("completionAccountTo.Properties.Buttons3"))), ((bool)(resources.GetObject("completionAccountTo.Properties.Buttons4"))), ((bool)(resources.GetObject("completionAccountTo.Properties.Buttons5"))), ((bool)(resources.GetObject("completionAccountTo.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionAccountTo.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionAccountTo.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, resources.GetString("completionAccountTo.Properties.Buttons9"), resources.GetObject("completionAccountTo.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionAccountTo.Properties.Buttons11"))), ((bool)(resources.GetObject("completionAccountTo.Properties.Buttons12"))))});
			this.completionAccountTo.Properties.CurrentObject = null;
			this.completionAccountTo.Properties.DataModel = null;
			this.completionAccountTo.Properties.DropDownRows = 13;
			this.completionAccountTo.Properties.ExactNameDeletedITemsShow = true;
			this.completionAccountTo.Properties.FirstColumnWidth = 20;
			this.completionAccountTo.Properties.HotTrackItems = false;
			this.completionAccountTo.Properties.ImmediatePopup = true;
			this.completionAccountTo.Properties.NullText = resources.GetString("completionAccountTo.Properties.NullText");
			this.completionAccountTo.Properties.ShowAddButton = true;
			this.completionAccountTo.Properties.ShowEditButton = true;
			this.completionAccountTo.Properties.ShowFooter = false;
			this.completionAccountTo.Properties.ShowHeader = false;
			this.completionAccountTo.Properties.ShowPopupShadow = false;
			this.completionAccountTo.Properties.SortData = true;
			this.completionAccountTo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.completionAccountTo.Properties.ValidateOnEnterKey = true;
			// 
			// completionDefaultStore
			// 
			resources.ApplyResources(this.completionDefaultStore, "completionDefaultStore");
			this.completionDefaultStore.EnterMoveNextControl = true;
			this.completionDefaultStore.Name = "completionDefaultStore";
			this.completionDefaultStore.Properties.AddIfNotExists = false;
			this.completionDefaultStore.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.completionDefaultStore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionDefaultStore.Properties.Buttons")))),
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionDefaultStore.Properties.Buttons1"))), resources.GetString("completionDefaultStore.Properties.Buttons2"), ((int)(resources.GetObject("completionDefaultStore.Properties.Buttons3"))), ((bool)(resources.GetObject("completionDefaultStore.Properties.Buttons4"))), ((bool)(resources.GetObject("completionDefaultStore.Properties.Buttons5"))), ((bool)(resources.GetObject("completionDefaultStore.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionDefaultStore.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionDefaultStore.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, resources.GetString("completionDefaultStore.Properties.Buttons9"), resources.GetObject("completionDefaultStore.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionDefaultStore.Properties.Buttons11"))), ((bool)(resources.GetObject("completionDefaultStore.Properties.Buttons12"))))});
			this.completionDefaultStore.Properties.CurrentObject = null;
			this.completionDefaultStore.Properties.DataModel = null;
			this.completionDefaultStore.Properties.DropDownRows = 13;
			this.completionDefaultStore.Properties.ExactNameDeletedITemsShow = true;
			this.completionDefaultStore.Properties.FirstColumnWidth = 20;
			this.completionDefaultStore.Properties.HotTrackItems = false;
			this.completionDefaultStore.Properties.ImmediatePopup = true;
			this.completionDefaultStore.Properties.NullText = resources.GetString("completionDefaultStore.Properties.NullText");
			this.completionDefaultStore.Properties.ShowAddButton = true;
			this.completionDefaultStore.Properties.ShowEditButton = true;
			this.completionDefaultStore.Properties.ShowFooter = false;
			this.completionDefaultStore.Properties.ShowHeader = false;
			this.completionDefaultStore.Properties.ShowPopupShadow = false;
			this.completionDefaultStore.Properties.SortData = true;
			this.completionDefaultStore.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.completionDefaultStore.Properties.ValidateOnEnterKey = true;
			// 
			// SalesDocumentParamsContainer
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tableLayoutMain);
			this.Name = "SalesDocumentParamsContainer";
			this.tableLayoutMain.ResumeLayout(false);
			this.tableLayoutMain.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.completionConception.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.completionRevenueAccount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.completionAccountTo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.completionDefaultStore.Properties)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		protected System.Windows.Forms.TableLayoutPanel tableLayoutMain;
		private DevExpress.XtraEditors.LabelControl labelControlConception;
		private DevExpress.XtraEditors.LabelControl labelControlDefaultStore;
		private DevExpress.XtraEditors.LabelControl labelControlRevenueAccount;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		protected Brarovo.UI.Common.BrarovoCompletion completionConception;
		protected Brarovo.UI.Common.BrarovoCompletion completionRevenueAccount;
		protected Brarovo.UI.Common.BrarovoCompletion completionAccountTo;
		protected Brarovo.UI.Common.BrarovoCompletion completionDefaultStore;
	}
}
