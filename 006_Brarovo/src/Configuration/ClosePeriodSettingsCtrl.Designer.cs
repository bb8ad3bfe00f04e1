namespace Brarovo.Configuration
{
    partial class ClosePeriodSettingsCtrl
    {
        /// <summary> 
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClosePeriodSettingsCtrl));
            this.groupControl = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelDate = new DevExpress.XtraEditors.LabelControl();
            this.dtePeriodCloseDate = new Brarovo.UI.Common.BrarovoDateEdit();
            this.lblPeriodClosingDateText = new DevExpress.XtraEditors.LabelControl();
            this.dtePeriodClosingDate = new Brarovo.UI.Common.BrarovoDateEdit();
            this.labelSchedulerPlannedDate = new DevExpress.XtraEditors.LabelControl();
            this.dteSchedulerPlannedDate = new DevExpress.XtraEditors.DateEdit();
            this.labelSchedulerClosingDate = new DevExpress.XtraEditors.LabelControl();
            this.dteSchedulerClosingDate = new Brarovo.UI.Common.BrarovoDateEdit();
            this.labelSchedulerPeriod = new DevExpress.XtraEditors.LabelControl();
            this.cbSchedulerPeriod = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEditUsePeriodClosingDate = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).BeginInit();
            this.groupControl.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtePeriodCloseDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtePeriodCloseDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtePeriodClosingDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtePeriodClosingDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSchedulerPlannedDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSchedulerPlannedDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSchedulerClosingDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSchedulerClosingDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSchedulerPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUsePeriodClosingDate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl
            // 
            this.groupControl.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl.AppearanceCaption.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisWord;
            resources.ApplyResources(this.groupControl, "groupControl");
            this.groupControl.Controls.Add(this.tableLayoutPanel1);
            this.groupControl.Name = "groupControl";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.labelDate, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.dtePeriodCloseDate, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblPeriodClosingDateText, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.dtePeriodClosingDate, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelSchedulerPlannedDate, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.dteSchedulerPlannedDate, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelSchedulerClosingDate, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.dteSchedulerClosingDate, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelSchedulerPeriod, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.cbSchedulerPeriod, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.checkEditUsePeriodClosingDate, 3, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // labelDate
            // 
            resources.ApplyResources(this.labelDate, "labelDate");
            this.labelDate.Name = "labelDate";
            // 
            // dtePeriodCloseDate
            // 
            resources.ApplyResources(this.dtePeriodCloseDate, "dtePeriodCloseDate");
            this.dtePeriodCloseDate.Name = "dtePeriodCloseDate";
            this.dtePeriodCloseDate.Properties.AllowEnterDateBeforeCurrentPeriod = true;
            this.dtePeriodCloseDate.Properties.AllowNull = true;
            this.dtePeriodCloseDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtePeriodCloseDate.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("dtePeriodCloseDate.Properties.Appearance.BackColor")));
            this.dtePeriodCloseDate.Properties.Appearance.Options.UseBackColor = true;
            this.dtePeriodCloseDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dtePeriodCloseDate.Properties.Buttons"))))});
            this.dtePeriodCloseDate.Properties.CurrentPeriodOnly = true;
            this.dtePeriodCloseDate.Properties.CutOffTimeOfDay = true;
            this.dtePeriodCloseDate.Properties.DisplayFormat.FormatString = "d";
            this.dtePeriodCloseDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtePeriodCloseDate.Properties.EditFormat.FormatString = "d";
            this.dtePeriodCloseDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtePeriodCloseDate.Properties.Mask.EditMask = resources.GetString("dtePeriodCloseDate.Properties.Mask.EditMask");
            this.dtePeriodCloseDate.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dtePeriodCloseDate.Properties.Mask.MaskType")));
            this.dtePeriodCloseDate.Properties.NullText = resources.GetString("dtePeriodCloseDate.Properties.NullText");
            this.dtePeriodCloseDate.Properties.ShowClearButton = true;
            this.dtePeriodCloseDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtePeriodCloseDate.EditValueChanged += new System.EventHandler(this.DtePeriodCloseDate_EditValueChanged);
            this.dtePeriodCloseDate.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.DtePeriodCloseDate_EditValueChanging);
            // 
            // lblPeriodClosingDateText
            // 
            resources.ApplyResources(this.lblPeriodClosingDateText, "lblPeriodClosingDateText");
            this.lblPeriodClosingDateText.Name = "lblPeriodClosingDateText";
            // 
            // dtePeriodClosingDate
            // 
            resources.ApplyResources(this.dtePeriodClosingDate, "dtePeriodClosingDate");
            this.dtePeriodClosingDate.Name = "dtePeriodClosingDate";
            this.dtePeriodClosingDate.Properties.AllowEnterDateBeforeCurrentPeriod = true;
            this.dtePeriodClosingDate.Properties.AllowNull = true;
            this.dtePeriodClosingDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dtePeriodClosingDate.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("dtePeriodClosingDate.Properties.Appearance.BackColor")));
            this.dtePeriodClosingDate.Properties.Appearance.Options.UseBackColor = true;
            this.dtePeriodClosingDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dtePeriodClosingDate.Properties.Buttons"))))});
            this.dtePeriodClosingDate.Properties.CurrentPeriodOnly = true;
            this.dtePeriodClosingDate.Properties.CutOffTimeOfDay = true;
            this.dtePeriodClosingDate.Properties.DisplayFormat.FormatString = "d";
            this.dtePeriodClosingDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtePeriodClosingDate.Properties.EditFormat.FormatString = "d";
            this.dtePeriodClosingDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtePeriodClosingDate.Properties.Mask.EditMask = resources.GetString("dtePeriodClosingDate.Properties.Mask.EditMask");
            this.dtePeriodClosingDate.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dtePeriodClosingDate.Properties.Mask.MaskType")));
            this.dtePeriodClosingDate.Properties.NullText = resources.GetString("dtePeriodClosingDate.Properties.NullText");
            this.dtePeriodClosingDate.Properties.ShowClearButton = true;
            this.dtePeriodClosingDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtePeriodClosingDate.EditValueChanged += new System.EventHandler(this.DtePeriodClosingDate_EditValueChanged);
            this.dtePeriodClosingDate.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.DtePeriodClosingDate_EditValueChanging);
            // 
            // labelSchedulerPlannedDate
            // 
            resources.ApplyResources(this.labelSchedulerPlannedDate, "labelSchedulerPlannedDate");
            this.labelSchedulerPlannedDate.Name = "labelSchedulerPlannedDate";
            // 
            // dteSchedulerPlannedDate
            // 
            resources.ApplyResources(this.dteSchedulerPlannedDate, "dteSchedulerPlannedDate");
            this.dteSchedulerPlannedDate.Name = "dteSchedulerPlannedDate";
            this.dteSchedulerPlannedDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dteSchedulerPlannedDate.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("dteSchedulerPlannedDate.Properties.Appearance.BackColor")));
            this.dteSchedulerPlannedDate.Properties.Appearance.Options.UseBackColor = true;
            this.dteSchedulerPlannedDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dteSchedulerPlannedDate.Properties.Buttons"))))});
            this.dteSchedulerPlannedDate.Properties.DisplayFormat.FormatString = "d";
            this.dteSchedulerPlannedDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteSchedulerPlannedDate.Properties.EditFormat.FormatString = "d";
            this.dteSchedulerPlannedDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteSchedulerPlannedDate.Properties.Mask.EditMask = resources.GetString("dteSchedulerPlannedDate.Properties.Mask.EditMask");
            this.dteSchedulerPlannedDate.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dteSchedulerPlannedDate.Properties.Mask.MaskType")));
            this.dteSchedulerPlannedDate.Properties.NullText = resources.GetString("dteSchedulerPlannedDate.Properties.NullText");
            this.dteSchedulerPlannedDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteSchedulerPlannedDate.EditValueChanged += new System.EventHandler(this.DteSchedulerPlannedDateEditValueChanged);
            // 
            // labelSchedulerClosingDate
            // 
            resources.ApplyResources(this.labelSchedulerClosingDate, "labelSchedulerClosingDate");
            this.labelSchedulerClosingDate.Name = "labelSchedulerClosingDate";
            // 
            // dteSchedulerClosingDate
            // 
            resources.ApplyResources(this.dteSchedulerClosingDate, "dteSchedulerClosingDate");
            this.dteSchedulerClosingDate.Name = "dteSchedulerClosingDate";
            this.dteSchedulerClosingDate.Properties.AllowEnterDateBeforeCurrentPeriod = true;
            this.dteSchedulerClosingDate.Properties.AllowNull = true;
            this.dteSchedulerClosingDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dteSchedulerClosingDate.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("dteSchedulerClosingDate.Properties.Appearance.BackColor")));
            this.dteSchedulerClosingDate.Properties.Appearance.Options.UseBackColor = true;
            this.dteSchedulerClosingDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dteSchedulerClosingDate.Properties.Buttons"))))});
            this.dteSchedulerClosingDate.Properties.CurrentPeriodOnly = true;
            this.dteSchedulerClosingDate.Properties.CutOffTimeOfDay = true;
            this.dteSchedulerClosingDate.Properties.DisplayFormat.FormatString = "d";
            this.dteSchedulerClosingDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteSchedulerClosingDate.Properties.EditFormat.FormatString = "d";
            this.dteSchedulerClosingDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteSchedulerClosingDate.Properties.Mask.EditMask = resources.GetString("dteSchedulerClosingDate.Properties.Mask.EditMask");
            this.dteSchedulerClosingDate.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dteSchedulerClosingDate.Properties.Mask.MaskType")));
            this.dteSchedulerClosingDate.Properties.NullText = resources.GetString("dteSchedulerClosingDate.Properties.NullText");
            this.dteSchedulerClosingDate.Properties.ShowClearButton = true;
            this.dteSchedulerClosingDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteSchedulerClosingDate.EditValueChanged += new System.EventHandler(this.DteSchedulerClosingDateEditValueChanged);
            // 
            // labelSchedulerPeriod
            // 
            resources.ApplyResources(this.labelSchedulerPeriod, "labelSchedulerPeriod");
            this.labelSchedulerPeriod.Name = "labelSchedulerPeriod";
            // 
            // cbSchedulerPeriod
            // 
            resources.ApplyResources(this.cbSchedulerPeriod, "cbSchedulerPeriod");
            this.cbSchedulerPeriod.Name = "cbSchedulerPeriod";
            this.cbSchedulerPeriod.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cbSchedulerPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbSchedulerPeriod.Properties.Buttons"))))});
            this.cbSchedulerPeriod.Properties.NullText = resources.GetString("cbSchedulerPeriod.Properties.NullText");
            this.cbSchedulerPeriod.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // checkEditUsePeriodClosingDate
            // 
            resources.ApplyResources(this.checkEditUsePeriodClosingDate, "checkEditUsePeriodClosingDate");
            this.tableLayoutPanel1.SetColumnSpan(this.checkEditUsePeriodClosingDate, 2);
            this.checkEditUsePeriodClosingDate.Name = "checkEditUsePeriodClosingDate";
            this.checkEditUsePeriodClosingDate.Properties.Appearance.Options.UseTextOptions = true;
            this.checkEditUsePeriodClosingDate.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.checkEditUsePeriodClosingDate.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditUsePeriodClosingDate.Properties.AutoHeight")));
            this.checkEditUsePeriodClosingDate.Properties.Caption = resources.GetString("checkEditUsePeriodClosingDate.Properties.Caption");
            this.checkEditUsePeriodClosingDate.CheckedChanged += new System.EventHandler(this.checkEditUsePeriodClosingDate_CheckedChanged);
            // 
            // ClosePeriodSettingsCtrl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl);
            this.Name = "ClosePeriodSettingsCtrl";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).EndInit();
            this.groupControl.ResumeLayout(false);
            this.groupControl.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtePeriodCloseDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtePeriodCloseDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtePeriodClosingDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtePeriodClosingDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSchedulerPlannedDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSchedulerPlannedDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSchedulerClosingDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSchedulerClosingDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSchedulerPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUsePeriodClosingDate.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl;
        private DevExpress.XtraEditors.LabelControl labelDate;
        private DevExpress.XtraEditors.LabelControl lblPeriodClosingDateText;
        protected Brarovo.UI.Common.BrarovoDateEdit dtePeriodCloseDate;
        protected Brarovo.UI.Common.BrarovoDateEdit dtePeriodClosingDate;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl labelSchedulerPlannedDate;
        private DevExpress.XtraEditors.LabelControl labelSchedulerClosingDate;
        protected Brarovo.UI.Common.BrarovoDateEdit dteSchedulerClosingDate;
        private DevExpress.XtraEditors.LabelControl labelSchedulerPeriod;
        private DevExpress.XtraEditors.ComboBoxEdit cbSchedulerPeriod;
        protected DevExpress.XtraEditors.DateEdit dteSchedulerPlannedDate;
        private DevExpress.XtraEditors.CheckEdit checkEditUsePeriodClosingDate;
    }
}
