namespace Brarovo.UI
{
	partial class ReceiveIssueMoney
	{
		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReceiveIssueMoney));
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
			Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
			this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.labelCashFlowCategory = new DevExpress.XtraEditors.LabelControl();
			this.lblDepartment = new DevExpress.XtraEditors.LabelControl();
			this.lblPayrollsTitle = new DevExpress.XtraEditors.LabelControl();
			this.labelDocumentNumber = new DevExpress.XtraEditors.LabelControl();
			this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.textEditDocNum = new DevExpress.XtraEditors.TextEdit();
			this.checkPrintOrder = new DevExpress.XtraEditors.CheckEdit();
			this.brarovoCompletionCashFlowCategory = new Brarovo.UI.Common.BrarovoCompletion();
			this.memoComment = new DevExpress.XtraEditors.MemoEdit();
			this.rcPayrolls = new DevExpress.XtraEditors.LookUpEdit();
			this.rcAccount = new Brarovo.UI.Common.BrarovoCompletion();
			this.rcSheffAccount = new Brarovo.UI.Common.BrarovoCompletion();
			this.textEditSum = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
			this.brarovoDateEdit = new Brarovo.UI.Common.BrarovoDateEdit();
			this.rcUser = new Brarovo.UI.Common.BrarovoCompletion();
			this.rcType = new Brarovo.UI.Common.BrarovoCompletion();
			this.brarovoGridDepartments = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
			this.gridViewDepartments = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumnDepartment = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			this.gridColumnSum = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			this.repositoryItemBrarovoTextEditSum = new Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit();
			this.gridColumnPercent = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			this.repositoryItemBrarovoTextEditPercent = new Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit();
			this.departmentsChooser = new Brarovo.UI.Common.BrarovoCorporativeObjectsChooser();
			this.simpleButtonSplitSum = new DevExpress.XtraEditors.SimpleButton();
			this.labelConception = new DevExpress.XtraEditors.LabelControl();
			this.brarovoCompletionConcepton = new Brarovo.UI.Common.BrarovoCompletion();
			this.tableLayoutPanelButtons = new System.Windows.Forms.TableLayoutPanel();
			this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
			this.tableLayoutPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEditDocNum.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkPrintOrder.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.brarovoCompletionCashFlowCategory.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.memoComment.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rcPayrolls.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rcAccount.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rcSheffAccount.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditSum.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.brarovoDateEdit.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.brarovoDateEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rcUser.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rcType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.brarovoGridDepartments)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewDepartments)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEditSum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEditPercent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.departmentsChooser.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.brarovoCompletionConcepton.Properties)).BeginInit();
			this.tableLayoutPanelButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonCancel
			// 
			resources.ApplyResources(this.buttonCancel, "buttonCancel");
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// labelControl1
			// 
			resources.ApplyResources(this.labelControl1, "labelControl1");
			this.labelControl1.Name = "labelControl1";
			// 
			// labelControl2
			// 
			resources.ApplyResources(this.labelControl2, "labelControl2");
			this.labelControl2.Name = "labelControl2";
			// 
			// labelControl3
			// 
			resources.ApplyResources(this.labelControl3, "labelControl3");
			this.labelControl3.Name = "labelControl3";
			// 
			// labelControl4
			// 
			resources.ApplyResources(this.labelControl4, "labelControl4");
			this.labelControl4.Name = "labelControl4";
			// 
			// labelControl5
			// 
			resources.ApplyResources(this.labelControl5, "labelControl5");
			this.labelControl5.Name = "labelControl5";
			// 
			// labelControl6
			// 
			resources.ApplyResources(this.labelControl6, "labelControl6");
			this.labelControl6.Name = "labelControl6";
			// 
			// labelControl7
			// 
			resources.ApplyResources(this.labelControl7, "labelControl7");
			this.labelControl7.Name = "labelControl7";
			// 
			// labelCashFlowCategory
			// 
			resources.ApplyResources(this.labelCashFlowCategory, "labelCashFlowCategory");
			this.labelCashFlowCategory.Name = "labelCashFlowCategory";
			// 
			// lblDepartment
			// 
			resources.ApplyResources(this.lblDepartment, "lblDepartment");
			this.lblDepartment.Name = "lblDepartment";
			// 
			// lblPayrollsTitle
			// 
			resources.ApplyResources(this.lblPayrollsTitle, "lblPayrollsTitle");
			this.lblPayrollsTitle.Name = "lblPayrollsTitle";
			// 
			// labelDocumentNumber
			// 
			resources.ApplyResources(this.labelDocumentNumber, "labelDocumentNumber");
			this.labelDocumentNumber.Name = "labelDocumentNumber";
			// 
			// tableLayoutPanel
			// 
			resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
			this.tableLayoutPanel.Controls.Add(this.labelControl5, 0, 0);
			this.tableLayoutPanel.Controls.Add(this.textEditDocNum, 1, 11);
			this.tableLayoutPanel.Controls.Add(this.labelControl1, 0, 1);
			this.tableLayoutPanel.Controls.Add(this.checkPrintOrder, 1, 15);
			this.tableLayoutPanel.Controls.Add(this.brarovoCompletionCashFlowCategory, 1, 9);
			this.tableLayoutPanel.Controls.Add(this.memoComment, 1, 12);
			this.tableLayoutPanel.Controls.Add(this.rcPayrolls, 1, 8);
			this.tableLayoutPanel.Controls.Add(this.labelDocumentNumber, 0, 11);
			this.tableLayoutPanel.Controls.Add(this.labelControl7, 0, 2);
			this.tableLayoutPanel.Controls.Add(this.labelControl6, 0, 3);
			this.tableLayoutPanel.Controls.Add(this.rcAccount, 1, 3);
			this.tableLayoutPanel.Controls.Add(this.rcSheffAccount, 1, 2);
			this.tableLayoutPanel.Controls.Add(this.lblPayrollsTitle, 0, 8);
			this.tableLayoutPanel.Controls.Add(this.labelCashFlowCategory, 0, 9);
			this.tableLayoutPanel.Controls.Add(this.textEditSum, 1, 5);
			this.tableLayoutPanel.Controls.Add(this.brarovoDateEdit, 1, 0);
			this.tableLayoutPanel.Controls.Add(this.rcUser, 1, 4);
			this.tableLayoutPanel.Controls.Add(this.labelControl2, 0, 4);
			this.tableLayoutPanel.Controls.Add(this.labelControl4, 0, 12);
			this.tableLayoutPanel.Controls.Add(this.labelControl3, 0, 5);
			this.tableLayoutPanel.Controls.Add(this.lblDepartment, 0, 6);
			this.tableLayoutPanel.Controls.Add(this.rcType, 1, 1);
			this.tableLayoutPanel.Controls.Add(this.brarovoGridDepartments, 0, 7);
			this.tableLayoutPanel.Controls.Add(this.departmentsChooser, 1, 6);
			this.tableLayoutPanel.Controls.Add(this.simpleButtonSplitSum, 3, 5);
			this.tableLayoutPanel.Controls.Add(this.labelConception, 0, 10);
			this.tableLayoutPanel.Controls.Add(this.brarovoCompletionConcepton, 1, 10);
			this.tableLayoutPanel.Controls.Add(this.tableLayoutPanelButtons, 0, 16);
			this.tableLayoutPanel.Name = "tableLayoutPanel";
			// 
			// textEditDocNum
			// 
			resources.ApplyResources(this.textEditDocNum, "textEditDocNum");
			this.tableLayoutPanel.SetColumnSpan(this.textEditDocNum, 2);
			this.textEditDocNum.Name = "textEditDocNum";
			this.textEditDocNum.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditDocNum.Properties.Appearance.BackColor")));
			this.textEditDocNum.Properties.Appearance.Options.UseBackColor = true;
			this.textEditDocNum.Properties.MaxLength = 25;
			// 
			// checkPrintOrder
			// 
			this.tableLayoutPanel.SetColumnSpan(this.checkPrintOrder, 4);
			resources.ApplyResources(this.checkPrintOrder, "checkPrintOrder");
			this.checkPrintOrder.Name = "checkPrintOrder";
			this.checkPrintOrder.Properties.AutoWidth = true;
			this.checkPrintOrder.Properties.Caption = resources.GetString("checkPrintOrder.Properties.Caption");
			// 
			// brarovoCompletionCashFlowCategory
			// 
			resources.ApplyResources(this.brarovoCompletionCashFlowCategory, "brarovoCompletionCashFlowCategory");
			this.tableLayoutPanel.SetColumnSpan(this.brarovoCompletionCashFlowCategory, 4);
			this.brarovoCompletionCashFlowCategory.EnterMoveNextControl = true;
			this.brarovoCompletionCashFlowCategory.Name = "brarovoCompletionCashFlowCategory";
			this.brarovoCompletionCashFlowCategory.Properties.AddIfNotExists = false;
			this.brarovoCompletionCashFlowCategory.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.brarovoCompletionCashFlowCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("brarovoCompletionCashFlowCategory.Properties.Buttons")))),
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("brarovoCompletionCashFlowCategory.Properties.Buttons1"))), resources.GetString("brarovoCompletionCashFlowCategory.Properties.Buttons2"), ((int)(resources.GetObject("brarovoCompletionCashFlowCategory.Properties.Buttons3"))), ((bool)(resources.GetObject("brarovoCompletionCashFlowCategory.Properties.Buttons4"))), ((bool)(resources.GetObject("brarovoCompletionCashFlowCategory.Properties.Buttons5"))), ((bool)(resources.GetObject("brarovoCompletionCashFlowCategory.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("brarovoCompletionCashFlowCategory.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("brarovoCompletionCashFlowCategory.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("brarovoCompletionCashFlowCategory.Properties.Buttons9"), resources.GetObject("brarovoCompletionCashFlowCategory.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("brarovoCompletionCashFlowCategory.Properties.Buttons11"))), ((bool)(resources.GetObject("brarovoCompletionCashFlowCategory.Properties.Buttons12"))))});
			this.brarovoCompletionCashFlowCategory.Properties.CurrentObject = null;
			this.brarovoCompletionCashFlowCategory.Properties.DataModel = null;
			this.brarovoCompletionCashFlowCategory.Properties.DropDownRows = 13;
			this.brarovoCompletionCashFlowCategory.Properties.ExactNameDeletedITemsShow = true;
			this.brarovoCompletionCashFlowCategory.Properties.FirstColumnWidth = 20;
			this.brarovoCompletionCashFlowCategory.Properties.HotTrackItems = false;
			this.brarovoCompletionCashFlowCategory.Properties.ImmediatePopup = true;
			this.brarovoCompletionCashFlowCategory.Properties.NullText = resources.GetString("brarovoCompletionCashFlowCategory.Properties.NullText");
			this.brarovoCompletionCashFlowCategory.Properties.ShowAddButton = true;
			this.brarovoCompletionCashFlowCategory.Properties.ShowEditButton = true;
			this.brarovoCompletionCashFlowCategory.Properties.ShowFooter = false;
			this.brarovoCompletionCashFlowCategory.Properties.ShowHeader = false;
			this.brarovoCompletionCashFlowCategory.Properties.ShowPopupShadow = false;
			this.brarovoCompletionCashFlowCategory.Properties.SortData = true;
			this.brarovoCompletionCashFlowCategory.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.brarovoCompletionCashFlowCategory.Properties.ValidateOnEnterKey = true;
			// 
			// memoComment
			// 
			resources.ApplyResources(this.memoComment, "memoComment");
			this.tableLayoutPanel.SetColumnSpan(this.memoComment, 4);
			this.memoComment.Name = "memoComment";
			this.tableLayoutPanel.SetRowSpan(this.memoComment, 3);
			// 
			// rcPayrolls
			// 
			resources.ApplyResources(this.rcPayrolls, "rcPayrolls");
			this.tableLayoutPanel.SetColumnSpan(this.rcPayrolls, 4);
			this.rcPayrolls.Name = "rcPayrolls";
			this.rcPayrolls.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rcPayrolls.Properties.Buttons"))))});
			this.rcPayrolls.Properties.NullText = resources.GetString("rcPayrolls.Properties.NullText");
			// 
			// rcAccount
			// 
			resources.ApplyResources(this.rcAccount, "rcAccount");
			this.tableLayoutPanel.SetColumnSpan(this.rcAccount, 4);
			this.rcAccount.EnterMoveNextControl = true;
			this.rcAccount.Name = "rcAccount";
			this.rcAccount.Properties.AddIfNotExists = false;
			this.rcAccount.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.rcAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rcAccount.Properties.Buttons")))),
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rcAccount.Properties.Buttons1"))), resources.GetString("rcAccount.Properties.Buttons2"), ((int)(resources.GetObject("rcAccount.Properties.Buttons3"))), ((bool)(resources.GetObject("rcAccount.Properties.Buttons4"))), ((bool)(resources.GetObject("rcAccount.Properties.Buttons5"))), ((bool)(resources.GetObject("rcAccount.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("rcAccount.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("rcAccount.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, resources.GetString("rcAccount.Properties.Buttons9"), resources.GetObject("rcAccount.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("rcAccount.Properties.Buttons11"))), ((bool)(resources.GetObject("rcAccount.Properties.Buttons12"))))});
			this.rcAccount.Properties.CurrentObject = null;
			this.rcAccount.Properties.DataModel = null;
			this.rcAccount.Properties.DropDownRows = 13;
			this.rcAccount.Properties.ExactNameDeletedITemsShow = false;
			this.rcAccount.Properties.FirstColumnWidth = 20;
			this.rcAccount.Properties.HotTrackItems = false;
			this.rcAccount.Properties.ImmediatePopup = true;
			this.rcAccount.Properties.NullText = resources.GetString("rcAccount.Properties.NullText");
			this.rcAccount.Properties.ShowAddButton = true;
			this.rcAccount.Properties.ShowEditButton = true;
			this.rcAccount.Properties.ShowFooter = false;
			this.rcAccount.Properties.ShowHeader = false;
			this.rcAccount.Properties.ShowPopupShadow = false;
			this.rcAccount.Properties.SortData = false;
			this.rcAccount.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.rcAccount.Properties.ValidateOnEnterKey = true;
			this.rcAccount.EditValueChanged += new System.EventHandler(this.rcAccount_EditValueChanged);
			// 
			// rcSheffAccount
			// 
			resources.ApplyResources(this.rcSheffAccount, "rcSheffAccount");
			this.tableLayoutPanel.SetColumnSpan(this.rcSheffAccount, 4);
			this.rcSheffAccount.EnterMoveNextControl = true;
			this.rcSheffAccount.Name = "rcSheffAccount";
			this.rcSheffAccount.Properties.AddIfNotExists = false;
			this.rcSheffAccount.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.rcSheffAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rcSheffAccount.Properties.Buttons")))),
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rcSheffAccount.Properties.Buttons1"))), resources.GetString("rcSheffAccount.Properties.Buttons2"), ((int)(resources.GetObject("rcSheffAccount.Properties.Buttons3"))), ((bool)(resources.GetObject("rcSheffAccount.Properties.Buttons4"))), ((bool)(resources.GetObject("rcSheffAccount.Properties.Buttons5"))), ((bool)(resources.GetObject("rcSheffAccount.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("rcSheffAccount.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("rcSheffAccount.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, resources.GetString("rcSheffAccount.Properties.Buttons9"), resources.GetObject("rcSheffAccount.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("rcSheffAccount.Properties.Buttons11"))), ((bool)(resources.GetObject("rcSheffAccount.Properties.Buttons12"))))});
			this.rcSheffAccount.Properties.CurrentObject = null;
			this.rcSheffAccount.Properties.DataModel = null;
			this.rcSheffAccount.Properties.DropDownRows = 13;
			this.rcSheffAccount.Properties.ExactNameDeletedITemsShow = false;
			this.rcSheffAccount.Properties.FirstColumnWidth = 20;
			this.rcSheffAccount.Properties.HotTrackItems = false;
			this.rcSheffAccount.Properties.ImmediatePopup = true;
			this.rcSheffAccount.Properties.NullText = resources.GetString("rcSheffAccount.Properties.NullText");
			this.rcSheffAccount.Properties.ShowAddButton = true;
			this.rcSheffAccount.Properties.ShowEditButton = true;
			this.rcSheffAccount.Properties.ShowFooter = false;
			this.rcSheffAccount.Properties.ShowHeader = false;
			this.rcSheffAccount.Properties.ShowPopupShadow = false;
			this.rcSheffAccount.Properties.SortData = false;
			this.rcSheffAccount.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.rcSheffAccount.Properties.ValidateOnEnterKey = true;
			this.rcSheffAccount.EditValueChanged += new System.EventHandler(this.rcSheffAccount_EditValueChanged);
			// 
			// textEditSum
			// 
			resources.ApplyResources(this.textEditSum, "textEditSum");
			this.tableLayoutPanel.SetColumnSpan(this.textEditSum, 2);
			this.textEditSum.Name = "textEditSum";
			this.textEditSum.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.textEditSum.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditSum.Properties.Appearance.BackColor")));
			this.textEditSum.Properties.Appearance.Options.UseBackColor = true;
			this.textEditSum.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Sum;
			this.textEditSum.Properties.DisplayFormat.FormatString = "f2";
			this.textEditSum.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.textEditSum.Properties.EditFormat.FormatString = "f2";
			this.textEditSum.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.textEditSum.Properties.Mask.EditMask = resources.GetString("textEditSum.Properties.Mask.EditMask");
			this.textEditSum.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditSum.Properties.Mask.MaskType")));
			this.textEditSum.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditSum.Properties.Mask.UseMaskAsDisplayFormat")));
			this.textEditSum.Properties.MinDecimalValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.textEditSum.EditValueChanged += new System.EventHandler(this.textEditSum_EditValueChanged);
			// 
			// brarovoDateEdit
			// 
			resources.ApplyResources(this.brarovoDateEdit, "brarovoDateEdit");
			this.tableLayoutPanel.SetColumnSpan(this.brarovoDateEdit, 2);
			this.brarovoDateEdit.Name = "brarovoDateEdit";
			this.brarovoDateEdit.Properties.AllowNull = true;
			this.brarovoDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("brarovoDateEdit.Properties.Buttons"))))});
			this.brarovoDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.brarovoDateEdit.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("brarovoDateEdit.Properties.Mask.MaskType")));
			this.brarovoDateEdit.Properties.ShowClearButton = false;
			// 
			// rcUser
			// 
			resources.ApplyResources(this.rcUser, "rcUser");
			this.tableLayoutPanel.SetColumnSpan(this.rcUser, 4);
			this.rcUser.EnterMoveNextControl = true;
			this.rcUser.Name = "rcUser";
			this.rcUser.Properties.AddIfNotExists = false;
			this.rcUser.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.rcUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rcUser.Properties.Buttons")))),
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rcUser.Properties.Buttons1"))), resources.GetString("rcUser.Properties.Buttons2"), ((int)(resources.GetObject("rcUser.Properties.Buttons3"))), ((bool)(resources.GetObject("rcUser.Properties.Buttons4"))), ((bool)(resources.GetObject("rcUser.Properties.Buttons5"))), ((bool)(resources.GetObject("rcUser.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("rcUser.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("rcUser.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, resources.GetString("rcUser.Properties.Buttons9"), resources.GetObject("rcUser.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("rcUser.Properties.Buttons11"))), ((bool)(resources.GetObject("rcUser.Properties.Buttons12"))))});
			this.rcUser.Properties.CurrentObject = null;
			this.rcUser.Properties.DataModel = null;
			this.rcUser.Properties.DropDownRows = 13;
			this.rcUser.Properties.ExactNameDeletedITemsShow = true;
			this.rcUser.Properties.FirstColumnWidth = 20;
			this.rcUser.Properties.HotTrackItems = false;
			this.rcUser.Properties.ImmediatePopup = true;
			this.rcUser.Properties.NullText = resources.GetString("rcUser.Properties.NullText");
			this.rcUser.Properties.ShowAddButton = true;
			this.rcUser.Properties.ShowEditButton = true;
			this.rcUser.Properties.ShowFooter = false;
			this.rcUser.Properties.ShowHeader = false;
			this.rcUser.Properties.ShowPopupShadow = false;
			this.rcUser.Properties.SortData = true;
			this.rcUser.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.rcUser.Properties.ValidateOnEnterKey = true;
			// 
			// rcType
			// 
			resources.ApplyResources(this.rcType, "rcType");
			this.tableLayoutPanel.SetColumnSpan(this.rcType, 4);
			this.rcType.EnterMoveNextControl = true;
			this.rcType.Name = "rcType";
			this.rcType.Properties.AddIfNotExists = false;
			this.rcType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.rcType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rcType.Properties.Buttons"))))});
			this.rcType.Properties.CurrentObject = null;
			this.rcType.Properties.DataModel = null;
			this.rcType.Properties.DropDownRows = 13;
			this.rcType.Properties.ExactNameDeletedITemsShow = true;
			this.rcType.Properties.FirstColumnWidth = 20;
			this.rcType.Properties.HotTrackItems = false;
			this.rcType.Properties.ImmediatePopup = true;
			this.rcType.Properties.NullText = resources.GetString("rcType.Properties.NullText");
			this.rcType.Properties.ShowAddButton = false;
			this.rcType.Properties.ShowEditButton = false;
			this.rcType.Properties.ShowFooter = false;
			this.rcType.Properties.ShowHeader = false;
			this.rcType.Properties.ShowPopupShadow = false;
			this.rcType.Properties.SortData = true;
			this.rcType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.rcType.Properties.ValidateOnEnterKey = true;
			this.rcType.EditValueChanged += new System.EventHandler(this.rcType_EditValueChanged);
			// 
			// brarovoGridDepartments
			// 
			this.tableLayoutPanel.SetColumnSpan(this.brarovoGridDepartments, 5);
			this.brarovoGridDepartments.ColumnsRemovingAvailable = true;
			this.brarovoGridDepartments.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.brarovoGridDepartments, "brarovoGridDepartments");
			this.brarovoGridDepartments.MainView = this.gridViewDepartments;
			this.brarovoGridDepartments.MenuItemsFactory = defaultMenuItemsFactory1;
			this.brarovoGridDepartments.Name = "brarovoGridDepartments";
			this.brarovoGridDepartments.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemBrarovoTextEditSum,
			this.repositoryItemBrarovoTextEditPercent});
			this.brarovoGridDepartments.RestoreLayout = true;
			this.brarovoGridDepartments.ShowAddMenuItem = false;
			this.brarovoGridDepartments.ShowClipboardMenu = false;
			this.brarovoGridDepartments.ShowContextMenu = false;
			this.brarovoGridDepartments.ShowDeleteMenuItem = false;
			this.brarovoGridDepartments.ShowEditMenuItem = false;
			this.brarovoGridDepartments.UseMultyColumnSortHelper = false;
			this.brarovoGridDepartments.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridViewDepartments});
			// 
			// gridViewDepartments
			// 
			this.gridViewDepartments.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewDepartments.Appearance.FocusedCell.BackColor")));
			this.gridViewDepartments.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewDepartments.Appearance.FocusedCell.ForeColor")));
			this.gridViewDepartments.Appearance.FocusedCell.Options.UseBackColor = true;
			this.gridViewDepartments.Appearance.FocusedCell.Options.UseForeColor = true;
			this.gridViewDepartments.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewDepartments.Appearance.FocusedRow.BackColor")));
			this.gridViewDepartments.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewDepartments.Appearance.FocusedRow.ForeColor")));
			this.gridViewDepartments.Appearance.FocusedRow.Options.UseBackColor = true;
			this.gridViewDepartments.Appearance.FocusedRow.Options.UseForeColor = true;
			this.gridViewDepartments.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewDepartments.Appearance.HideSelectionRow.BackColor")));
			this.gridViewDepartments.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewDepartments.Appearance.HideSelectionRow.ForeColor")));
			this.gridViewDepartments.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.gridViewDepartments.Appearance.HideSelectionRow.Options.UseForeColor = true;
			this.gridViewDepartments.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewDepartments.Appearance.HorzLine.BackColor")));
			this.gridViewDepartments.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewDepartments.Appearance.HorzLine.ForeColor")));
			this.gridViewDepartments.Appearance.HorzLine.Options.UseBackColor = true;
			this.gridViewDepartments.Appearance.HorzLine.Options.UseForeColor = true;
			this.gridViewDepartments.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewDepartments.Appearance.OddRow.BackColor")));
			this.gridViewDepartments.Appearance.OddRow.Options.UseBackColor = true;
			this.gridViewDepartments.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewDepartments.Appearance.SelectedRow.BackColor")));
			this.gridViewDepartments.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewDepartments.Appearance.SelectedRow.ForeColor")));
			this.gridViewDepartments.Appearance.SelectedRow.Options.UseBackColor = true;
			this.gridViewDepartments.Appearance.SelectedRow.Options.UseForeColor = true;
			this.gridViewDepartments.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gridColumnDepartment,
			this.gridColumnSum,
			this.gridColumnPercent});
			this.gridViewDepartments.GridControl = this.brarovoGridDepartments;
			this.gridViewDepartments.Name = "gridViewDepartments";
			this.gridViewDepartments.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
			this.gridViewDepartments.OptionsBehavior.FocusLeaveOnTab = true;
			this.gridViewDepartments.OptionsMenu.EnableColumnMenu = false;
			this.gridViewDepartments.OptionsMenu.EnableFooterMenu = false;
			this.gridViewDepartments.OptionsMenu.EnableGroupPanelMenu = false;
			this.gridViewDepartments.OptionsView.EnableAppearanceOddRow = true;
			this.gridViewDepartments.OptionsView.ShowFooter = true;
			this.gridViewDepartments.OptionsView.ShowGroupPanel = false;
			this.gridViewDepartments.OptionsView.ShowIndicator = false;
			this.gridViewDepartments.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewDepartments_CellValueChanged);
			// 
			// gridColumnDepartment
			// 
			this.gridColumnDepartment.BoundedDataId = null;
			resources.ApplyResources(this.gridColumnDepartment, "gridColumnDepartment");
			this.gridColumnDepartment.FieldName = "Department";
			this.gridColumnDepartment.Name = "gridColumnDepartment";
			this.gridColumnDepartment.OptionsColumn.AllowEdit = false;
			this.gridColumnDepartment.OptionsColumn.AllowMove = false;
			this.gridColumnDepartment.OptionsColumn.ReadOnly = true;
			// 
			// gridColumnSum
			// 
			this.gridColumnSum.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumnSum.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumnSum.BoundedDataId = null;
			resources.ApplyResources(this.gridColumnSum, "gridColumnSum");
			this.gridColumnSum.ColumnEdit = this.repositoryItemBrarovoTextEditSum;
			this.gridColumnSum.FieldName = "Sum";
			this.gridColumnSum.Name = "gridColumnSum";
			this.gridColumnSum.OptionsColumn.AllowMove = false;
			this.gridColumnSum.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridColumnSum.Summary"))), resources.GetString("gridColumnSum.Summary1"), resources.GetString("gridColumnSum.Summary2"))});
			// 
			// repositoryItemBrarovoTextEditSum
			// 
			this.repositoryItemBrarovoTextEditSum.AllowNegativNumber = false;
			this.repositoryItemBrarovoTextEditSum.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			resources.ApplyResources(this.repositoryItemBrarovoTextEditSum, "repositoryItemBrarovoTextEditSum");
			this.repositoryItemBrarovoTextEditSum.DataType = Brarovo.Framework.UI.Common.DataType.Sum;
			this.repositoryItemBrarovoTextEditSum.DisplayFormat.FormatString = "n2";
			this.repositoryItemBrarovoTextEditSum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.repositoryItemBrarovoTextEditSum.EditFormat.FormatString = "n2";
			this.repositoryItemBrarovoTextEditSum.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.repositoryItemBrarovoTextEditSum.Mask.EditMask = resources.GetString("repositoryItemBrarovoTextEditSum.Mask.EditMask");
			this.repositoryItemBrarovoTextEditSum.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemBrarovoTextEditSum.Mask.MaskType")));
			this.repositoryItemBrarovoTextEditSum.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemBrarovoTextEditSum.Mask.UseMaskAsDisplayFormat")));
			this.repositoryItemBrarovoTextEditSum.MinDecimalValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.repositoryItemBrarovoTextEditSum.Name = "repositoryItemBrarovoTextEditSum";
			// 
			// gridColumnPercent
			// 
			this.gridColumnPercent.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumnPercent.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumnPercent.BoundedDataId = null;
			resources.ApplyResources(this.gridColumnPercent, "gridColumnPercent");
			this.gridColumnPercent.ColumnEdit = this.repositoryItemBrarovoTextEditPercent;
			this.gridColumnPercent.FieldName = "Percent";
			this.gridColumnPercent.Name = "gridColumnPercent";
			this.gridColumnPercent.OptionsColumn.AllowMove = false;
			this.gridColumnPercent.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridColumnPercent.Summary"))), resources.GetString("gridColumnPercent.Summary1"), resources.GetString("gridColumnPercent.Summary2"))});
			// 
			// repositoryItemBrarovoTextEditPercent
			// 
			this.repositoryItemBrarovoTextEditPercent.AllowNegativNumber = false;
			this.repositoryItemBrarovoTextEditPercent.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			resources.ApplyResources(this.repositoryItemBrarovoTextEditPercent, "repositoryItemBrarovoTextEditPercent");
			this.repositoryItemBrarovoTextEditPercent.DataType = Brarovo.Framework.UI.Common.DataType.Percent;
			this.repositoryItemBrarovoTextEditPercent.DisplayFormat.FormatString = "n4";
			this.repositoryItemBrarovoTextEditPercent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.repositoryItemBrarovoTextEditPercent.EditFormat.FormatString = "n4";
			this.repositoryItemBrarovoTextEditPercent.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.repositoryItemBrarovoTextEditPercent.Mask.EditMask = resources.GetString("repositoryItemBrarovoTextEditPercent.Mask.EditMask");
			this.repositoryItemBrarovoTextEditPercent.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemBrarovoTextEditPercent.Mask.MaskType")));
			this.repositoryItemBrarovoTextEditPercent.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemBrarovoTextEditPercent.Mask.UseMaskAsDisplayFormat")));
			this.repositoryItemBrarovoTextEditPercent.MaxDecimalValue = new decimal(new int[] {
			100,
			0,
			0,
			0});
			this.repositoryItemBrarovoTextEditPercent.MinDecimalValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.repositoryItemBrarovoTextEditPercent.Name = "repositoryItemBrarovoTextEditPercent";
			// 
			// departmentsChooser
			// 
			resources.ApplyResources(this.departmentsChooser, "departmentsChooser");
			this.tableLayoutPanel.SetColumnSpan(this.departmentsChooser, 4);
			this.departmentsChooser.Name = "departmentsChooser";
			this.departmentsChooser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("departmentsChooser.Properties.Buttons"))))});
			this.departmentsChooser.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.departmentsChooser_Closed);
			// 
			// simpleButtonSplitSum
			// 
			this.tableLayoutPanel.SetColumnSpan(this.simpleButtonSplitSum, 2);
			resources.ApplyResources(this.simpleButtonSplitSum, "simpleButtonSplitSum");
			this.simpleButtonSplitSum.Name = "simpleButtonSplitSum";
			this.simpleButtonSplitSum.Click += new System.EventHandler(this.simpleButtonSplitSum_Click);
			// 
			// labelConception
			// 
			resources.ApplyResources(this.labelConception, "labelConception");
			this.labelConception.Name = "labelConception";
			// 
			// brarovoCompletionConcepton
			// 
			resources.ApplyResources(this.brarovoCompletionConcepton, "brarovoCompletionConcepton");
			this.tableLayoutPanel.SetColumnSpan(this.brarovoCompletionConcepton, 4);
			this.brarovoCompletionConcepton.EnterMoveNextControl = true;
			this.brarovoCompletionConcepton.Name = "brarovoCompletionConcepton";
			this.brarovoCompletionConcepton.Properties.AddIfNotExists = false;
			this.brarovoCompletionConcepton.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.brarovoCompletionConcepton.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("brarovoCompletionConcepton.Properties.Buttons")))),
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("brarovoCompletionConcepton.Properties.Buttons1"))), resources.GetString("brarovoCompletionConcepton.Properties.Buttons2"), ((int)(resources.GetObject("brarovoCompletionConcepton.Properties.Buttons3"))), ((bool)(resources.GetObject("brarovoCompletionConcepton.Properties.Buttons4"))), ((bool)(resources.GetObject("brarovoCompletionConcepton.Properties.Buttons5"))), ((bool)(resources.GetObject("brarovoCompletionConcepton.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("brarovoCompletionConcepton.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("brarovoCompletionConcepton.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, resources.GetString("brarovoCompletionConcepton.Properties.Buttons9"), resources.GetObject("brarovoCompletionConcepton.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("brarovoCompletionConcepton.Properties.Buttons11"))), ((bool)(resources.GetObject("brarovoCompletionConcepton.Properties.Buttons12"))))});
			this.brarovoCompletionConcepton.Properties.CurrentObject = null;
			this.brarovoCompletionConcepton.Properties.DataModel = null;
			this.brarovoCompletionConcepton.Properties.DropDownRows = 13;
			this.brarovoCompletionConcepton.Properties.ExactNameDeletedITemsShow = true;
			this.brarovoCompletionConcepton.Properties.FirstColumnWidth = 20;
			this.brarovoCompletionConcepton.Properties.HotTrackItems = false;
			this.brarovoCompletionConcepton.Properties.ImmediatePopup = true;
			this.brarovoCompletionConcepton.Properties.NullText = resources.GetString("brarovoCompletionConcepton.Properties.NullText");
			this.brarovoCompletionConcepton.Properties.ShowAddButton = true;
			this.brarovoCompletionConcepton.Properties.ShowEditButton = true;
			this.brarovoCompletionConcepton.Properties.ShowFooter = false;
			this.brarovoCompletionConcepton.Properties.ShowHeader = false;
			this.brarovoCompletionConcepton.Properties.ShowPopupShadow = false;
			this.brarovoCompletionConcepton.Properties.SortData = true;
			this.brarovoCompletionConcepton.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.brarovoCompletionConcepton.Properties.ValidateOnEnterKey = true;
			// 
			// tableLayoutPanelButtons
			// 
			resources.ApplyResources(this.tableLayoutPanelButtons, "tableLayoutPanelButtons");
			this.tableLayoutPanel.SetColumnSpan(this.tableLayoutPanelButtons, 5);
			this.tableLayoutPanelButtons.Controls.Add(this.buttonOK, 0, 0);
			this.tableLayoutPanelButtons.Controls.Add(this.buttonCancel, 1, 0);
			this.tableLayoutPanelButtons.Name = "tableLayoutPanelButtons";
			// 
			// buttonOK
			// 
			resources.ApplyResources(this.buttonOK, "buttonOK");
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// ReceiveIssueMoney
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.tableLayoutPanel);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ReceiveIssueMoney";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.tableLayoutPanel.ResumeLayout(false);
			this.tableLayoutPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEditDocNum.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkPrintOrder.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.brarovoCompletionCashFlowCategory.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoComment.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rcPayrolls.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rcAccount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rcSheffAccount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditSum.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.brarovoDateEdit.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.brarovoDateEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rcUser.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rcType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.brarovoGridDepartments)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewDepartments)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEditSum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEditPercent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.departmentsChooser.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.brarovoCompletionConcepton.Properties)).EndInit();
			this.tableLayoutPanelButtons.ResumeLayout(false);
			this.tableLayoutPanelButtons.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private DevExpress.XtraEditors.SimpleButton buttonCancel;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		protected DevExpress.XtraEditors.LabelControl labelControl5;
		protected DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private DevExpress.XtraEditors.LabelControl labelCashFlowCategory;
		private DevExpress.XtraEditors.LabelControl lblDepartment;
		private DevExpress.XtraEditors.LabelControl lblPayrollsTitle;
		private DevExpress.XtraEditors.LabelControl labelDocumentNumber;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid brarovoGridDepartments;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewDepartments;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn gridColumnDepartment;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn gridColumnSum;
		private Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit repositoryItemBrarovoTextEditSum;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn gridColumnPercent;
		private Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit repositoryItemBrarovoTextEditPercent;
		protected DevExpress.XtraEditors.TextEdit textEditDocNum;
		protected DevExpress.XtraEditors.CheckEdit checkPrintOrder;
		private Brarovo.UI.Common.BrarovoCompletion brarovoCompletionCashFlowCategory;
		protected DevExpress.XtraEditors.MemoEdit memoComment;
		private DevExpress.XtraEditors.LookUpEdit rcPayrolls;
		private Brarovo.UI.Common.BrarovoCompletion rcAccount;
		private Brarovo.UI.Common.BrarovoCompletion rcSheffAccount;
		protected Brarovo.Framework.UI.Common.BrarovoTextEdit textEditSum;
		private Brarovo.UI.Common.BrarovoDateEdit brarovoDateEdit;
		protected Brarovo.UI.Common.BrarovoCompletion rcUser;
		protected Brarovo.UI.Common.BrarovoCompletion rcType;
		private Brarovo.UI.Common.BrarovoCorporativeObjectsChooser departmentsChooser;
		private DevExpress.XtraEditors.SimpleButton buttonOK;
		private DevExpress.XtraEditors.SimpleButton simpleButtonSplitSum;
		private DevExpress.XtraEditors.LabelControl labelConception;
		private Brarovo.UI.Common.BrarovoCompletion brarovoCompletionConcepton;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelButtons;
	}
}
