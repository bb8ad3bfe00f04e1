namespace Brarovo.UI
{
    partial class PandLReport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PandLReport));
            Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap subscribedControlWrap1 = new Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap();
            Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap subscribedControlWrap2 = new Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap();
            this.cbDetail = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkSpreadReport = new DevExpress.XtraEditors.CheckEdit();
            this.excelExportControl = new Brarovo.UI.Common.ExcelExportControl();
            this.tableLayoutPanelTop = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelSubTop1 = new System.Windows.Forms.TableLayoutPanel();
            this.periodControl = new Brarovo.UI.Common.PeriodControl();
            this.sbRefresh = new Brarovo.Framework.UI.Common.ActiveButton();
            this.checkRevenuePercent = new DevExpress.XtraEditors.CheckEdit();
            this.tableLayoutPanelSupTop2 = new System.Windows.Forms.TableLayoutPanel();
            this.listSelectorConception = new Brarovo.Framework.UI.Common.DropDownListSelector();
            this.brarovoCorporativeObjectsChooser = new Brarovo.UI.Common.BrarovoCorporativeObjectsChooser();
            this.checkedListBoxControl = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.buttonUp = new DevExpress.XtraEditors.SimpleButton();
            this.buttonDown = new DevExpress.XtraEditors.SimpleButton();
            this.reportControl = new Brarovo.UI.Common.ReportControl();
            ((System.ComponentModel.ISupportInitialize)(this.cbDetail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSpreadReport.Properties)).BeginInit();
            this.tableLayoutPanelTop.SuspendLayout();
            this.tableLayoutPanelSubTop1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkRevenuePercent.Properties)).BeginInit();
            this.tableLayoutPanelSupTop2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoCorporativeObjectsChooser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControl)).BeginInit();
            this.SuspendLayout();
            // 
            // cbDetail
            // 
            resources.ApplyResources(this.cbDetail, "cbDetail");
            this.cbDetail.Name = "cbDetail";
            this.cbDetail.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbDetail.Properties.Buttons"))))});
            this.cbDetail.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // checkSpreadReport
            // 
            resources.ApplyResources(this.checkSpreadReport, "checkSpreadReport");
            this.checkSpreadReport.Name = "checkSpreadReport";
            this.checkSpreadReport.Properties.Caption = resources.GetString("checkSpreadReport.Properties.Caption");
            this.checkSpreadReport.TabStop = false;
            // 
            // excelExportControl
            // 
            resources.ApplyResources(this.excelExportControl, "excelExportControl");
            this.excelExportControl.Header = "";
            this.excelExportControl.Name = "excelExportControl";
            // 
            // tableLayoutPanelTop
            // 
            resources.ApplyResources(this.tableLayoutPanelTop, "tableLayoutPanelTop");
            this.tableLayoutPanelTop.Controls.Add(this.tableLayoutPanelSubTop1, 0, 0);
            this.tableLayoutPanelTop.Controls.Add(this.tableLayoutPanelSupTop2, 0, 1);
            this.tableLayoutPanelTop.Name = "tableLayoutPanelTop";
            // 
            // tableLayoutPanelSubTop1
            // 
            resources.ApplyResources(this.tableLayoutPanelSubTop1, "tableLayoutPanelSubTop1");
            this.tableLayoutPanelSubTop1.Controls.Add(this.periodControl, 0, 0);
            this.tableLayoutPanelSubTop1.Controls.Add(this.sbRefresh, 2, 0);
            this.tableLayoutPanelSubTop1.Controls.Add(this.excelExportControl, 1, 0);
            this.tableLayoutPanelSubTop1.Controls.Add(this.checkRevenuePercent, 3, 0);
            this.tableLayoutPanelSubTop1.MinimumSize = new System.Drawing.Size(747, 31);
            this.tableLayoutPanelSubTop1.Name = "tableLayoutPanelSubTop1";
            // 
            // periodControl
            // 
            resources.ApplyResources(this.periodControl, "periodControl");
            this.periodControl.CurrentPeriodOnly = false;
            this.periodControl.CustomPeriodsVisible = true;
            this.periodControl.DateFrom = new System.DateTime(((long)(0)));
            this.periodControl.DateFromEnabled = true;
            this.periodControl.DateTo = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.periodControl.DateToEnabled = true;
            this.periodControl.MinimumSize = new System.Drawing.Size(432, 0);
            this.periodControl.Name = "periodControl";
            this.periodControl.ShowCurrentPeriod = false;
            this.periodControl.ShowTime = false;
            this.periodControl.VerticalLayout = false;
            // 
            // sbRefresh
            // 
            resources.ApplyResources(this.sbRefresh, "sbRefresh");
            this.sbRefresh.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbRefresh.Appearance.Font")));
            this.sbRefresh.Appearance.Options.UseFont = true;
            this.sbRefresh.Name = "sbRefresh";
            subscribedControlWrap1.SubscribedControl = this.cbDetail;
            subscribedControlWrap2.SubscribedControl = this.checkSpreadReport;
            this.sbRefresh.SubscribedControls = new Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap[] {
        subscribedControlWrap1,
        subscribedControlWrap2};
            this.sbRefresh.Type = Brarovo.Framework.UI.Common.ActiveButtonType.RefreshButton;
            this.sbRefresh.Click += new System.EventHandler(this.sbRefresh_Click);
            // 
            // checkRevenuePercent
            // 
            resources.ApplyResources(this.checkRevenuePercent, "checkRevenuePercent");
            this.checkRevenuePercent.Name = "checkRevenuePercent";
            this.checkRevenuePercent.Properties.Caption = resources.GetString("checkRevenuePercent.Properties.Caption");
            this.checkRevenuePercent.TabStop = false;
            // 
            // tableLayoutPanelSupTop2
            // 
            resources.ApplyResources(this.tableLayoutPanelSupTop2, "tableLayoutPanelSupTop2");
            this.tableLayoutPanelSupTop2.Controls.Add(this.cbDetail, 2, 0);
            this.tableLayoutPanelSupTop2.Controls.Add(this.listSelectorConception, 2, 1);
            this.tableLayoutPanelSupTop2.Controls.Add(this.checkSpreadReport, 3, 1);
            this.tableLayoutPanelSupTop2.Controls.Add(this.brarovoCorporativeObjectsChooser, 3, 0);
            this.tableLayoutPanelSupTop2.Controls.Add(this.checkedListBoxControl, 0, 0);
            this.tableLayoutPanelSupTop2.Controls.Add(this.buttonUp, 1, 0);
            this.tableLayoutPanelSupTop2.Controls.Add(this.buttonDown, 1, 1);
            this.tableLayoutPanelSupTop2.MinimumSize = new System.Drawing.Size(747, 27);
            this.tableLayoutPanelSupTop2.Name = "tableLayoutPanelSupTop2";
            // 
            // listSelectorConception
            // 
            resources.ApplyResources(this.listSelectorConception, "listSelectorConception");
            this.listSelectorConception.IsNeedSelectAll = false;
            this.listSelectorConception.Name = "listSelectorConception";
            this.listSelectorConception.NeedCheckAll = false;
            // 
            // brarovoCorporativeObjectsChooser
            // 
            resources.ApplyResources(this.brarovoCorporativeObjectsChooser, "brarovoCorporativeObjectsChooser");
            this.brarovoCorporativeObjectsChooser.Name = "brarovoCorporativeObjectsChooser";
            this.brarovoCorporativeObjectsChooser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("brarovoCorporativeObjectsChooser.Properties.Buttons"))))});
            // 
            // checkedListBoxControl
            // 
            resources.ApplyResources(this.checkedListBoxControl, "checkedListBoxControl");
            this.checkedListBoxControl.CheckOnClick = true;
            this.checkedListBoxControl.Name = "checkedListBoxControl";
            this.tableLayoutPanelSupTop2.SetRowSpan(this.checkedListBoxControl, 2);
            this.checkedListBoxControl.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.checkedListBoxControl_ItemCheck);
            // 
            // buttonUp
            // 
            resources.ApplyResources(this.buttonUp, "buttonUp");
            this.buttonUp.Name = "buttonUp";
            this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
            // 
            // buttonDown
            // 
            resources.ApplyResources(this.buttonDown, "buttonDown");
            this.buttonDown.Name = "buttonDown";
            this.buttonDown.Click += new System.EventHandler(this.buttonDown_Click);
            // 
            // reportControl
            // 
            resources.ApplyResources(this.reportControl, "reportControl");
            this.reportControl.ColumnsRemovingAvailable = true;
            this.reportControl.FixMode = Brarovo.UI.Common.ReportColumnsFixMode.FIRST_AND_LAST;
            this.reportControl.Name = "reportControl";
            this.reportControl.SameWidth = false;
            this.reportControl.ShowArrows = true;
            this.reportControl.CellDoubleClick += new Brarovo.UI.Common.ReportControl.CellActionHandler(this.reportConrtol_CellDoubleClick);
            this.reportControl.AllowLink += new Brarovo.UI.Common.ReportControl.AllowLinkHandler(this.AllowLink);
            this.reportControl.CellPressEnter += new Brarovo.UI.Common.ReportControl.CellActionHandler(this.reportConrtol_CellPressEnter);
            // 
            // PandLReport
            // 
            this.Controls.Add(this.tableLayoutPanelTop);
            this.Controls.Add(this.reportControl);
            this.Name = "PandLReport";
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.PandLReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cbDetail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSpreadReport.Properties)).EndInit();
            this.tableLayoutPanelTop.ResumeLayout(false);
            this.tableLayoutPanelTop.PerformLayout();
            this.tableLayoutPanelSubTop1.ResumeLayout(false);
            this.tableLayoutPanelSubTop1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkRevenuePercent.Properties)).EndInit();
            this.tableLayoutPanelSupTop2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.brarovoCorporativeObjectsChooser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControl)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Brarovo.UI.Common.ReportControl reportControl;
        private Brarovo.UI.Common.PeriodControl periodControl;
        private Brarovo.UI.Common.ExcelExportControl excelExportControl;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelTop;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSubTop1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSupTop2;
        private DevExpress.XtraEditors.ComboBoxEdit cbDetail;
        private Brarovo.Framework.UI.Common.DropDownListSelector listSelectorConception;
        private Brarovo.UI.Common.BrarovoCorporativeObjectsChooser brarovoCorporativeObjectsChooser;
        private DevExpress.XtraEditors.CheckEdit checkRevenuePercent;
        private DevExpress.XtraEditors.CheckEdit checkSpreadReport;
        private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControl;
        private Brarovo.Framework.UI.Common.ActiveButton sbRefresh;
        private DevExpress.XtraEditors.SimpleButton buttonUp;
        private DevExpress.XtraEditors.SimpleButton buttonDown;
    }
}
