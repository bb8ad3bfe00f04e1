namespace Brarovo.UI.PaymentSchedule
{
    internal partial class PaymentDialog
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PaymentDialog));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.tableLayoutMain = new System.Windows.Forms.TableLayoutPanel();
            this.textEditSum = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.completionExpenseAccount = new Brarovo.UI.Common.BrarovoCompletion();
            this.dateEditDate = new Brarovo.UI.Common.BrarovoDateEdit();
            this.labelExpenseAccount = new DevExpress.XtraEditors.LabelControl();
            this.completionWriteoffAccount = new Brarovo.UI.Common.BrarovoCompletion();
            this.labelWriteoffAccount = new DevExpress.XtraEditors.LabelControl();
            this.labelNumber = new DevExpress.XtraEditors.LabelControl();
            this.textEditNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelName = new DevExpress.XtraEditors.LabelControl();
            this.textEditName = new DevExpress.XtraEditors.TextEdit();
            this.labelDate = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutButtons = new System.Windows.Forms.TableLayoutPanel();
            this.buttonOk = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.labelSum = new DevExpress.XtraEditors.LabelControl();
            this.labelDepartment = new DevExpress.XtraEditors.LabelControl();
            this.comboDepartment = new Brarovo.UI.Common.BrarovoCorporativeObjectsChooser();
            this.labelCashFlowCategory = new DevExpress.XtraEditors.LabelControl();
            this.completionCashFlowCategory = new Brarovo.UI.Common.BrarovoCompletion();
            this.completionCounteragent = new Brarovo.UI.Common.BrarovoCompletion();
            this.completionConception = new Brarovo.UI.Common.BrarovoCompletion();
            this.labelCounteragent = new DevExpress.XtraEditors.LabelControl();
            this.labelConception = new DevExpress.XtraEditors.LabelControl();
            this.checkEditIsPaid = new DevExpress.XtraEditors.CheckEdit();
            this.tableLayoutMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionExpenseAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionWriteoffAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
            this.tableLayoutButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboDepartment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionCashFlowCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionCounteragent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionConception.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIsPaid.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutMain
            // 
            resources.ApplyResources(this.tableLayoutMain, "tableLayoutMain");
            this.tableLayoutMain.Controls.Add(this.textEditSum, 1, 4);
            this.tableLayoutMain.Controls.Add(this.completionExpenseAccount, 4, 5);
            this.tableLayoutMain.Controls.Add(this.dateEditDate, 1, 2);
            this.tableLayoutMain.Controls.Add(this.labelExpenseAccount, 3, 5);
            this.tableLayoutMain.Controls.Add(this.completionWriteoffAccount, 1, 5);
            this.tableLayoutMain.Controls.Add(this.labelWriteoffAccount, 0, 5);
            this.tableLayoutMain.Controls.Add(this.labelNumber, 0, 0);
            this.tableLayoutMain.Controls.Add(this.textEditNumber, 1, 0);
            this.tableLayoutMain.Controls.Add(this.labelName, 0, 1);
            this.tableLayoutMain.Controls.Add(this.textEditName, 1, 1);
            this.tableLayoutMain.Controls.Add(this.labelDate, 0, 2);
            this.tableLayoutMain.Controls.Add(this.tableLayoutButtons, 4, 9);
            this.tableLayoutMain.Controls.Add(this.labelSum, 0, 4);
            this.tableLayoutMain.Controls.Add(this.labelDepartment, 3, 4);
            this.tableLayoutMain.Controls.Add(this.comboDepartment, 4, 4);
            this.tableLayoutMain.Controls.Add(this.labelCashFlowCategory, 0, 7);
            this.tableLayoutMain.Controls.Add(this.completionCashFlowCategory, 1, 7);
            this.tableLayoutMain.Controls.Add(this.completionCounteragent, 4, 6);
            this.tableLayoutMain.Controls.Add(this.completionConception, 1, 6);
            this.tableLayoutMain.Controls.Add(this.labelCounteragent, 3, 6);
            this.tableLayoutMain.Controls.Add(this.labelConception, 0, 6);
            this.tableLayoutMain.Controls.Add(this.checkEditIsPaid, 4, 7);
            this.tableLayoutMain.Name = "tableLayoutMain";
            // 
            // textEditSum
            // 
            resources.ApplyResources(this.textEditSum, "textEditSum");
            this.textEditSum.Name = "textEditSum";
            this.textEditSum.Properties.AllowNegativNumber = false;
            this.textEditSum.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.textEditSum.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditSum.Properties.Appearance.BackColor")));
            this.textEditSum.Properties.Appearance.Options.UseBackColor = true;
            this.textEditSum.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditSum.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditSum.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Decimal;
            this.textEditSum.Properties.DisplayFormat.FormatString = "n2";
            this.textEditSum.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditSum.Properties.EditFormat.FormatString = "n2";
            this.textEditSum.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditSum.Properties.Mask.EditMask = resources.GetString("textEditSum.Properties.Mask.EditMask");
            this.textEditSum.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditSum.Properties.Mask.MaskType")));
            this.textEditSum.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditSum.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditSum.Properties.MaxDecimalValue = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.textEditSum.Properties.MaxLength = 13;
            this.textEditSum.Properties.MinDecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textEditSum.EditValueChanged += new System.EventHandler(this.textEditSum_EditValueChanged);
            // 
            // completionExpenseAccount
            // 
            resources.ApplyResources(this.completionExpenseAccount, "completionExpenseAccount");
            this.completionExpenseAccount.EnterMoveNextControl = true;
            this.completionExpenseAccount.Name = "completionExpenseAccount";
            this.completionExpenseAccount.Properties.AddIfNotExists = false;
            this.completionExpenseAccount.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.completionExpenseAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionExpenseAccount.Properties.Buttons"))))});
            this.completionExpenseAccount.Properties.CurrentObject = null;
            this.completionExpenseAccount.Properties.DataModel = null;
            this.completionExpenseAccount.Properties.DropDownRows = 13;
            this.completionExpenseAccount.Properties.ExactNameDeletedITemsShow = true;
            this.completionExpenseAccount.Properties.FirstColumnWidth = 20;
            this.completionExpenseAccount.Properties.HotTrackItems = false;
            this.completionExpenseAccount.Properties.ImmediatePopup = true;
            this.completionExpenseAccount.Properties.NullText = resources.GetString("completionExpenseAccount.Properties.NullText");
            this.completionExpenseAccount.Properties.ShowAddButton = false;
            this.completionExpenseAccount.Properties.ShowEditButton = false;
            this.completionExpenseAccount.Properties.ShowFooter = false;
            this.completionExpenseAccount.Properties.ShowHeader = false;
            this.completionExpenseAccount.Properties.ShowPopupShadow = false;
            this.completionExpenseAccount.Properties.SortData = true;
            this.completionExpenseAccount.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionExpenseAccount.Properties.ValidateOnEnterKey = true;
            // 
            // dateEditDate
            // 
            resources.ApplyResources(this.dateEditDate, "dateEditDate");
            this.dateEditDate.Name = "dateEditDate";
            this.dateEditDate.Properties.AllowNull = false;
            this.dateEditDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEditDate.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("dateEditDate.Properties.Appearance.BackColor")));
            this.dateEditDate.Properties.Appearance.Options.UseBackColor = true;
            this.dateEditDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditDate.Properties.Buttons"))))});
            this.dateEditDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditDate.Properties.CurrentPeriodOnly = true;
            this.dateEditDate.Properties.CutOffTimeOfDay = true;
            this.dateEditDate.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dateEditDate.Properties.Mask.MaskType")));
            this.dateEditDate.Properties.ShowClearButton = true;
            // 
            // labelExpenseAccount
            // 
            resources.ApplyResources(this.labelExpenseAccount, "labelExpenseAccount");
            this.labelExpenseAccount.Name = "labelExpenseAccount";
            // 
            // completionWriteoffAccount
            // 
            resources.ApplyResources(this.completionWriteoffAccount, "completionWriteoffAccount");
            this.completionWriteoffAccount.EnterMoveNextControl = true;
            this.completionWriteoffAccount.Name = "completionWriteoffAccount";
            this.completionWriteoffAccount.Properties.AddIfNotExists = false;
            this.completionWriteoffAccount.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.completionWriteoffAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionWriteoffAccount.Properties.Buttons"))))});
            this.completionWriteoffAccount.Properties.CurrentObject = null;
            this.completionWriteoffAccount.Properties.DataModel = null;
            this.completionWriteoffAccount.Properties.DropDownRows = 13;
            this.completionWriteoffAccount.Properties.ExactNameDeletedITemsShow = true;
            this.completionWriteoffAccount.Properties.FirstColumnWidth = 20;
            this.completionWriteoffAccount.Properties.HotTrackItems = false;
            this.completionWriteoffAccount.Properties.ImmediatePopup = true;
            this.completionWriteoffAccount.Properties.NullText = resources.GetString("completionWriteoffAccount.Properties.NullText");
            this.completionWriteoffAccount.Properties.ShowAddButton = false;
            this.completionWriteoffAccount.Properties.ShowEditButton = false;
            this.completionWriteoffAccount.Properties.ShowFooter = false;
            this.completionWriteoffAccount.Properties.ShowHeader = false;
            this.completionWriteoffAccount.Properties.ShowPopupShadow = false;
            this.completionWriteoffAccount.Properties.SortData = true;
            this.completionWriteoffAccount.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionWriteoffAccount.Properties.ValidateOnEnterKey = true;
            // 
            // labelWriteoffAccount
            // 
            resources.ApplyResources(this.labelWriteoffAccount, "labelWriteoffAccount");
            this.labelWriteoffAccount.Name = "labelWriteoffAccount";
            // 
            // labelNumber
            // 
            resources.ApplyResources(this.labelNumber, "labelNumber");
            this.labelNumber.Name = "labelNumber";
            // 
            // textEditNumber
            // 
            resources.ApplyResources(this.textEditNumber, "textEditNumber");
            this.textEditNumber.Name = "textEditNumber";
            // 
            // labelName
            // 
            resources.ApplyResources(this.labelName, "labelName");
            this.labelName.Name = "labelName";
            // 
            // textEditName
            // 
            resources.ApplyResources(this.textEditName, "textEditName");
            this.textEditName.Name = "textEditName";
            this.textEditName.EditValueChanged += new System.EventHandler(this.textEditName_EditValueChanged);
            // 
            // labelDate
            // 
            resources.ApplyResources(this.labelDate, "labelDate");
            this.labelDate.Name = "labelDate";
            // 
            // tableLayoutButtons
            // 
            resources.ApplyResources(this.tableLayoutButtons, "tableLayoutButtons");
            this.tableLayoutMain.SetColumnSpan(this.tableLayoutButtons, 2);
            this.tableLayoutButtons.Controls.Add(this.buttonOk, 0, 0);
            this.tableLayoutButtons.Controls.Add(this.buttonCancel, 1, 0);
            this.tableLayoutButtons.Name = "tableLayoutButtons";
            // 
            // buttonOk
            // 
            resources.ApplyResources(this.buttonOk, "buttonOk");
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.Name = "buttonCancel";
            // 
            // labelSum
            // 
            resources.ApplyResources(this.labelSum, "labelSum");
            this.labelSum.Name = "labelSum";
            // 
            // labelDepartment
            // 
            resources.ApplyResources(this.labelDepartment, "labelDepartment");
            this.labelDepartment.Name = "labelDepartment";
            // 
            // comboDepartment
            // 
            resources.ApplyResources(this.comboDepartment, "comboDepartment");
            this.comboDepartment.Name = "comboDepartment";
            this.comboDepartment.OnlyWorkingDepartments = true;
            this.comboDepartment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboDepartment.Properties.Buttons"))))});
            this.comboDepartment.EditValueChanged += new System.EventHandler(this.comboDepartment_EditValueChanged);
            // 
            // labelCashFlowCategory
            // 
            resources.ApplyResources(this.labelCashFlowCategory, "labelCashFlowCategory");
            this.labelCashFlowCategory.Name = "labelCashFlowCategory";
            // 
            // completionCashFlowCategory
            // 
            resources.ApplyResources(this.completionCashFlowCategory, "completionCashFlowCategory");
            this.completionCashFlowCategory.EnterMoveNextControl = true;
            this.completionCashFlowCategory.Name = "completionCashFlowCategory";
            this.completionCashFlowCategory.Properties.AddIfNotExists = false;
            this.completionCashFlowCategory.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.completionCashFlowCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionCashFlowCategory.Properties.Buttons"))))});
            this.completionCashFlowCategory.Properties.CurrentObject = null;
            this.completionCashFlowCategory.Properties.DataModel = null;
            this.completionCashFlowCategory.Properties.DropDownRows = 13;
            this.completionCashFlowCategory.Properties.ExactNameDeletedITemsShow = true;
            this.completionCashFlowCategory.Properties.FirstColumnWidth = 20;
            this.completionCashFlowCategory.Properties.HotTrackItems = false;
            this.completionCashFlowCategory.Properties.ImmediatePopup = true;
            this.completionCashFlowCategory.Properties.NullText = resources.GetString("completionCashFlowCategory.Properties.NullText");
            this.completionCashFlowCategory.Properties.ShowAddButton = false;
            this.completionCashFlowCategory.Properties.ShowEditButton = false;
            this.completionCashFlowCategory.Properties.ShowFooter = false;
            this.completionCashFlowCategory.Properties.ShowHeader = false;
            this.completionCashFlowCategory.Properties.ShowPopupShadow = false;
            this.completionCashFlowCategory.Properties.SortData = true;
            this.completionCashFlowCategory.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionCashFlowCategory.Properties.ValidateOnEnterKey = true;
            // 
            // completionCounteragent
            // 
            resources.ApplyResources(this.completionCounteragent, "completionCounteragent");
            this.completionCounteragent.EnterMoveNextControl = true;
            this.completionCounteragent.Name = "completionCounteragent";
            this.completionCounteragent.Properties.AddIfNotExists = false;
            this.completionCounteragent.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.completionCounteragent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionCounteragent.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionCounteragent.Properties.Buttons1"))), resources.GetString("completionCounteragent.Properties.Buttons2"), ((int)(resources.GetObject("completionCounteragent.Properties.Buttons3"))), ((bool)(resources.GetObject("completionCounteragent.Properties.Buttons4"))), ((bool)(resources.GetObject("completionCounteragent.Properties.Buttons5"))), ((bool)(resources.GetObject("completionCounteragent.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionCounteragent.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionCounteragent.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("completionCounteragent.Properties.Buttons9"), resources.GetObject("completionCounteragent.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionCounteragent.Properties.Buttons11"))), ((bool)(resources.GetObject("completionCounteragent.Properties.Buttons12"))))});
            this.completionCounteragent.Properties.CurrentObject = null;
            this.completionCounteragent.Properties.DataModel = null;
            this.completionCounteragent.Properties.DropDownRows = 13;
            this.completionCounteragent.Properties.ExactNameDeletedITemsShow = true;
            this.completionCounteragent.Properties.FirstColumnWidth = 20;
            this.completionCounteragent.Properties.HotTrackItems = false;
            this.completionCounteragent.Properties.ImmediatePopup = true;
            this.completionCounteragent.Properties.NullText = resources.GetString("completionCounteragent.Properties.NullText");
            this.completionCounteragent.Properties.ShowAddButton = true;
            this.completionCounteragent.Properties.ShowEditButton = true;
            this.completionCounteragent.Properties.ShowFooter = false;
            this.completionCounteragent.Properties.ShowHeader = false;
            this.completionCounteragent.Properties.ShowPopupShadow = false;
            this.completionCounteragent.Properties.SortData = true;
            this.completionCounteragent.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionCounteragent.Properties.ValidateOnEnterKey = true;
            // 
            // completionConception
            // 
            resources.ApplyResources(this.completionConception, "completionConception");
            this.completionConception.EnterMoveNextControl = true;
            this.completionConception.Name = "completionConception";
            this.completionConception.Properties.AddIfNotExists = false;
            this.completionConception.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.completionConception.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionConception.Properties.Buttons"))))});
            this.completionConception.Properties.CurrentObject = null;
            this.completionConception.Properties.DataModel = null;
            this.completionConception.Properties.DropDownRows = 13;
            this.completionConception.Properties.ExactNameDeletedITemsShow = true;
            this.completionConception.Properties.FirstColumnWidth = 20;
            this.completionConception.Properties.HotTrackItems = false;
            this.completionConception.Properties.ImmediatePopup = true;
            this.completionConception.Properties.NullText = resources.GetString("completionConception.Properties.NullText");
            this.completionConception.Properties.ShowAddButton = false;
            this.completionConception.Properties.ShowEditButton = false;
            this.completionConception.Properties.ShowFooter = false;
            this.completionConception.Properties.ShowHeader = false;
            this.completionConception.Properties.ShowPopupShadow = false;
            this.completionConception.Properties.SortData = true;
            this.completionConception.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionConception.Properties.ValidateOnEnterKey = true;
            // 
            // labelCounteragent
            // 
            resources.ApplyResources(this.labelCounteragent, "labelCounteragent");
            this.labelCounteragent.Name = "labelCounteragent";
            // 
            // labelConception
            // 
            resources.ApplyResources(this.labelConception, "labelConception");
            this.labelConception.Name = "labelConception";
            // 
            // checkEditIsPaid
            // 
            resources.ApplyResources(this.checkEditIsPaid, "checkEditIsPaid");
            this.checkEditIsPaid.Name = "checkEditIsPaid";
            this.checkEditIsPaid.Properties.Caption = resources.GetString("checkEditIsPaid.Properties.Caption");
            // 
            // PaymentDialog
            // 
            this.AcceptButton = this.buttonOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.tableLayoutMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PaymentDialog";
            this.ShowInTaskbar = false;
            this.tableLayoutMain.ResumeLayout(false);
            this.tableLayoutMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionExpenseAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionWriteoffAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
            this.tableLayoutButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboDepartment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionCashFlowCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionCounteragent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionConception.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIsPaid.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutMain;
        private DevExpress.XtraEditors.LabelControl labelNumber;
        private DevExpress.XtraEditors.LabelControl labelName;
        private DevExpress.XtraEditors.LabelControl labelDate;
        private DevExpress.XtraEditors.LabelControl labelCounteragent;
        private DevExpress.XtraEditors.LabelControl labelDepartment;
        private DevExpress.XtraEditors.LabelControl labelSum;
        private DevExpress.XtraEditors.LabelControl labelWriteoffAccount;
        private DevExpress.XtraEditors.LabelControl labelCashFlowCategory;
        private DevExpress.XtraEditors.TextEdit textEditNumber;
        private DevExpress.XtraEditors.TextEdit textEditName;
        private Brarovo.UI.Common.BrarovoDateEdit dateEditDate;
        private Brarovo.UI.Common.BrarovoCompletion completionCounteragent;
        private Brarovo.UI.Common.BrarovoCorporativeObjectsChooser comboDepartment;
        private Brarovo.UI.Common.BrarovoCompletion completionWriteoffAccount;
        private Brarovo.UI.Common.BrarovoCompletion completionExpenseAccount;
        private DevExpress.XtraEditors.LabelControl labelExpenseAccount;
        private Brarovo.UI.Common.BrarovoCompletion completionCashFlowCategory;
        private System.Windows.Forms.TableLayoutPanel tableLayoutButtons;
        private DevExpress.XtraEditors.SimpleButton buttonOk;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private Brarovo.UI.Common.BrarovoCompletion completionConception;
        private DevExpress.XtraEditors.LabelControl labelConception;
        private DevExpress.XtraEditors.CheckEdit checkEditIsPaid;
        private Brarovo.Framework.UI.Common.BrarovoTextEdit textEditSum;
    }
}
