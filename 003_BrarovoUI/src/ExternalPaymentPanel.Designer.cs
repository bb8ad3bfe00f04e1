namespace Brarovo.UI
{
    partial class ExternalPaymentPanel
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExternalPaymentPanel));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            this.lblNonCash = new DevExpress.XtraEditors.LabelControl();
            this.cbPaymentSystem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.pnlCommonSettings = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.checkFiscalizeAsDiscount = new DevExpress.XtraEditors.CheckEdit();
            this.chkFiscalType = new DevExpress.XtraEditors.CheckEdit();
            this.checkProcessAsDiscount = new DevExpress.XtraEditors.CheckEdit();
            this.labelPaymentMethod = new DevExpress.XtraEditors.LabelControl();
            this.lblDiscount = new DevExpress.XtraEditors.LabelControl();
            this.rcReplaceDiscount = new Brarovo.UI.Common.BrarovoCompletion();
            this.comboBoxPaymentMethod = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEditFiscalizeZeroBill = new DevExpress.XtraEditors.CheckEdit();
            this.labelRevenueAccount = new DevExpress.XtraEditors.LabelControl();
            this.labelCashReceiptAccount = new DevExpress.XtraEditors.LabelControl();
            this.completionRevenueAccount = new Brarovo.UI.Common.BrarovoCompletion();
            this.completionCashReceiptAccount = new Brarovo.UI.Common.BrarovoCompletion();
            this.pnlMidaRexSettings = new MidaRexSettingsPanel();
            this.tableLayoutPanelHeader = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.cbPaymentSystem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCommonSettings)).BeginInit();
            this.pnlCommonSettings.SuspendLayout();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkFiscalizeAsDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFiscalType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkProcessAsDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcReplaceDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxPaymentMethod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFiscalizeZeroBill.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionRevenueAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionCashReceiptAccount.Properties)).BeginInit();
            this.tableLayoutPanelHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblNonCash
            // 
            resources.ApplyResources(this.lblNonCash, "lblNonCash");
            this.lblNonCash.Name = "lblNonCash";
            // 
            // cbPaymentSystem
            // 
            resources.ApplyResources(this.cbPaymentSystem, "cbPaymentSystem");
            this.cbPaymentSystem.Name = "cbPaymentSystem";
            this.cbPaymentSystem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbPaymentSystem.Properties.Buttons"))))});
            this.cbPaymentSystem.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbPaymentSystem.EditValueChanged += new System.EventHandler(this.cbPaymentSystem_EditValueChanged);
            // 
            // pnlCommonSettings
            // 
            resources.ApplyResources(this.pnlCommonSettings, "pnlCommonSettings");
            this.pnlCommonSettings.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pnlCommonSettings.Appearance.BackColor")));
            this.pnlCommonSettings.Appearance.Options.UseBackColor = true;
            this.pnlCommonSettings.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCommonSettings.Controls.Add(this.tableLayoutPanel);
            this.pnlCommonSettings.Name = "pnlCommonSettings";
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.Controls.Add(this.checkFiscalizeAsDiscount, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.chkFiscalType, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.checkProcessAsDiscount, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.labelPaymentMethod, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.lblDiscount, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.rcReplaceDiscount, 2, 1);
            this.tableLayoutPanel.Controls.Add(this.comboBoxPaymentMethod, 2, 0);
            this.tableLayoutPanel.Controls.Add(this.checkEditFiscalizeZeroBill, 0, 3);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // checkFiscalizeAsDiscount
            // 
            resources.ApplyResources(this.checkFiscalizeAsDiscount, "checkFiscalizeAsDiscount");
            this.checkFiscalizeAsDiscount.Name = "checkFiscalizeAsDiscount";
            this.checkFiscalizeAsDiscount.Properties.AutoWidth = true;
            this.checkFiscalizeAsDiscount.Properties.Caption = resources.GetString("checkFiscalizeAsDiscount.Properties.Caption");
            this.checkFiscalizeAsDiscount.CheckedChanged += new System.EventHandler(this.checkFiscalizeAsDiscount_CheckedChanged);
            // 
            // chkFiscalType
            // 
            resources.ApplyResources(this.chkFiscalType, "chkFiscalType");
            this.chkFiscalType.Name = "chkFiscalType";
            this.chkFiscalType.Properties.AutoWidth = true;
            this.chkFiscalType.Properties.Caption = resources.GetString("chkFiscalType.Properties.Caption");
            this.chkFiscalType.CheckedChanged += new System.EventHandler(this.chkFiscalType_CheckedChanged);
            // 
            // checkProcessAsDiscount
            // 
            resources.ApplyResources(this.checkProcessAsDiscount, "checkProcessAsDiscount");
            this.checkProcessAsDiscount.Name = "checkProcessAsDiscount";
            this.checkProcessAsDiscount.Properties.AutoWidth = true;
            this.checkProcessAsDiscount.Properties.Caption = resources.GetString("checkProcessAsDiscount.Properties.Caption");
            this.checkProcessAsDiscount.CheckedChanged += new System.EventHandler(this.checkProcessAsDiscount_CheckedChanged);
            // 
            // labelPaymentMethod
            // 
            resources.ApplyResources(this.labelPaymentMethod, "labelPaymentMethod");
            this.labelPaymentMethod.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelPaymentMethod.Appearance.Image")));
            this.labelPaymentMethod.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelPaymentMethod.Appearance.Options.UseImage = true;
            this.labelPaymentMethod.Appearance.Options.UseImageAlign = true;
            this.labelPaymentMethod.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelPaymentMethod.Name = "labelPaymentMethod";
            // 
            // lblDiscount
            // 
            resources.ApplyResources(this.lblDiscount, "lblDiscount");
            this.lblDiscount.Name = "lblDiscount";
            // 
            // rcReplaceDiscount
            // 
            resources.ApplyResources(this.rcReplaceDiscount, "rcReplaceDiscount");
            this.rcReplaceDiscount.EnterMoveNextControl = true;
            this.rcReplaceDiscount.Name = "rcReplaceDiscount";
            this.rcReplaceDiscount.Properties.AddIfNotExists = false;
            this.rcReplaceDiscount.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.rcReplaceDiscount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rcReplaceDiscount.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rcReplaceDiscount.Properties.Buttons1"))), resources.GetString("rcReplaceDiscount.Properties.Buttons2"), ((int)(resources.GetObject("rcReplaceDiscount.Properties.Buttons3"))), ((bool)(resources.GetObject("rcReplaceDiscount.Properties.Buttons4"))), ((bool)(resources.GetObject("rcReplaceDiscount.Properties.Buttons5"))), ((bool)(resources.GetObject("rcReplaceDiscount.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("rcReplaceDiscount.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("rcReplaceDiscount.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("rcReplaceDiscount.Properties.Buttons9"), resources.GetObject("rcReplaceDiscount.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("rcReplaceDiscount.Properties.Buttons11"))), ((bool)(resources.GetObject("rcReplaceDiscount.Properties.Buttons12"))))});
            this.rcReplaceDiscount.Properties.CurrentObject = null;
            this.rcReplaceDiscount.Properties.DataModel = null;
            this.rcReplaceDiscount.Properties.DropDownRows = 13;
            this.rcReplaceDiscount.Properties.ExactNameDeletedITemsShow = true;
            this.rcReplaceDiscount.Properties.FirstColumnWidth = 20;
            this.rcReplaceDiscount.Properties.HotTrackItems = false;
            this.rcReplaceDiscount.Properties.ImmediatePopup = true;
            this.rcReplaceDiscount.Properties.NullText = resources.GetString("rcReplaceDiscount.Properties.NullText");
            this.rcReplaceDiscount.Properties.ShowAddButton = true;
            this.rcReplaceDiscount.Properties.ShowEditButton = true;
            this.rcReplaceDiscount.Properties.ShowFooter = false;
            this.rcReplaceDiscount.Properties.ShowHeader = false;
            this.rcReplaceDiscount.Properties.ShowPopupShadow = false;
            this.rcReplaceDiscount.Properties.SortData = true;
            this.rcReplaceDiscount.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.rcReplaceDiscount.Properties.ValidateOnEnterKey = true;
            // 
            // comboBoxPaymentMethod
            // 
            resources.ApplyResources(this.comboBoxPaymentMethod, "comboBoxPaymentMethod");
            this.comboBoxPaymentMethod.Name = "comboBoxPaymentMethod";
            this.comboBoxPaymentMethod.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comboBoxPaymentMethod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxPaymentMethod.Properties.Buttons"))))});
            this.comboBoxPaymentMethod.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // checkEditFiscalizeZeroBill
            // 
            resources.ApplyResources(this.checkEditFiscalizeZeroBill, "checkEditFiscalizeZeroBill");
            this.checkEditFiscalizeZeroBill.Name = "checkEditFiscalizeZeroBill";
            this.checkEditFiscalizeZeroBill.Properties.AutoWidth = true;
            this.checkEditFiscalizeZeroBill.Properties.Caption = resources.GetString("checkEditFiscalizeZeroBill.Properties.Caption");
            // 
            // labelRevenueAccount
            // 
            resources.ApplyResources(this.labelRevenueAccount, "labelRevenueAccount");
            this.labelRevenueAccount.Name = "labelRevenueAccount";
            // 
            // labelCashReceiptAccount
            // 
            resources.ApplyResources(this.labelCashReceiptAccount, "labelCashReceiptAccount");
            this.labelCashReceiptAccount.Name = "labelCashReceiptAccount";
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
            // completionCashReceiptAccount
            // 
            resources.ApplyResources(this.completionCashReceiptAccount, "completionCashReceiptAccount");
            this.completionCashReceiptAccount.EnterMoveNextControl = true;
            this.completionCashReceiptAccount.Name = "completionCashReceiptAccount";
            this.completionCashReceiptAccount.Properties.AddIfNotExists = false;
            this.completionCashReceiptAccount.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.completionCashReceiptAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionCashReceiptAccount.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionCashReceiptAccount.Properties.Buttons1"))), resources.GetString("completionCashReceiptAccount.Properties.Buttons2"), ((int)(resources.GetObject("completionCashReceiptAccount.Properties.Buttons3"))), ((bool)(resources.GetObject("completionCashReceiptAccount.Properties.Buttons4"))), ((bool)(resources.GetObject("completionCashReceiptAccount.Properties.Buttons5"))), ((bool)(resources.GetObject("completionCashReceiptAccount.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionCashReceiptAccount.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionCashReceiptAccount.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, resources.GetString("completionCashReceiptAccount.Properties.Buttons9"), resources.GetObject("completionCashReceiptAccount.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionCashReceiptAccount.Properties.Buttons11"))), ((bool)(resources.GetObject("completionCashReceiptAccount.Properties.Buttons12"))))});
            this.completionCashReceiptAccount.Properties.CurrentObject = null;
            this.completionCashReceiptAccount.Properties.DataModel = null;
            this.completionCashReceiptAccount.Properties.DropDownRows = 13;
            this.completionCashReceiptAccount.Properties.ExactNameDeletedITemsShow = true;
            this.completionCashReceiptAccount.Properties.FirstColumnWidth = 20;
            this.completionCashReceiptAccount.Properties.HotTrackItems = false;
            this.completionCashReceiptAccount.Properties.ImmediatePopup = true;
            this.completionCashReceiptAccount.Properties.NullText = resources.GetString("completionCashReceiptAccount.Properties.NullText");
            this.completionCashReceiptAccount.Properties.ShowAddButton = true;
            this.completionCashReceiptAccount.Properties.ShowEditButton = true;
            this.completionCashReceiptAccount.Properties.ShowFooter = false;
            this.completionCashReceiptAccount.Properties.ShowHeader = false;
            this.completionCashReceiptAccount.Properties.ShowPopupShadow = false;
            this.completionCashReceiptAccount.Properties.SortData = true;
            this.completionCashReceiptAccount.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionCashReceiptAccount.Properties.ValidateOnEnterKey = true;
            // 
            // pnlMidaRexSettings
            // 
            resources.ApplyResources(this.pnlMidaRexSettings, "pnlMidaRexSettings");
            this.pnlMidaRexSettings.Name = "pnlMidaRexSettings";
            // 
            // tableLayoutPanelHeader
            // 
            resources.ApplyResources(this.tableLayoutPanelHeader, "tableLayoutPanelHeader");
            this.tableLayoutPanelHeader.Controls.Add(this.labelCashReceiptAccount, 0, 2);
            this.tableLayoutPanelHeader.Controls.Add(this.lblNonCash, 0, 0);
            this.tableLayoutPanelHeader.Controls.Add(this.completionCashReceiptAccount, 1, 2);
            this.tableLayoutPanelHeader.Controls.Add(this.cbPaymentSystem, 1, 0);
            this.tableLayoutPanelHeader.Controls.Add(this.completionRevenueAccount, 1, 1);
            this.tableLayoutPanelHeader.Controls.Add(this.labelRevenueAccount, 0, 1);
            this.tableLayoutPanelHeader.Name = "tableLayoutPanelHeader";
            // 
            // ExternalPaymentPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanelHeader);
            this.Controls.Add(this.pnlCommonSettings);
            this.Controls.Add(this.pnlMidaRexSettings);
            this.Name = "ExternalPaymentPanel";
            ((System.ComponentModel.ISupportInitialize)(this.cbPaymentSystem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCommonSettings)).EndInit();
            this.pnlCommonSettings.ResumeLayout(false);
            this.pnlCommonSettings.PerformLayout();
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkFiscalizeAsDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFiscalType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkProcessAsDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcReplaceDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxPaymentMethod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFiscalizeZeroBill.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionRevenueAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionCashReceiptAccount.Properties)).EndInit();
            this.tableLayoutPanelHeader.ResumeLayout(false);
            this.tableLayoutPanelHeader.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblNonCash;
        private DevExpress.XtraEditors.ComboBoxEdit cbPaymentSystem;
        private DevExpress.XtraEditors.PanelControl pnlCommonSettings;
        private DevExpress.XtraEditors.CheckEdit chkFiscalType;
        private MidaRexSettingsPanel pnlMidaRexSettings;
        private DevExpress.XtraEditors.CheckEdit checkProcessAsDiscount;
        private DevExpress.XtraEditors.LabelControl labelRevenueAccount;
        private DevExpress.XtraEditors.LabelControl labelCashReceiptAccount;
        protected Brarovo.UI.Common.BrarovoCompletion completionRevenueAccount;
        protected Brarovo.UI.Common.BrarovoCompletion completionCashReceiptAccount;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevExpress.XtraEditors.LabelControl lblDiscount;
        private DevExpress.XtraEditors.LabelControl labelPaymentMethod;
        private DevExpress.XtraEditors.CheckEdit checkFiscalizeAsDiscount;
        private Brarovo.UI.Common.BrarovoCompletion rcReplaceDiscount;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxPaymentMethod;
        private DevExpress.XtraEditors.CheckEdit checkEditFiscalizeZeroBill;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelHeader;
    }
}
