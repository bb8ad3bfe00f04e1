using Brarovo.Framework.UI.Common;

namespace Brarovo.UI
{
    partial class CounteragentSummaryReportControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CounteragentSummaryReportControl));
            Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap subscribedControlWrap1 = new Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap();
            Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap subscribedControlWrap2 = new Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap();
            Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap subscribedControlWrap3 = new Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap();
            Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap subscribedControlWrap4 = new Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap();
            this.brarovoDateEdit = new Brarovo.UI.Common.BrarovoDateEdit();
            this.listSelectorRole = new Brarovo.Framework.UI.Common.DropDownListSelector();
            this.checkEditEmployeeGrouping = new DevExpress.XtraEditors.CheckEdit();
            this.labelDate = new System.Windows.Forms.Label();
            this.labelEmployee = new System.Windows.Forms.Label();
            this.panelEmployee = new System.Windows.Forms.Panel();
            this.panelDepartments = new System.Windows.Forms.Panel();
            this.labelDepartment = new System.Windows.Forms.Label();
            this.brarovoCorporativeObjectsChooser = new Brarovo.UI.Common.BrarovoCorporativeObjectsChooser();
            this.excelExportControl = new Brarovo.UI.Common.ExcelExportControl();
            this.activeButtonRefresh = new Brarovo.Framework.UI.Common.ActiveButton();
            this.reportControl = new Brarovo.UI.Common.ReportControl();
            this.panelControl = new DevExpress.XtraEditors.PanelControl();
            this.btnCheckingForm = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEmployeeGrouping.Properties)).BeginInit();
            this.panelEmployee.SuspendLayout();
            this.panelDepartments.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoCorporativeObjectsChooser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).BeginInit();
            this.panelControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // brarovoDateEdit
            // 
            resources.ApplyResources(this.brarovoDateEdit, "brarovoDateEdit");
            this.brarovoDateEdit.Name = "brarovoDateEdit";
            this.brarovoDateEdit.Properties.AllowEnterDateBeforeCurrentPeriod = true;
            this.brarovoDateEdit.Properties.AllowNull = true;
            this.brarovoDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.brarovoDateEdit.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("brarovoDateEdit.Properties.Appearance.BackColor")));
            this.brarovoDateEdit.Properties.Appearance.Options.UseBackColor = true;
            this.brarovoDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("brarovoDateEdit.Properties.Buttons"))))});
            this.brarovoDateEdit.Properties.CurrentPeriodOnly = false;
            this.brarovoDateEdit.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("brarovoDateEdit.Properties.Mask.MaskType")));
            this.brarovoDateEdit.Properties.ShowClearButton = false;
            this.brarovoDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // listSelectorRole
            // 
            resources.ApplyResources(this.listSelectorRole, "listSelectorRole");
            this.listSelectorRole.IsNeedSelectAll = true;
            this.listSelectorRole.Name = "listSelectorRole";
            this.listSelectorRole.NeedCheckAll = false;
            // 
            // checkEditEmployeeGrouping
            // 
            resources.ApplyResources(this.checkEditEmployeeGrouping, "checkEditEmployeeGrouping");
            this.checkEditEmployeeGrouping.Name = "checkEditEmployeeGrouping";
            this.checkEditEmployeeGrouping.Properties.Caption = resources.GetString("checkEditEmployeeGrouping.Properties.Caption");
            // 
            // labelDate
            // 
            resources.ApplyResources(this.labelDate, "labelDate");
            this.labelDate.Name = "labelDate";
            // 
            // labelEmployee
            // 
            resources.ApplyResources(this.labelEmployee, "labelEmployee");
            this.labelEmployee.Name = "labelEmployee";
            // 
            // panelEmployee
            // 
            this.panelEmployee.Controls.Add(this.labelEmployee);
            this.panelEmployee.Controls.Add(this.checkEditEmployeeGrouping);
            this.panelEmployee.Controls.Add(this.listSelectorRole);
            resources.ApplyResources(this.panelEmployee, "panelEmployee");
            this.panelEmployee.Name = "panelEmployee";
            // 
            // panelDepartments
            // 
            this.panelDepartments.Controls.Add(this.labelDepartment);
            this.panelDepartments.Controls.Add(this.brarovoCorporativeObjectsChooser);
            resources.ApplyResources(this.panelDepartments, "panelDepartments");
            this.panelDepartments.Name = "panelDepartments";
            // 
            // labelDepartment
            // 
            resources.ApplyResources(this.labelDepartment, "labelDepartment");
            this.labelDepartment.Name = "labelDepartment";
            // 
            // brarovoCorporativeObjectsChooser
            // 
            resources.ApplyResources(this.brarovoCorporativeObjectsChooser, "brarovoCorporativeObjectsChooser");
            this.brarovoCorporativeObjectsChooser.Name = "brarovoCorporativeObjectsChooser";
            this.brarovoCorporativeObjectsChooser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("brarovoCorporativeObjectsChooser.Properties.Buttons"))))});
            // 
            // excelExportControl
            // 
            resources.ApplyResources(this.excelExportControl, "excelExportControl");
            this.excelExportControl.Name = "excelExportControl";
            // 
            // activeButtonRefresh
            // 
            resources.ApplyResources(this.activeButtonRefresh, "activeButtonRefresh");
            this.activeButtonRefresh.Name = "activeButtonRefresh";
            subscribedControlWrap1.SubscribedControl = this.brarovoDateEdit;
            subscribedControlWrap2.SubscribedControl = this.listSelectorRole;
            subscribedControlWrap3.SubscribedControl = this.checkEditEmployeeGrouping;
            subscribedControlWrap4.SubscribedControl = this.brarovoCorporativeObjectsChooser;
            this.activeButtonRefresh.SubscribedControls = new Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap[] {
        subscribedControlWrap1,
        subscribedControlWrap2,
        subscribedControlWrap3,
        subscribedControlWrap4};
            this.activeButtonRefresh.Type = Brarovo.Framework.UI.Common.ActiveButtonType.RefreshButton;
            this.activeButtonRefresh.Click += new System.EventHandler(this.activeButtonRefresh_Click);
            // 
            // reportControl
            // 
            this.reportControl.BestFit = false;
            this.reportControl.ColumnsRemovingAvailable = true;
            resources.ApplyResources(this.reportControl, "reportControl");
            this.reportControl.FixMode = Brarovo.UI.Common.ReportColumnsFixMode.FIRST;
            this.reportControl.Name = "reportControl";
            this.reportControl.SameWidth = true;
            this.reportControl.ShowArrows = true;
            // 
            // panelControl
            // 
            this.panelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl.Controls.Add(this.btnCheckingForm);
            this.panelControl.Controls.Add(this.panelDepartments);
            this.panelControl.Controls.Add(this.panelEmployee);
            this.panelControl.Controls.Add(this.excelExportControl);
            this.panelControl.Controls.Add(this.activeButtonRefresh);
            this.panelControl.Controls.Add(this.brarovoDateEdit);
            this.panelControl.Controls.Add(this.labelDate);
            resources.ApplyResources(this.panelControl, "panelControl");
            this.panelControl.Name = "panelControl";
            // 
            // btnCheckingForm
            // 
            resources.ApplyResources(this.btnCheckingForm, "btnCheckingForm");
            this.btnCheckingForm.Appearance.Options.UseTextOptions = true;
            this.btnCheckingForm.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnCheckingForm.Name = "btnCheckingForm";
            this.btnCheckingForm.Click += new System.EventHandler(this.btnCheckingForm_Click);
            // 
            // CounteragentSummaryReportControl
            // 
            this.Controls.Add(this.reportControl);
            this.Controls.Add(this.panelControl);
            this.Name = "CounteragentSummaryReportControl";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.brarovoDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEmployeeGrouping.Properties)).EndInit();
            this.panelEmployee.ResumeLayout(false);
            this.panelEmployee.PerformLayout();
            this.panelDepartments.ResumeLayout(false);
            this.panelDepartments.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoCorporativeObjectsChooser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).EndInit();
            this.panelControl.ResumeLayout(false);
            this.panelControl.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Brarovo.UI.Common.ReportControl reportControl;
        private Brarovo.UI.Common.BrarovoDateEdit brarovoDateEdit;
        private System.Windows.Forms.Label labelDate;
        private Brarovo.Framework.UI.Common.DropDownListSelector listSelectorRole;
        private System.Windows.Forms.Label labelEmployee;
        private System.Windows.Forms.Panel panelEmployee;
        private DevExpress.XtraEditors.CheckEdit checkEditEmployeeGrouping;
        private ActiveButton activeButtonRefresh;
        private Brarovo.UI.Common.ExcelExportControl excelExportControl;
        private Brarovo.UI.Common.BrarovoCorporativeObjectsChooser brarovoCorporativeObjectsChooser;
        private System.Windows.Forms.Panel panelDepartments;
        private DevExpress.XtraEditors.PanelControl panelControl;
        private DevExpress.XtraEditors.SimpleButton btnCheckingForm;
        private System.Windows.Forms.Label labelDepartment;
    }  
}
