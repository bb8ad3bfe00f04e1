namespace Brarovo.UI
{
	partial class BalanceSheetGrid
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BalanceSheetGrid));
			Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap subscribedControlWrap1 = new Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap();
			Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap subscribedControlWrap2 = new Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap();
			this.periodControl = new Brarovo.UI.Common.PeriodControl();
			this.cbDetail = new DevExpress.XtraEditors.ComboBoxEdit();
			this.label4 = new System.Windows.Forms.Label();
			this.sbRefresh = new Brarovo.Framework.UI.Common.ActiveButton();
			this.excelExportControl = new Brarovo.UI.Common.ExcelExportControl();
			this.reportControl = new Brarovo.UI.Common.ReportControl();
			this.checkRestaurant = new DevExpress.XtraEditors.CheckEdit();
			this.brarovoCorporativeObjectsChooser = new Brarovo.UI.Common.BrarovoCorporativeObjectsChooser();
			this.tableLayoutPanelTop = new System.Windows.Forms.TableLayoutPanel();
			this.cbDepartmentsFilter = new Brarovo.UI.Common.BrarovoCorporativeObjectsChooser();
			this.labelDepartmentsFilter = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.cbDetail.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkRestaurant.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.brarovoCorporativeObjectsChooser.Properties)).BeginInit();
			this.tableLayoutPanelTop.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cbDepartmentsFilter.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// periodControl
			// 
			resources.ApplyResources(this.periodControl, "periodControl");
			this.tableLayoutPanelTop.SetColumnSpan(this.periodControl, 3);
			this.periodControl.CurrentPeriodOnly = false;
			this.periodControl.CustomPeriodsVisible = true;
			this.periodControl.DateFrom = new System.DateTime(0L);
			this.periodControl.DateFromEnabled = true;
			this.periodControl.DateTo = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
			this.periodControl.DateToEnabled = true;
			this.periodControl.Name = "periodControl";
			this.periodControl.ShowCurrentPeriod = false;
			this.periodControl.ShowTime = false;
			this.periodControl.VerticalLayout = false;
			// 
			// cbDetail
			// 
			resources.ApplyResources(this.cbDetail, "cbDetail");
			this.cbDetail.Name = "cbDetail";
			this.cbDetail.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbDetail.Properties.Buttons"))))});
			this.cbDetail.Properties.ShowPopupShadow = false;
			this.cbDetail.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// sbRefresh
			// 
			resources.ApplyResources(this.sbRefresh, "sbRefresh");
			this.sbRefresh.Name = "sbRefresh";
			subscribedControlWrap1.SubscribedControl = this.periodControl;
			subscribedControlWrap2.SubscribedControl = this.cbDetail;
			this.sbRefresh.SubscribedControls = new Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap[] {
			subscribedControlWrap1,
			subscribedControlWrap2};
			this.sbRefresh.Type = Brarovo.Framework.UI.Common.ActiveButtonType.RefreshButton;
			this.sbRefresh.Click += new System.EventHandler(this.sbRefresh_Click);
			// 
			// excelExportControl
			// 
			resources.ApplyResources(this.excelExportControl, "excelExportControl");
			this.excelExportControl.Header = "";
			this.excelExportControl.Name = "excelExportControl";
			this.excelExportControl.BeforeExport += new System.Action(this.excelExportControl_BeforeExport);
			// 
			// reportControl
			// 
			resources.ApplyResources(this.reportControl, "reportControl");
			this.reportControl.ColumnsRemovingAvailable = true;
			this.reportControl.FixMode = Brarovo.UI.Common.ReportColumnsFixMode.FIRST_AND_LAST;
			this.reportControl.Name = "reportControl";
			this.reportControl.SameWidth = false;
			this.reportControl.ShowArrows = true;
			this.reportControl.CellDoubleClick += new Brarovo.UI.Common.ReportControl.CellActionHandler(this.reportControl_CellDoubleClick);
			this.reportControl.AllowLink += new Brarovo.UI.Common.ReportControl.AllowLinkHandler(this.AllowLink);
			this.reportControl.CellPressEnter += new Brarovo.UI.Common.ReportControl.CellActionHandler(this.reportControl_CellPressEnter);
			// 
			// checkRestaurant
			// 
			resources.ApplyResources(this.checkRestaurant, "checkRestaurant");
			this.checkRestaurant.Name = "checkRestaurant";
			this.checkRestaurant.Properties.Caption = resources.GetString("checkRestaurant.Properties.Caption");
			this.checkRestaurant.CheckedChanged += new System.EventHandler(this.checkRestaurant_CheckedChanged);
			// 
			// brarovoCorporativeObjectsChooser
			// 
			resources.ApplyResources(this.brarovoCorporativeObjectsChooser, "brarovoCorporativeObjectsChooser");
			this.brarovoCorporativeObjectsChooser.Name = "brarovoCorporativeObjectsChooser";
			this.brarovoCorporativeObjectsChooser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("brarovoCorporativeObjectsChooser.Properties.Buttons"))))});
			// 
			// tableLayoutPanelTop
			// 
			resources.ApplyResources(this.tableLayoutPanelTop, "tableLayoutPanelTop");
			this.tableLayoutPanelTop.Controls.Add(this.cbDepartmentsFilter, 3, 1);
			this.tableLayoutPanelTop.Controls.Add(this.periodControl, 0, 0);
			this.tableLayoutPanelTop.Controls.Add(this.sbRefresh, 4, 0);
			this.tableLayoutPanelTop.Controls.Add(this.excelExportControl, 3, 0);
			this.tableLayoutPanelTop.Controls.Add(this.cbDetail, 1, 1);
			this.tableLayoutPanelTop.Controls.Add(this.label4, 0, 1);
			this.tableLayoutPanelTop.Controls.Add(this.brarovoCorporativeObjectsChooser, 6, 1);
			this.tableLayoutPanelTop.Controls.Add(this.checkRestaurant, 5, 1);
			this.tableLayoutPanelTop.Controls.Add(this.labelDepartmentsFilter, 2, 1);
			this.tableLayoutPanelTop.Name = "tableLayoutPanelTop";
			// 
			// cbDepartmentsFilter
			// 
			resources.ApplyResources(this.cbDepartmentsFilter, "cbDepartmentsFilter");
			this.tableLayoutPanelTop.SetColumnSpan(this.cbDepartmentsFilter, 2);
			this.cbDepartmentsFilter.Name = "cbDepartmentsFilter";
			this.cbDepartmentsFilter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbDepartmentsFilter.Properties.Buttons"))))});
			this.cbDepartmentsFilter.Properties.ShowPopupCloseButton = false;
			// 
			// labelDepartmentsFilter
			// 
			resources.ApplyResources(this.labelDepartmentsFilter, "labelDepartmentsFilter");
			this.labelDepartmentsFilter.Name = "labelDepartmentsFilter";
			// 
			// BalanceSheetGrid
			// 
			this.Controls.Add(this.tableLayoutPanelTop);
			this.Controls.Add(this.reportControl);
			this.Name = "BalanceSheetGrid";
			resources.ApplyResources(this, "$this");
			this.Load += new System.EventHandler(this.BalanceSheetGrid_Load);
			((System.ComponentModel.ISupportInitialize)(this.cbDetail.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkRestaurant.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.brarovoCorporativeObjectsChooser.Properties)).EndInit();
			this.tableLayoutPanelTop.ResumeLayout(false);
			this.tableLayoutPanelTop.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cbDepartmentsFilter.Properties)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.Label label4;
		private DevExpress.XtraEditors.ComboBoxEdit cbDetail;
		private Brarovo.Framework.UI.Common.ActiveButton sbRefresh;
		private Brarovo.UI.Common.ReportControl reportControl;
		private Brarovo.UI.Common.PeriodControl periodControl;
		private Brarovo.UI.Common.ExcelExportControl excelExportControl;
		private DevExpress.XtraEditors.CheckEdit checkRestaurant;
		private Brarovo.UI.Common.BrarovoCorporativeObjectsChooser brarovoCorporativeObjectsChooser;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelTop;
		private DevExpress.XtraEditors.LabelControl labelDepartmentsFilter;
		private Brarovo.UI.Common.BrarovoCorporativeObjectsChooser cbDepartmentsFilter;
	}
}
