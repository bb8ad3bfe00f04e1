namespace Brarovo.UI.NomenclatureManagement
{
    partial class IngredientEntryLossEditDialog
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IngredientEntryLossEditDialog));
            this.btCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btOk = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelFromDate = new DevExpress.XtraEditors.LabelControl();
            this.checkEditPeriod = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditFromDate = new DevExpress.XtraEditors.CheckEdit();
            this.pcPeriod = new Brarovo.UI.Common.PeriodControl();
            this.dateEditFromDate = new Brarovo.UI.Common.BrarovoDateEdit();
            this.checkEditColdLoss = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditHotLoss = new DevExpress.XtraEditors.CheckEdit();
            this.txtHotLoss = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.txtColdLoss = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.lblRecalcDirection = new DevExpress.XtraEditors.LabelControl();
            this.checkEditRecalcBack = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditRecalcDirect = new DevExpress.XtraEditors.CheckEdit();
            this.btnSetColdFromProduct = new DevExpress.XtraEditors.SimpleButton();
            this.btnSetHotFromProduct = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFromDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFromDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFromDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditColdLoss.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditHotLoss.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHotLoss.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColdLoss.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRecalcBack.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRecalcDirect.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btCancel
            // 
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btCancel, "btCancel");
            this.btCancel.Name = "btCancel";
            // 
            // btOk
            // 
            resources.ApplyResources(this.btOk, "btOk");
            this.btOk.Name = "btOk";
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("groupControl1.Appearance.BackColor")));
            this.groupControl1.Appearance.Options.UseBackColor = true;
            this.groupControl1.Controls.Add(this.labelFromDate);
            this.groupControl1.Controls.Add(this.checkEditPeriod);
            this.groupControl1.Controls.Add(this.checkEditFromDate);
            this.groupControl1.Controls.Add(this.pcPeriod);
            this.groupControl1.Controls.Add(this.dateEditFromDate);
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.Name = "groupControl1";
            // 
            // labelFromDate
            // 
            resources.ApplyResources(this.labelFromDate, "labelFromDate");
            this.labelFromDate.Name = "labelFromDate";
            // 
            // checkEditPeriod
            // 
            resources.ApplyResources(this.checkEditPeriod, "checkEditPeriod");
            this.checkEditPeriod.Name = "checkEditPeriod";
            this.checkEditPeriod.Properties.Caption = resources.GetString("checkEditPeriod.Properties.Caption");
            this.checkEditPeriod.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEditPeriod.Properties.RadioGroupIndex = 0;
            this.checkEditPeriod.TabStop = false;
            this.checkEditPeriod.CheckedChanged += new System.EventHandler(this.checkEditPeriod_CheckedChanged);
            // 
            // checkEditFromDate
            // 
            resources.ApplyResources(this.checkEditFromDate, "checkEditFromDate");
            this.checkEditFromDate.Name = "checkEditFromDate";
            this.checkEditFromDate.Properties.Caption = resources.GetString("checkEditFromDate.Properties.Caption");
            this.checkEditFromDate.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEditFromDate.Properties.RadioGroupIndex = 0;
            this.checkEditFromDate.CheckedChanged += new System.EventHandler(this.checkEditFromDate_CheckedChanged);
            // 
            // pcPeriod
            // 
            this.pcPeriod.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pcPeriod.Appearance.BackColor")));
            this.pcPeriod.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.pcPeriod, "pcPeriod");
            this.pcPeriod.CurrentPeriodOnly = false;
            this.pcPeriod.CustomPeriodsVisible = true;
            this.pcPeriod.DateFrom = new System.DateTime(((long)(0)));
            this.pcPeriod.DateFromEnabled = true;
            this.pcPeriod.DateFromMaxValue = new System.DateTime(2300, 1, 1, 0, 0, 0, 0);
            this.pcPeriod.DateFromMinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.pcPeriod.DateTo = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.pcPeriod.DateToEnabled = true;
            this.pcPeriod.DateToMaxValue = new System.DateTime(2300, 1, 1, 0, 0, 0, 0);
            this.pcPeriod.DateToMinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.pcPeriod.Name = "pcPeriod";
            this.pcPeriod.PeriodLabelVisible = true;
            this.pcPeriod.ShowCurrentPeriod = false;
            this.pcPeriod.ShowTime = false;
            this.pcPeriod.VerticalLayout = false;
            // 
            // dateEditFromDate
            // 
            resources.ApplyResources(this.dateEditFromDate, "dateEditFromDate");
            this.dateEditFromDate.Name = "dateEditFromDate";
            this.dateEditFromDate.Properties.AllowEnterDateBeforeCurrentPeriod = false;
            this.dateEditFromDate.Properties.AllowNull = true;
            this.dateEditFromDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditFromDate.Properties.Buttons"))))});
            this.dateEditFromDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditFromDate.Properties.CurrentPeriodOnly = false;
            this.dateEditFromDate.Properties.ShowClearButton = false;
            // 
            // checkEditColdLoss
            // 
            resources.ApplyResources(this.checkEditColdLoss, "checkEditColdLoss");
            this.checkEditColdLoss.Name = "checkEditColdLoss";
            this.checkEditColdLoss.Properties.Caption = resources.GetString("checkEditColdLoss.Properties.Caption");
            this.checkEditColdLoss.CheckedChanged += new System.EventHandler(this.checkEditColdLoss_CheckedChanged);
            // 
            // checkEditHotLoss
            // 
            resources.ApplyResources(this.checkEditHotLoss, "checkEditHotLoss");
            this.checkEditHotLoss.Name = "checkEditHotLoss";
            this.checkEditHotLoss.Properties.Caption = resources.GetString("checkEditHotLoss.Properties.Caption");
            this.checkEditHotLoss.CheckedChanged += new System.EventHandler(this.checkEditHotLoss_CheckedChanged);
            // 
            // txtHotLoss
            // 
            resources.ApplyResources(this.txtHotLoss, "txtHotLoss");
            this.txtHotLoss.Name = "txtHotLoss";
            this.txtHotLoss.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtHotLoss.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("txtHotLoss.Properties.Appearance.BackColor")));
            this.txtHotLoss.Properties.Appearance.Options.UseBackColor = true;
            this.txtHotLoss.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Decimal;
            this.txtHotLoss.Properties.DisplayFormat.FormatString = "n3";
            this.txtHotLoss.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtHotLoss.Properties.EditFormat.FormatString = "n3";
            this.txtHotLoss.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtHotLoss.Properties.Mask.EditMask = resources.GetString("txtHotLoss.Properties.Mask.EditMask");
            this.txtHotLoss.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtHotLoss.Properties.Mask.MaskType")));
            this.txtHotLoss.Properties.MaxDecimalValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtHotLoss.Properties.MinDecimalValue = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            // 
            // txtColdLoss
            // 
            resources.ApplyResources(this.txtColdLoss, "txtColdLoss");
            this.txtColdLoss.Name = "txtColdLoss";
            this.txtColdLoss.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtColdLoss.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("txtColdLoss.Properties.Appearance.BackColor")));
            this.txtColdLoss.Properties.Appearance.Options.UseBackColor = true;
            this.txtColdLoss.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Decimal;
            this.txtColdLoss.Properties.DisplayFormat.FormatString = "n3";
            this.txtColdLoss.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtColdLoss.Properties.EditFormat.FormatString = "n3";
            this.txtColdLoss.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtColdLoss.Properties.Mask.EditMask = resources.GetString("txtColdLoss.Properties.Mask.EditMask");
            this.txtColdLoss.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtColdLoss.Properties.Mask.MaskType")));
            this.txtColdLoss.Properties.MaxDecimalValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtColdLoss.Properties.MinDecimalValue = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            // 
            // lblRecalcDirection
            // 
            resources.ApplyResources(this.lblRecalcDirection, "lblRecalcDirection");
            this.lblRecalcDirection.Name = "lblRecalcDirection";
            // 
            // checkEditRecalcBack
            // 
            resources.ApplyResources(this.checkEditRecalcBack, "checkEditRecalcBack");
            this.checkEditRecalcBack.Name = "checkEditRecalcBack";
            this.checkEditRecalcBack.Properties.Caption = resources.GetString("checkEditRecalcBack.Properties.Caption");
            this.checkEditRecalcBack.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEditRecalcBack.Properties.RadioGroupIndex = 0;
            this.checkEditRecalcBack.TabStop = false;
            this.checkEditRecalcBack.CheckedChanged += new System.EventHandler(this.checkEditRecalcBack_CheckedChanged);
            // 
            // checkEditRecalcDirect
            // 
            resources.ApplyResources(this.checkEditRecalcDirect, "checkEditRecalcDirect");
            this.checkEditRecalcDirect.Name = "checkEditRecalcDirect";
            this.checkEditRecalcDirect.Properties.Caption = resources.GetString("checkEditRecalcDirect.Properties.Caption");
            this.checkEditRecalcDirect.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEditRecalcDirect.Properties.RadioGroupIndex = 0;
            this.checkEditRecalcDirect.CheckedChanged += new System.EventHandler(this.checkEditRecalcDirect_CheckedChanged);
            // 
            // btnSetColdFromProduct
            // 
            resources.ApplyResources(this.btnSetColdFromProduct, "btnSetColdFromProduct");
            this.btnSetColdFromProduct.Name = "btnSetColdFromProduct";
            this.btnSetColdFromProduct.Click += new System.EventHandler(this.btnSetColdFromProduct_Click);
            // 
            // btnSetHotFromProduct
            // 
            resources.ApplyResources(this.btnSetHotFromProduct, "btnSetHotFromProduct");
            this.btnSetHotFromProduct.Name = "btnSetHotFromProduct";
            this.btnSetHotFromProduct.Click += new System.EventHandler(this.btnSetHotFromProduct_Click);
            // 
            // IngredientEntryLossEditDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancel;
            this.Controls.Add(this.btnSetHotFromProduct);
            this.Controls.Add(this.btnSetColdFromProduct);
            this.Controls.Add(this.lblRecalcDirection);
            this.Controls.Add(this.checkEditRecalcBack);
            this.Controls.Add(this.checkEditRecalcDirect);
            this.Controls.Add(this.checkEditHotLoss);
            this.Controls.Add(this.checkEditColdLoss);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.btOk);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.txtHotLoss);
            this.Controls.Add(this.txtColdLoss);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "IngredientEntryLossEditDialog";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFromDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFromDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFromDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditColdLoss.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditHotLoss.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHotLoss.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColdLoss.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRecalcBack.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRecalcDirect.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Brarovo.Framework.UI.Common.BrarovoTextEdit txtColdLoss;
        private Brarovo.Framework.UI.Common.BrarovoTextEdit txtHotLoss;
        private DevExpress.XtraEditors.SimpleButton btCancel;
        private DevExpress.XtraEditors.SimpleButton btOk;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelFromDate;
        private DevExpress.XtraEditors.CheckEdit checkEditPeriod;
        private DevExpress.XtraEditors.CheckEdit checkEditFromDate;
        private Brarovo.UI.Common.PeriodControl pcPeriod;
        private DevExpress.XtraEditors.CheckEdit checkEditColdLoss;
        private DevExpress.XtraEditors.CheckEdit checkEditHotLoss;
        private DevExpress.XtraEditors.LabelControl lblRecalcDirection;
        private DevExpress.XtraEditors.CheckEdit checkEditRecalcBack;
        private DevExpress.XtraEditors.CheckEdit checkEditRecalcDirect;
        private DevExpress.XtraEditors.SimpleButton btnSetColdFromProduct;
        private DevExpress.XtraEditors.SimpleButton btnSetHotFromProduct;
        private Brarovo.UI.Common.BrarovoDateEdit dateEditFromDate;
    }
}
