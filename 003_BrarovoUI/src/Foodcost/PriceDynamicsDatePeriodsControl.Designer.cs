namespace Brarovo.UI.Foodcost
{
    partial class PriceDynamicsDatePeriodsControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PriceDynamicsDatePeriodsControl));
            this.tableLayoutMain = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutCustom = new System.Windows.Forms.TableLayoutPanel();
            this.labelCustomResearchFrom = new DevExpress.XtraEditors.LabelControl();
            this.labelCustomResearchTo = new DevExpress.XtraEditors.LabelControl();
            this.labelCustomBaseFrom = new DevExpress.XtraEditors.LabelControl();
            this.labelCustomBaseTo = new DevExpress.XtraEditors.LabelControl();
            this.dateEditCustomResearchFrom = new Brarovo.UI.Common.BrarovoDateEdit();
            this.dateEditCustomResearchTo = new Brarovo.UI.Common.BrarovoDateEdit();
            this.dateEditCustomBaseFrom = new Brarovo.UI.Common.BrarovoDateEdit();
            this.dateEditCustomBaseTo = new Brarovo.UI.Common.BrarovoDateEdit();
            this.labelCustomResearchPeriod = new DevExpress.XtraEditors.LabelControl();
            this.labelCustomBasePeriod = new DevExpress.XtraEditors.LabelControl();
            this.labelCustomResearchLength = new DevExpress.XtraEditors.LabelControl();
            this.labelCustomPeriodsErrors = new DevExpress.XtraEditors.LabelControl();
            this.labelCustomBaseLength = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutStandard = new System.Windows.Forms.TableLayoutPanel();
            this.labelResearchPeriodDescription = new DevExpress.XtraEditors.LabelControl();
            this.labelBasePeriodDescription = new DevExpress.XtraEditors.LabelControl();
            this.comboResearchPeriod = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboResearchPeriodLength = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelStandardResearchPeriod = new DevExpress.XtraEditors.LabelControl();
            this.labelBaseResearchPeriod = new DevExpress.XtraEditors.LabelControl();
            this.labelBasePeriodLength = new DevExpress.XtraEditors.LabelControl();
            this.labelBasePeriod = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPeriodsMode = new System.Windows.Forms.TableLayoutPanel();
            this.labelPeriodsType = new DevExpress.XtraEditors.LabelControl();
            this.radioButtonStandardPeriods = new DevExpress.XtraEditors.CheckEdit();
            this.radioButtonCustomPeriods = new DevExpress.XtraEditors.CheckEdit();
            this.tableLayoutMain.SuspendLayout();
            this.tableLayoutCustom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditCustomResearchFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditCustomResearchFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditCustomResearchTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditCustomResearchTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditCustomBaseFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditCustomBaseFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditCustomBaseTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditCustomBaseTo.Properties)).BeginInit();
            this.tableLayoutStandard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboResearchPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboResearchPeriodLength.Properties)).BeginInit();
            this.tableLayoutPeriodsMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioButtonStandardPeriods.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioButtonCustomPeriods.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutMain
            // 
            resources.ApplyResources(this.tableLayoutMain, "tableLayoutMain");
            this.tableLayoutMain.Controls.Add(this.tableLayoutCustom, 0, 2);
            this.tableLayoutMain.Controls.Add(this.tableLayoutStandard, 0, 1);
            this.tableLayoutMain.Controls.Add(this.tableLayoutPeriodsMode, 0, 0);
            this.tableLayoutMain.Name = "tableLayoutMain";
            // 
            // tableLayoutCustom
            // 
            resources.ApplyResources(this.tableLayoutCustom, "tableLayoutCustom");
            this.tableLayoutCustom.Controls.Add(this.labelCustomResearchFrom, 0, 1);
            this.tableLayoutCustom.Controls.Add(this.labelCustomResearchTo, 2, 1);
            this.tableLayoutCustom.Controls.Add(this.labelCustomBaseFrom, 0, 4);
            this.tableLayoutCustom.Controls.Add(this.labelCustomBaseTo, 2, 4);
            this.tableLayoutCustom.Controls.Add(this.dateEditCustomResearchFrom, 1, 1);
            this.tableLayoutCustom.Controls.Add(this.dateEditCustomResearchTo, 3, 1);
            this.tableLayoutCustom.Controls.Add(this.dateEditCustomBaseFrom, 1, 4);
            this.tableLayoutCustom.Controls.Add(this.dateEditCustomBaseTo, 3, 4);
            this.tableLayoutCustom.Controls.Add(this.labelCustomResearchPeriod, 0, 0);
            this.tableLayoutCustom.Controls.Add(this.labelCustomBasePeriod, 0, 3);
            this.tableLayoutCustom.Controls.Add(this.labelCustomResearchLength, 5, 1);
            this.tableLayoutCustom.Controls.Add(this.labelCustomPeriodsErrors, 0, 6);
            this.tableLayoutCustom.Controls.Add(this.labelCustomBaseLength, 5, 4);
            this.tableLayoutCustom.Name = "tableLayoutCustom";
            // 
            // labelCustomResearchFrom
            // 
            resources.ApplyResources(this.labelCustomResearchFrom, "labelCustomResearchFrom");
            this.labelCustomResearchFrom.Name = "labelCustomResearchFrom";
            // 
            // labelCustomResearchTo
            // 
            resources.ApplyResources(this.labelCustomResearchTo, "labelCustomResearchTo");
            this.labelCustomResearchTo.Name = "labelCustomResearchTo";
            // 
            // labelCustomBaseFrom
            // 
            resources.ApplyResources(this.labelCustomBaseFrom, "labelCustomBaseFrom");
            this.labelCustomBaseFrom.Name = "labelCustomBaseFrom";
            // 
            // labelCustomBaseTo
            // 
            resources.ApplyResources(this.labelCustomBaseTo, "labelCustomBaseTo");
            this.labelCustomBaseTo.Name = "labelCustomBaseTo";
            // 
            // dateEditCustomResearchFrom
            // 
            resources.ApplyResources(this.dateEditCustomResearchFrom, "dateEditCustomResearchFrom");
            this.dateEditCustomResearchFrom.Name = "dateEditCustomResearchFrom";
            this.dateEditCustomResearchFrom.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.False;
            this.dateEditCustomResearchFrom.Properties.AllowNull = true;
            this.dateEditCustomResearchFrom.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEditCustomResearchFrom.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("dateEditCustomResearchFrom.Properties.Appearance.BackColor")));
            this.dateEditCustomResearchFrom.Properties.Appearance.Options.UseBackColor = true;
            this.dateEditCustomResearchFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditCustomResearchFrom.Properties.Buttons"))))});
            this.dateEditCustomResearchFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditCustomResearchFrom.Properties.CurrentPeriodOnly = true;
            this.dateEditCustomResearchFrom.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dateEditCustomResearchFrom.Properties.Mask.MaskType")));
            this.dateEditCustomResearchFrom.Properties.ShowClearButton = false;
            this.dateEditCustomResearchFrom.EditValueChanged += new System.EventHandler(this.dateEditCustomResearchFrom_EditValueChanged);
            this.dateEditCustomResearchFrom.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.dateEditCustomDate_EditValueChanging);
            // 
            // dateEditCustomResearchTo
            // 
            resources.ApplyResources(this.dateEditCustomResearchTo, "dateEditCustomResearchTo");
            this.dateEditCustomResearchTo.Name = "dateEditCustomResearchTo";
            this.dateEditCustomResearchTo.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.False;
            this.dateEditCustomResearchTo.Properties.AllowNull = true;
            this.dateEditCustomResearchTo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEditCustomResearchTo.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("dateEditCustomResearchTo.Properties.Appearance.BackColor")));
            this.dateEditCustomResearchTo.Properties.Appearance.Options.UseBackColor = true;
            this.dateEditCustomResearchTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditCustomResearchTo.Properties.Buttons"))))});
            this.dateEditCustomResearchTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditCustomResearchTo.Properties.CurrentPeriodOnly = true;
            this.dateEditCustomResearchTo.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dateEditCustomResearchTo.Properties.Mask.MaskType")));
            this.dateEditCustomResearchTo.Properties.ShowClearButton = false;
            this.dateEditCustomResearchTo.EditValueChanged += new System.EventHandler(this.dateEditCustomResearchTo_EditValueChanged);
            this.dateEditCustomResearchTo.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.dateEditCustomDate_EditValueChanging);
            // 
            // dateEditCustomBaseFrom
            // 
            resources.ApplyResources(this.dateEditCustomBaseFrom, "dateEditCustomBaseFrom");
            this.dateEditCustomBaseFrom.Name = "dateEditCustomBaseFrom";
            this.dateEditCustomBaseFrom.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.False;
            this.dateEditCustomBaseFrom.Properties.AllowNull = true;
            this.dateEditCustomBaseFrom.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEditCustomBaseFrom.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("dateEditCustomBaseFrom.Properties.Appearance.BackColor")));
            this.dateEditCustomBaseFrom.Properties.Appearance.Options.UseBackColor = true;
            this.dateEditCustomBaseFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditCustomBaseFrom.Properties.Buttons"))))});
            this.dateEditCustomBaseFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditCustomBaseFrom.Properties.CurrentPeriodOnly = true;
            this.dateEditCustomBaseFrom.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dateEditCustomBaseFrom.Properties.Mask.MaskType")));
            this.dateEditCustomBaseFrom.Properties.ShowClearButton = false;
            this.dateEditCustomBaseFrom.EditValueChanged += new System.EventHandler(this.dateEditCustomBaseFrom_EditValueChanged);
            this.dateEditCustomBaseFrom.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.dateEditCustomDate_EditValueChanging);
            // 
            // dateEditCustomBaseTo
            // 
            resources.ApplyResources(this.dateEditCustomBaseTo, "dateEditCustomBaseTo");
            this.dateEditCustomBaseTo.Name = "dateEditCustomBaseTo";
            this.dateEditCustomBaseTo.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.False;
            this.dateEditCustomBaseTo.Properties.AllowNull = true;
            this.dateEditCustomBaseTo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEditCustomBaseTo.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("dateEditCustomBaseTo.Properties.Appearance.BackColor")));
            this.dateEditCustomBaseTo.Properties.Appearance.Options.UseBackColor = true;
            this.dateEditCustomBaseTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditCustomBaseTo.Properties.Buttons"))))});
            this.dateEditCustomBaseTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditCustomBaseTo.Properties.CurrentPeriodOnly = true;
            this.dateEditCustomBaseTo.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dateEditCustomBaseTo.Properties.Mask.MaskType")));
            this.dateEditCustomBaseTo.Properties.ShowClearButton = false;
            this.dateEditCustomBaseTo.EditValueChanged += new System.EventHandler(this.dateEditCustomBaseTo_EditValueChanged);
            this.dateEditCustomBaseTo.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.dateEditCustomDate_EditValueChanging);
            // 
            // labelCustomResearchPeriod
            // 
            this.tableLayoutCustom.SetColumnSpan(this.labelCustomResearchPeriod, 7);
            resources.ApplyResources(this.labelCustomResearchPeriod, "labelCustomResearchPeriod");
            this.labelCustomResearchPeriod.Name = "labelCustomResearchPeriod";
            // 
            // labelCustomBasePeriod
            // 
            this.tableLayoutCustom.SetColumnSpan(this.labelCustomBasePeriod, 7);
            resources.ApplyResources(this.labelCustomBasePeriod, "labelCustomBasePeriod");
            this.labelCustomBasePeriod.Name = "labelCustomBasePeriod";
            // 
            // labelCustomResearchLength
            // 
            resources.ApplyResources(this.labelCustomResearchLength, "labelCustomResearchLength");
            this.labelCustomResearchLength.Name = "labelCustomResearchLength";
            // 
            // labelCustomPeriodsErrors
            // 
            this.labelCustomPeriodsErrors.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelCustomPeriodsErrors.Appearance.ForeColor")));
            this.labelCustomPeriodsErrors.Appearance.Options.UseForeColor = true;
            this.labelCustomPeriodsErrors.Appearance.Options.UseTextOptions = true;
            this.labelCustomPeriodsErrors.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelCustomPeriodsErrors.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.tableLayoutCustom.SetColumnSpan(this.labelCustomPeriodsErrors, 7);
            resources.ApplyResources(this.labelCustomPeriodsErrors, "labelCustomPeriodsErrors");
            this.labelCustomPeriodsErrors.Name = "labelCustomPeriodsErrors";
            // 
            // labelCustomBaseLength
            // 
            resources.ApplyResources(this.labelCustomBaseLength, "labelCustomBaseLength");
            this.labelCustomBaseLength.Name = "labelCustomBaseLength";
            // 
            // tableLayoutStandard
            // 
            resources.ApplyResources(this.tableLayoutStandard, "tableLayoutStandard");
            this.tableLayoutStandard.Controls.Add(this.labelResearchPeriodDescription, 2, 1);
            this.tableLayoutStandard.Controls.Add(this.labelBasePeriodDescription, 2, 4);
            this.tableLayoutStandard.Controls.Add(this.comboResearchPeriod, 1, 1);
            this.tableLayoutStandard.Controls.Add(this.comboResearchPeriodLength, 0, 1);
            this.tableLayoutStandard.Controls.Add(this.labelStandardResearchPeriod, 0, 0);
            this.tableLayoutStandard.Controls.Add(this.labelBaseResearchPeriod, 0, 3);
            this.tableLayoutStandard.Controls.Add(this.labelBasePeriodLength, 0, 4);
            this.tableLayoutStandard.Controls.Add(this.labelBasePeriod, 1, 4);
            this.tableLayoutStandard.Name = "tableLayoutStandard";
            // 
            // labelResearchPeriodDescription
            // 
            resources.ApplyResources(this.labelResearchPeriodDescription, "labelResearchPeriodDescription");
            this.labelResearchPeriodDescription.Name = "labelResearchPeriodDescription";
            // 
            // labelBasePeriodDescription
            // 
            resources.ApplyResources(this.labelBasePeriodDescription, "labelBasePeriodDescription");
            this.labelBasePeriodDescription.Name = "labelBasePeriodDescription";
            // 
            // comboResearchPeriod
            // 
            resources.ApplyResources(this.comboResearchPeriod, "comboResearchPeriod");
            this.comboResearchPeriod.Name = "comboResearchPeriod";
            this.comboResearchPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboResearchPeriod.Properties.Buttons"))))});
            this.comboResearchPeriod.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboResearchPeriod.EditValueChanged += new System.EventHandler(this.comboPeriodResearch_EditValueChanged);
            // 
            // comboResearchPeriodLength
            // 
            resources.ApplyResources(this.comboResearchPeriodLength, "comboResearchPeriodLength");
            this.comboResearchPeriodLength.Name = "comboResearchPeriodLength";
            this.comboResearchPeriodLength.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comboResearchPeriodLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboResearchPeriodLength.Properties.Buttons"))))});
            this.comboResearchPeriodLength.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboResearchPeriodLength.EditValueChanged += new System.EventHandler(this.comboStandardPeriodLength_EditValueChanged);
            // 
            // labelStandardResearchPeriod
            // 
            resources.ApplyResources(this.labelStandardResearchPeriod, "labelStandardResearchPeriod");
            this.labelStandardResearchPeriod.Name = "labelStandardResearchPeriod";
            // 
            // labelBaseResearchPeriod
            // 
            this.tableLayoutStandard.SetColumnSpan(this.labelBaseResearchPeriod, 3);
            resources.ApplyResources(this.labelBaseResearchPeriod, "labelBaseResearchPeriod");
            this.labelBaseResearchPeriod.Name = "labelBaseResearchPeriod";
            // 
            // labelBasePeriodLength
            // 
            resources.ApplyResources(this.labelBasePeriodLength, "labelBasePeriodLength");
            this.labelBasePeriodLength.Name = "labelBasePeriodLength";
            // 
            // labelBasePeriod
            // 
            resources.ApplyResources(this.labelBasePeriod, "labelBasePeriod");
            this.labelBasePeriod.Name = "labelBasePeriod";
            // 
            // tableLayoutPeriodsMode
            // 
            resources.ApplyResources(this.tableLayoutPeriodsMode, "tableLayoutPeriodsMode");
            this.tableLayoutPeriodsMode.Controls.Add(this.labelPeriodsType, 0, 0);
            this.tableLayoutPeriodsMode.Controls.Add(this.radioButtonStandardPeriods, 1, 0);
            this.tableLayoutPeriodsMode.Controls.Add(this.radioButtonCustomPeriods, 2, 0);
            this.tableLayoutPeriodsMode.Name = "tableLayoutPeriodsMode";
            // 
            // labelPeriodsType
            // 
            resources.ApplyResources(this.labelPeriodsType, "labelPeriodsType");
            this.labelPeriodsType.Name = "labelPeriodsType";
            // 
            // radioButtonStandardPeriods
            // 
            resources.ApplyResources(this.radioButtonStandardPeriods, "radioButtonStandardPeriods");
            this.radioButtonStandardPeriods.Name = "radioButtonStandardPeriods";
            this.radioButtonStandardPeriods.Properties.AutoWidth = true;
            this.radioButtonStandardPeriods.Properties.Caption = resources.GetString("radioButtonStandardPeriods.Properties.Caption");
            this.radioButtonStandardPeriods.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.radioButtonStandardPeriods.Properties.RadioGroupIndex = 1;
            this.radioButtonStandardPeriods.TabStop = false;
            this.radioButtonStandardPeriods.EditValueChanged += new System.EventHandler(this.radioButtonStandardPeriods_EditValueChanged);
            // 
            // radioButtonCustomPeriods
            // 
            resources.ApplyResources(this.radioButtonCustomPeriods, "radioButtonCustomPeriods");
            this.radioButtonCustomPeriods.Name = "radioButtonCustomPeriods";
            this.radioButtonCustomPeriods.Properties.AutoWidth = true;
            this.radioButtonCustomPeriods.Properties.Caption = resources.GetString("radioButtonCustomPeriods.Properties.Caption");
            this.radioButtonCustomPeriods.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.radioButtonCustomPeriods.Properties.RadioGroupIndex = 1;
            this.radioButtonCustomPeriods.TabStop = false;
            // 
            // PriceDynamicsDatePeriodsControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutMain);
            this.Name = "PriceDynamicsDatePeriodsControl";
            this.tableLayoutMain.ResumeLayout(false);
            this.tableLayoutMain.PerformLayout();
            this.tableLayoutCustom.ResumeLayout(false);
            this.tableLayoutCustom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditCustomResearchFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditCustomResearchFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditCustomResearchTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditCustomResearchTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditCustomBaseFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditCustomBaseFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditCustomBaseTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditCustomBaseTo.Properties)).EndInit();
            this.tableLayoutStandard.ResumeLayout(false);
            this.tableLayoutStandard.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboResearchPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboResearchPeriodLength.Properties)).EndInit();
            this.tableLayoutPeriodsMode.ResumeLayout(false);
            this.tableLayoutPeriodsMode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioButtonStandardPeriods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioButtonCustomPeriods.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelPeriodsType;
        private DevExpress.XtraEditors.CheckEdit radioButtonStandardPeriods;
        private DevExpress.XtraEditors.CheckEdit radioButtonCustomPeriods;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPeriodsMode;
        private DevExpress.XtraEditors.LabelControl labelCustomResearchPeriod;
        private DevExpress.XtraEditors.LabelControl labelCustomBasePeriod;
        private System.Windows.Forms.TableLayoutPanel tableLayoutCustom;
        private System.Windows.Forms.TableLayoutPanel tableLayoutStandard;
        private DevExpress.XtraEditors.ComboBoxEdit comboResearchPeriod;
        private DevExpress.XtraEditors.ComboBoxEdit comboResearchPeriodLength;
        private DevExpress.XtraEditors.LabelControl labelStandardResearchPeriod;
        private DevExpress.XtraEditors.LabelControl labelBaseResearchPeriod;
        private System.Windows.Forms.TableLayoutPanel tableLayoutMain;
        private DevExpress.XtraEditors.LabelControl labelBasePeriod;
        private DevExpress.XtraEditors.LabelControl labelBasePeriodLength;
        private DevExpress.XtraEditors.LabelControl labelResearchPeriodDescription;
        private DevExpress.XtraEditors.LabelControl labelBasePeriodDescription;
        private Brarovo.UI.Common.BrarovoDateEdit dateEditCustomResearchFrom;
        private DevExpress.XtraEditors.LabelControl labelCustomResearchFrom;
        private DevExpress.XtraEditors.LabelControl labelCustomResearchTo;
        private DevExpress.XtraEditors.LabelControl labelCustomBaseFrom;
        private DevExpress.XtraEditors.LabelControl labelCustomBaseTo;
        private Brarovo.UI.Common.BrarovoDateEdit dateEditCustomResearchTo;
        private Brarovo.UI.Common.BrarovoDateEdit dateEditCustomBaseFrom;
        private Brarovo.UI.Common.BrarovoDateEdit dateEditCustomBaseTo;
        private DevExpress.XtraEditors.LabelControl labelCustomPeriodsErrors;
        private DevExpress.XtraEditors.LabelControl labelCustomResearchLength;
        private DevExpress.XtraEditors.LabelControl labelCustomBaseLength;
    }
}
