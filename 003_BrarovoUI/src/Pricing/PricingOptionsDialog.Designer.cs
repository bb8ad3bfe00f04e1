namespace Brarovo.UI.Pricing
{
    partial class PricingOptionsDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PricingOptionsDialog));
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.corporativeObjectsChooser = new Brarovo.UI.Common.BrarovoCorporativeObjectsChooser();
            this.labelPercentCaption = new DevExpress.XtraEditors.LabelControl();
            this.labelCost = new DevExpress.XtraEditors.LabelControl();
            this.labelPrecision = new DevExpress.XtraEditors.LabelControl();
            this.priceKindEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.textEditPrecision = new DevExpress.XtraEditors.TextEdit();
            this.labelPlusMarkup = new DevExpress.XtraEditors.LabelControl();
            this.labelCurrency = new DevExpress.XtraEditors.LabelControl();
            this.textEditPercent = new DevExpress.XtraEditors.TextEdit();
            this.labelMarkup = new DevExpress.XtraEditors.LabelControl();
            this.cmbMarkup = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbMarkupPercentOrCurrency = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelPlusNds = new DevExpress.XtraEditors.LabelControl();
            this.labelNds = new DevExpress.XtraEditors.LabelControl();
            this.cmbNds = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelRoundMode = new DevExpress.XtraEditors.LabelControl();
            this.cmbRoundMode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
            this.chkIncudeNds = new DevExpress.XtraEditors.CheckEdit();
            this.labelDepartments = new DevExpress.XtraEditors.LabelControl();
            this.checkEditOnlyForSale = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.corporativeObjectsChooser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceKindEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPrecision.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPercent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMarkup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMarkupPercentOrCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNds.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoundMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncudeNds.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOnlyForSale.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlItem3
            // 
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 160);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(243, 1);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.Controls.Add(this.corporativeObjectsChooser, 2, 0);
            this.tableLayoutPanel.Controls.Add(this.labelPercentCaption, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.labelCost, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.labelPrecision, 0, 4);
            this.tableLayoutPanel.Controls.Add(this.priceKindEdit, 1, 3);
            this.tableLayoutPanel.Controls.Add(this.textEditPrecision, 1, 4);
            this.tableLayoutPanel.Controls.Add(this.labelPlusMarkup, 2, 3);
            this.tableLayoutPanel.Controls.Add(this.labelCurrency, 2, 4);
            this.tableLayoutPanel.Controls.Add(this.textEditPercent, 2, 2);
            this.tableLayoutPanel.Controls.Add(this.labelMarkup, 3, 3);
            this.tableLayoutPanel.Controls.Add(this.cmbMarkup, 4, 3);
            this.tableLayoutPanel.Controls.Add(this.cmbMarkupPercentOrCurrency, 5, 3);
            this.tableLayoutPanel.Controls.Add(this.labelPlusNds, 6, 3);
            this.tableLayoutPanel.Controls.Add(this.labelNds, 7, 3);
            this.tableLayoutPanel.Controls.Add(this.cmbNds, 8, 3);
            this.tableLayoutPanel.Controls.Add(this.labelRoundMode, 5, 4);
            this.tableLayoutPanel.Controls.Add(this.cmbRoundMode, 8, 4);
            this.tableLayoutPanel.Controls.Add(this.buttonCancel, 8, 5);
            this.tableLayoutPanel.Controls.Add(this.buttonOK, 5, 5);
            this.tableLayoutPanel.Controls.Add(this.chkIncudeNds, 6, 2);
            this.tableLayoutPanel.Controls.Add(this.labelDepartments, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.checkEditOnlyForSale, 2, 1);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // corporativeObjectsChooser
            // 
            this.tableLayoutPanel.SetColumnSpan(this.corporativeObjectsChooser, 7);
            resources.ApplyResources(this.corporativeObjectsChooser, "corporativeObjectsChooser");
            this.corporativeObjectsChooser.Name = "corporativeObjectsChooser";
            this.corporativeObjectsChooser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("corporativeObjectsChooser.Properties.Buttons"))))});
            // 
            // labelPercentCaption
            // 
            resources.ApplyResources(this.labelPercentCaption, "labelPercentCaption");
            this.labelPercentCaption.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelPercentCaption.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.tableLayoutPanel.SetColumnSpan(this.labelPercentCaption, 2);
            this.labelPercentCaption.Name = "labelPercentCaption";
            // 
            // labelCost
            // 
            resources.ApplyResources(this.labelCost, "labelCost");
            this.labelCost.Name = "labelCost";
            // 
            // labelPrecision
            // 
            resources.ApplyResources(this.labelPrecision, "labelPrecision");
            this.labelPrecision.Name = "labelPrecision";
            // 
            // priceKindEdit
            // 
            resources.ApplyResources(this.priceKindEdit, "priceKindEdit");
            this.priceKindEdit.Name = "priceKindEdit";
            this.priceKindEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.priceKindEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("priceKindEdit.Properties.Buttons"))))});
            this.priceKindEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("priceKindEdit.Properties.Columns"), ((int)(resources.GetObject("priceKindEdit.Properties.Columns1"))), resources.GetString("priceKindEdit.Properties.Columns2"))});
            this.priceKindEdit.Properties.DisplayMember = "Description";
            this.priceKindEdit.Properties.DropDownRows = 3;
            this.priceKindEdit.Properties.ShowFooter = false;
            this.priceKindEdit.Properties.ShowHeader = false;
            this.priceKindEdit.Properties.ValueMember = "PriceKind";
            this.priceKindEdit.EditValueChanged += new System.EventHandler(this.priceKindEdit_EditValueChanged);
            // 
            // textEditPrecision
            // 
            resources.ApplyResources(this.textEditPrecision, "textEditPrecision");
            this.textEditPrecision.Name = "textEditPrecision";
            // 
            // labelPlusMarkup
            // 
            resources.ApplyResources(this.labelPlusMarkup, "labelPlusMarkup");
            this.labelPlusMarkup.Name = "labelPlusMarkup";
            // 
            // labelCurrency
            // 
            resources.ApplyResources(this.labelCurrency, "labelCurrency");
            this.tableLayoutPanel.SetColumnSpan(this.labelCurrency, 2);
            this.labelCurrency.Name = "labelCurrency";
            // 
            // textEditPercent
            // 
            resources.ApplyResources(this.textEditPercent, "textEditPercent");
            this.tableLayoutPanel.SetColumnSpan(this.textEditPercent, 4);
            this.textEditPercent.Name = "textEditPercent";
            this.textEditPercent.Properties.Mask.EditMask = resources.GetString("textEditPercent.Properties.Mask.EditMask");
            this.textEditPercent.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditPercent.Properties.Mask.MaskType")));
            this.textEditPercent.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditPercent.Properties.Mask.UseMaskAsDisplayFormat")));
            // 
            // labelMarkup
            // 
            resources.ApplyResources(this.labelMarkup, "labelMarkup");
            this.labelMarkup.Name = "labelMarkup";
            // 
            // cmbMarkup
            // 
            resources.ApplyResources(this.cmbMarkup, "cmbMarkup");
            this.cmbMarkup.Name = "cmbMarkup";
            this.cmbMarkup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbMarkup.Properties.Buttons"))))});
            this.cmbMarkup.SelectedValueChanged += new System.EventHandler(this.cmbMarkup_SelectedValueChanged);
            this.cmbMarkup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbMarkup_KeyDown);
            // 
            // cmbMarkupPercentOrCurrency
            // 
            resources.ApplyResources(this.cmbMarkupPercentOrCurrency, "cmbMarkupPercentOrCurrency");
            this.cmbMarkupPercentOrCurrency.Name = "cmbMarkupPercentOrCurrency";
            this.cmbMarkupPercentOrCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbMarkupPercentOrCurrency.Properties.Buttons"))))});
            this.cmbMarkupPercentOrCurrency.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelPlusNds
            // 
            resources.ApplyResources(this.labelPlusNds, "labelPlusNds");
            this.labelPlusNds.Name = "labelPlusNds";
            // 
            // labelNds
            // 
            resources.ApplyResources(this.labelNds, "labelNds");
            this.labelNds.Name = "labelNds";
            // 
            // cmbNds
            // 
            resources.ApplyResources(this.cmbNds, "cmbNds");
            this.cmbNds.Name = "cmbNds";
            this.cmbNds.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbNds.Properties.Buttons"))))});
            this.cmbNds.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbNds_KeyDown);
            // 
            // labelRoundMode
            // 
            resources.ApplyResources(this.labelRoundMode, "labelRoundMode");
            this.tableLayoutPanel.SetColumnSpan(this.labelRoundMode, 3);
            this.labelRoundMode.Name = "labelRoundMode";
            // 
            // cmbRoundMode
            // 
            resources.ApplyResources(this.cmbRoundMode, "cmbRoundMode");
            this.cmbRoundMode.Name = "cmbRoundMode";
            this.cmbRoundMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbRoundMode.Properties.Buttons"))))});
            this.cmbRoundMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.tableLayoutPanel.SetColumnSpan(this.buttonOK, 3);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // chkIncudeNds
            // 
            resources.ApplyResources(this.chkIncudeNds, "chkIncudeNds");
            this.tableLayoutPanel.SetColumnSpan(this.chkIncudeNds, 3);
            this.chkIncudeNds.Name = "chkIncudeNds";
            this.chkIncudeNds.Properties.Caption = resources.GetString("chkIncudeNds.Properties.Caption");
            this.chkIncudeNds.CheckedChanged += new System.EventHandler(this.chkIncudeNds_CheckedChanged);
            // 
            // labelDepartments
            // 
            resources.ApplyResources(this.labelDepartments, "labelDepartments");
            this.tableLayoutPanel.SetColumnSpan(this.labelDepartments, 2);
            this.labelDepartments.Name = "labelDepartments";
            // 
            // checkEditOnlyForSale
            // 
            resources.ApplyResources(this.checkEditOnlyForSale, "checkEditOnlyForSale");
            this.tableLayoutPanel.SetColumnSpan(this.checkEditOnlyForSale, 7);
            this.checkEditOnlyForSale.Name = "checkEditOnlyForSale";
            this.checkEditOnlyForSale.Properties.Caption = resources.GetString("checkEditOnlyForSale.Properties.Caption");
            // 
            // PricingOptionsDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.tableLayoutPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PricingOptionsDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.PricingOptionsDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.corporativeObjectsChooser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceKindEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPrecision.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPercent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMarkup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMarkupPercentOrCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNds.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoundMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncudeNds.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOnlyForSale.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevExpress.XtraEditors.LabelControl labelPercentCaption;
        private DevExpress.XtraEditors.LabelControl labelCost;
        private DevExpress.XtraEditors.LabelControl labelPrecision;
        private DevExpress.XtraEditors.LookUpEdit priceKindEdit;
        private DevExpress.XtraEditors.TextEdit textEditPrecision;
        private DevExpress.XtraEditors.LabelControl labelPlusMarkup;
        private DevExpress.XtraEditors.LabelControl labelCurrency;
        private DevExpress.XtraEditors.TextEdit textEditPercent;
        private DevExpress.XtraEditors.LabelControl labelMarkup;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMarkup;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMarkupPercentOrCurrency;
        private DevExpress.XtraEditors.LabelControl labelPlusNds;
        private DevExpress.XtraEditors.LabelControl labelNds;
        private DevExpress.XtraEditors.ComboBoxEdit cmbNds;
        private DevExpress.XtraEditors.LabelControl labelRoundMode;
        private DevExpress.XtraEditors.ComboBoxEdit cmbRoundMode;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraEditors.SimpleButton buttonOK;
        private DevExpress.XtraEditors.CheckEdit chkIncudeNds;
        private DevExpress.XtraEditors.LabelControl labelDepartments;
        private Brarovo.UI.Common.BrarovoCorporativeObjectsChooser corporativeObjectsChooser;
        private DevExpress.XtraEditors.CheckEdit checkEditOnlyForSale;
    }
}
