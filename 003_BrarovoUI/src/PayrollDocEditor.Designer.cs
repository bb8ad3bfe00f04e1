namespace Brarovo.UI {
	partial class PayrollDocEditor {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PayrollDocEditor));
			Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.panelRefreshOkCancelApplyPanel = new Brarovo.UI.Common.BrarovoRefreshOkCancelApplyPanel();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.lblDocNumberTitle = new DevExpress.XtraEditors.LabelControl();
			this.txtDocNumber = new DevExpress.XtraEditors.TextEdit();
			this.payrollPeriod = new Brarovo.UI.Common.PeriodControl();
			this.lblCommentTitle = new DevExpress.XtraEditors.LabelControl();
			this.lblDepartmentTitle = new DevExpress.XtraEditors.LabelControl();
			this.txtComment = new Brarovo.UI.Common.Controls.DropDownMemo.DropDownMemo();
			this.gridDocumentRecords = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
			this.gridViewDocumentRecords = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
			this.colEmployee = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colEmployeeNumber = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colEmployeeRole = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colInitialBalance = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colEarnings = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRetained = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPayed = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFinalBalance = new DevExpress.XtraGrid.Columns.GridColumn();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.btnPostSalary = new DevExpress.XtraEditors.SimpleButton();
			this.btnPayAdvance = new DevExpress.XtraEditors.SimpleButton();
			this.btnIssueMoney = new DevExpress.XtraEditors.SimpleButton();
			this.btnPenalize = new DevExpress.XtraEditors.SimpleButton();
			this.btnPostEarning = new DevExpress.XtraEditors.SimpleButton();
			this.btnAddEmployees = new DevExpress.XtraEditors.SimpleButton();
			this.excelExportControl = new Brarovo.UI.Common.ExcelExportControl();
			this.dropDownDepartment = new Brarovo.UI.Common.BrarovoCorporativeObjectsChooser();
			this.tableLayoutPanel1.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtDocNumber.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtComment.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridDocumentRecords)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewDocumentRecords)).BeginInit();
			this.flowLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dropDownDepartment.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.Controls.Add(this.panelRefreshOkCancelApplyPanel, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.gridDocumentRecords, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 1);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// panelRefreshOkCancelApplyPanel
			// 
			resources.ApplyResources(this.panelRefreshOkCancelApplyPanel, "panelRefreshOkCancelApplyPanel");
			this.panelRefreshOkCancelApplyPanel.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelRefreshOkCancelApplyPanel.Appearance.BackColor")));
			this.panelRefreshOkCancelApplyPanel.Appearance.Options.UseBackColor = true;
			this.panelRefreshOkCancelApplyPanel.Name = "panelRefreshOkCancelApplyPanel";
			this.panelRefreshOkCancelApplyPanel.SetRefreshButtonBold = true;
			// 
			// tableLayoutPanel2
			// 
			resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
			this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel3, 0, 0);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			// 
			// tableLayoutPanel3
			// 
			resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
			this.tableLayoutPanel3.Controls.Add(this.lblDocNumberTitle, 0, 0);
			this.tableLayoutPanel3.Controls.Add(this.txtDocNumber, 1, 0);
			this.tableLayoutPanel3.Controls.Add(this.payrollPeriod, 3, 0);
			this.tableLayoutPanel3.Controls.Add(this.lblCommentTitle, 0, 1);
			this.tableLayoutPanel3.Controls.Add(this.lblDepartmentTitle, 4, 0);
			this.tableLayoutPanel3.Controls.Add(this.txtComment, 2, 1);
			this.tableLayoutPanel3.Controls.Add(this.dropDownDepartment, 5, 0);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			// 
			// lblDocNumberTitle
			// 
			resources.ApplyResources(this.lblDocNumberTitle, "lblDocNumberTitle");
			this.lblDocNumberTitle.Name = "lblDocNumberTitle";
			// 
			// txtDocNumber
			// 
			resources.ApplyResources(this.txtDocNumber, "txtDocNumber");
			this.tableLayoutPanel3.SetColumnSpan(this.txtDocNumber, 2);
			this.txtDocNumber.Name = "txtDocNumber";
			this.txtDocNumber.EditValueChanged += new System.EventHandler(this.txtDocNumber_EditValueChanged);
			// 
			// payrollPeriod
			// 
			resources.ApplyResources(this.payrollPeriod, "payrollPeriod");
			this.payrollPeriod.CurrentPeriodOnly = false;
			this.payrollPeriod.CustomPeriodsVisible = false;
			this.payrollPeriod.DateFrom = new System.DateTime(((long)(0)));
			this.payrollPeriod.DateFromEnabled = false;
			this.payrollPeriod.DateTo = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
			this.payrollPeriod.DateToEnabled = true;
			this.payrollPeriod.Name = "payrollPeriod";
			this.payrollPeriod.ShowCurrentPeriod = false;
			this.payrollPeriod.ShowTime = false;
			this.payrollPeriod.VerticalLayout = false;
			this.payrollPeriod.DateChanged += new System.EventHandler(this.PayrollPeriod_DateChanged);
			// 
			// lblCommentTitle
			// 
			resources.ApplyResources(this.lblCommentTitle, "lblCommentTitle");
			this.tableLayoutPanel3.SetColumnSpan(this.lblCommentTitle, 2);
			this.lblCommentTitle.Name = "lblCommentTitle";
			// 
			// lblDepartmentTitle
			// 
			resources.ApplyResources(this.lblDepartmentTitle, "lblDepartmentTitle");
			this.lblDepartmentTitle.Name = "lblDepartmentTitle";
			// 
			// txtComment
			// 
			this.tableLayoutPanel3.SetColumnSpan(this.txtComment, 4);
			resources.ApplyResources(this.txtComment, "txtComment");
			this.txtComment.Name = "txtComment";
			this.txtComment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("txtComment.Properties.Buttons"))))});
			this.txtComment.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtComment.Properties.ShowIcon = false;
			this.txtComment.EditValueChanged += new System.EventHandler(this.txtComment_EditValueChanged);
			// 
			// gridDocumentRecords
			// 
			resources.ApplyResources(this.gridDocumentRecords, "gridDocumentRecords");
			this.gridDocumentRecords.ColumnsRemovingAvailable = true;
			this.gridDocumentRecords.MainView = this.gridViewDocumentRecords;
			this.gridDocumentRecords.MenuItemsFactory = defaultMenuItemsFactory1;
			this.gridDocumentRecords.Name = "gridDocumentRecords";
			this.gridDocumentRecords.RestoreLayout = true;
			this.gridDocumentRecords.ShowAddMenuItem = false;
			this.gridDocumentRecords.ShowClipboardMenu = false;
			this.gridDocumentRecords.ShowContextMenu = false;
			this.gridDocumentRecords.ShowDeleteMenuItem = false;
			this.gridDocumentRecords.ShowEditMenuItem = false;
			this.gridDocumentRecords.UseFieldChooser = true;
			this.gridDocumentRecords.UseMultyColumnSortHelper = false;
			this.gridDocumentRecords.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.gridViewDocumentRecords});
			// 
			// gridViewDocumentRecords
			// 
			this.gridViewDocumentRecords.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewDocumentRecords.Appearance.FocusedCell.BackColor")));
			this.gridViewDocumentRecords.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewDocumentRecords.Appearance.FocusedCell.ForeColor")));
			this.gridViewDocumentRecords.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewDocumentRecords.Appearance.FocusedRow.BackColor")));
			this.gridViewDocumentRecords.Appearance.FocusedRow.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewDocumentRecords.Appearance.FocusedRow.BorderColor")));
			this.gridViewDocumentRecords.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewDocumentRecords.Appearance.FocusedRow.ForeColor")));
			this.gridViewDocumentRecords.Appearance.FocusedRow.Options.UseBackColor = true;
			this.gridViewDocumentRecords.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewDocumentRecords.Appearance.HideSelectionRow.BackColor")));
			this.gridViewDocumentRecords.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewDocumentRecords.Appearance.HideSelectionRow.ForeColor")));
			this.gridViewDocumentRecords.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.gridViewDocumentRecords.Appearance.HideSelectionRow.Options.UseForeColor = true;
			this.gridViewDocumentRecords.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewDocumentRecords.Appearance.HorzLine.BackColor")));
			this.gridViewDocumentRecords.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewDocumentRecords.Appearance.HorzLine.ForeColor")));
			this.gridViewDocumentRecords.Appearance.HorzLine.Options.UseBackColor = true;
			this.gridViewDocumentRecords.Appearance.HorzLine.Options.UseForeColor = true;
			this.gridViewDocumentRecords.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewDocumentRecords.Appearance.OddRow.BackColor")));
			this.gridViewDocumentRecords.Appearance.OddRow.Options.UseBackColor = true;
			this.gridViewDocumentRecords.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewDocumentRecords.Appearance.SelectedRow.BackColor")));
			this.gridViewDocumentRecords.Appearance.SelectedRow.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewDocumentRecords.Appearance.SelectedRow.BorderColor")));
			this.gridViewDocumentRecords.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewDocumentRecords.Appearance.SelectedRow.ForeColor")));
			this.gridViewDocumentRecords.Appearance.SelectedRow.Options.UseBackColor = true;
			this.gridViewDocumentRecords.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				this.colEmployee,
				this.colEmployeeNumber,
				this.colEmployeeRole,
				this.colInitialBalance,
				this.colEarnings,
				this.colRetained,
				this.colPayed,
				this.colFinalBalance});
			this.gridViewDocumentRecords.GridControl = this.gridDocumentRecords;
			resources.ApplyResources(this.gridViewDocumentRecords, "gridViewDocumentRecords");
			this.gridViewDocumentRecords.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
				new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridViewDocumentRecords.GroupSummary"))), resources.GetString("gridViewDocumentRecords.GroupSummary1"), this.colPayed, resources.GetString("gridViewDocumentRecords.GroupSummary2")),
				new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridViewDocumentRecords.GroupSummary3"))), resources.GetString("gridViewDocumentRecords.GroupSummary4"), this.colInitialBalance, resources.GetString("gridViewDocumentRecords.GroupSummary5")),
				new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridViewDocumentRecords.GroupSummary6"))), resources.GetString("gridViewDocumentRecords.GroupSummary7"), this.colEmployee, Brarovo.UI.Properties.Resources.PayrollDocEditorInitializeComponentTotalSum),
				new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridViewDocumentRecords.GroupSummary8"))), resources.GetString("gridViewDocumentRecords.GroupSummary9"), this.colEarnings, resources.GetString("gridViewDocumentRecords.GroupSummary10")),
				new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridViewDocumentRecords.GroupSummary11"))), resources.GetString("gridViewDocumentRecords.GroupSummary12"), this.colRetained, resources.GetString("gridViewDocumentRecords.GroupSummary13")),
				new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridViewDocumentRecords.GroupSummary14"))), resources.GetString("gridViewDocumentRecords.GroupSummary15"), this.colFinalBalance, resources.GetString("gridViewDocumentRecords.GroupSummary16"))});
			this.gridViewDocumentRecords.Name = "gridViewDocumentRecords";
			this.gridViewDocumentRecords.OptionsBehavior.AutoExpandAllGroups = true;
			this.gridViewDocumentRecords.OptionsBehavior.Editable = false;
			this.gridViewDocumentRecords.OptionsMenu.EnableColumnMenu = false;
			this.gridViewDocumentRecords.OptionsMenu.EnableFooterMenu = false;
			this.gridViewDocumentRecords.OptionsMenu.EnableGroupPanelMenu = false;
			this.gridViewDocumentRecords.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridViewDocumentRecords.OptionsSelection.MultiSelect = true;
			this.gridViewDocumentRecords.OptionsView.EnableAppearanceOddRow = true;
			this.gridViewDocumentRecords.OptionsView.ShowAutoFilterRow = true;
			this.gridViewDocumentRecords.OptionsView.ShowFooter = true;
			this.gridViewDocumentRecords.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
				new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colEmployee, DevExpress.Data.ColumnSortOrder.Ascending)});
			this.gridViewDocumentRecords.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewDocumentRecords_RowCellStyle);
			this.gridViewDocumentRecords.ShowGridMenu += new DevExpress.XtraGrid.Views.Grid.GridMenuEventHandler(this.gridViewDocumentRecords_ShowGridMenu);
			this.gridViewDocumentRecords.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewDocumentRecords_SelectionChanged);
			this.gridViewDocumentRecords.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewDocumentRecords_CustomUnboundColumnData);
			// 
			// colEmployee
			// 
			this.colEmployee.AppearanceCell.BackColor = ((System.Drawing.Color)(resources.GetObject("colEmployee.AppearanceCell.BackColor")));
			resources.ApplyResources(this.colEmployee, "colEmployee");
			this.colEmployee.FieldName = "Employee";
			this.colEmployee.Name = "colEmployee";
			this.colEmployee.OptionsColumn.AllowFocus = false;
			this.colEmployee.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colEmployee.OptionsColumn.ReadOnly = true;
			this.colEmployee.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
			this.colEmployee.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
				new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colEmployee.Summary"))), resources.GetString("colEmployee.Summary1"), resources.GetString("colEmployee.Summary2"))});
			// 
			// colEmployeeNumber
			// 
			this.colEmployeeNumber.AppearanceCell.BackColor = ((System.Drawing.Color)(resources.GetObject("colEmployeeNumber.AppearanceCell.BackColor")));
			resources.ApplyResources(this.colEmployeeNumber, "colEmployeeNumber");
			this.colEmployeeNumber.FieldName = "EmployeeNumber";
			this.colEmployeeNumber.Name = "colEmployeeNumber";
			this.colEmployeeNumber.OptionsColumn.AllowFocus = false;
			this.colEmployeeNumber.UnboundType = DevExpress.Data.UnboundColumnType.String;
			// 
			// colEmployeeRole
			// 
			this.colEmployeeRole.AppearanceCell.BackColor = ((System.Drawing.Color)(resources.GetObject("colEmployeeRole.AppearanceCell.BackColor")));
			resources.ApplyResources(this.colEmployeeRole, "colEmployeeRole");
			this.colEmployeeRole.FieldName = "EmployeeRole";
			this.colEmployeeRole.Name = "colEmployeeRole";
			this.colEmployeeRole.OptionsColumn.AllowFocus = false;
			this.colEmployeeRole.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
			this.colEmployeeRole.OptionsColumn.ReadOnly = true;
			this.colEmployeeRole.UnboundType = DevExpress.Data.UnboundColumnType.String;
			// 
			// colInitialBalance
			// 
			this.colInitialBalance.AppearanceCell.BackColor = ((System.Drawing.Color)(resources.GetObject("colInitialBalance.AppearanceCell.BackColor")));
			this.colInitialBalance.AppearanceCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("colInitialBalance.AppearanceCell.ForeColor")));
			this.colInitialBalance.AppearanceCell.Options.UseTextOptions = true;
			this.colInitialBalance.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			resources.ApplyResources(this.colInitialBalance, "colInitialBalance");
			this.colInitialBalance.DisplayFormat.FormatString = "n2";
			this.colInitialBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colInitialBalance.FieldName = "InitialBalance";
			this.colInitialBalance.Name = "colInitialBalance";
			this.colInitialBalance.OptionsColumn.AllowFocus = false;
			this.colInitialBalance.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colInitialBalance.OptionsColumn.ReadOnly = true;
			this.colInitialBalance.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
				new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colInitialBalance.Summary"))), resources.GetString("colInitialBalance.Summary1"), resources.GetString("colInitialBalance.Summary2"))});
			// 
			// colEarnings
			// 
			this.colEarnings.AppearanceCell.Options.UseTextOptions = true;
			this.colEarnings.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			resources.ApplyResources(this.colEarnings, "colEarnings");
			this.colEarnings.DisplayFormat.FormatString = "n2";
			this.colEarnings.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colEarnings.FieldName = "Earnings";
			this.colEarnings.Name = "colEarnings";
			this.colEarnings.OptionsColumn.AllowFocus = false;
			this.colEarnings.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colEarnings.OptionsColumn.ReadOnly = true;
			this.colEarnings.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
				new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colEarnings.Summary"))), resources.GetString("colEarnings.Summary1"), resources.GetString("colEarnings.Summary2"))});
			// 
			// colRetained
			// 
			this.colRetained.AppearanceCell.BackColor = ((System.Drawing.Color)(resources.GetObject("colRetained.AppearanceCell.BackColor")));
			this.colRetained.AppearanceCell.Options.UseTextOptions = true;
			this.colRetained.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			resources.ApplyResources(this.colRetained, "colRetained");
			this.colRetained.DisplayFormat.FormatString = "n2";
			this.colRetained.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colRetained.FieldName = "Retained";
			this.colRetained.Name = "colRetained";
			this.colRetained.OptionsColumn.AllowFocus = false;
			this.colRetained.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colRetained.OptionsColumn.ReadOnly = true;
			this.colRetained.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
				new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colRetained.Summary"))), resources.GetString("colRetained.Summary1"), resources.GetString("colRetained.Summary2"))});
			// 
			// colPayed
			// 
			this.colPayed.AppearanceCell.Options.UseTextOptions = true;
			this.colPayed.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			resources.ApplyResources(this.colPayed, "colPayed");
			this.colPayed.DisplayFormat.FormatString = "n2";
			this.colPayed.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colPayed.FieldName = "Payed";
			this.colPayed.Name = "colPayed";
			this.colPayed.OptionsColumn.AllowFocus = false;
			this.colPayed.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colPayed.OptionsColumn.ReadOnly = true;
			this.colPayed.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
				new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colPayed.Summary"))), resources.GetString("colPayed.Summary1"), resources.GetString("colPayed.Summary2"))});
			// 
			// colFinalBalance
			// 
			this.colFinalBalance.AppearanceCell.BackColor = ((System.Drawing.Color)(resources.GetObject("colFinalBalance.AppearanceCell.BackColor")));
			this.colFinalBalance.AppearanceCell.Options.UseTextOptions = true;
			this.colFinalBalance.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			resources.ApplyResources(this.colFinalBalance, "colFinalBalance");
			this.colFinalBalance.DisplayFormat.FormatString = "n2";
			this.colFinalBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colFinalBalance.FieldName = "FinalBalance";
			this.colFinalBalance.Name = "colFinalBalance";
			this.colFinalBalance.OptionsColumn.AllowFocus = false;
			this.colFinalBalance.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colFinalBalance.OptionsColumn.ReadOnly = true;
			this.colFinalBalance.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
				new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colFinalBalance.Summary"))), resources.GetString("colFinalBalance.Summary1"), resources.GetString("colFinalBalance.Summary2"))});
			this.colFinalBalance.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
			// 
			// flowLayoutPanel1
			// 
			resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
			this.flowLayoutPanel1.Controls.Add(this.btnPostSalary);
			this.flowLayoutPanel1.Controls.Add(this.btnPayAdvance);
			this.flowLayoutPanel1.Controls.Add(this.btnIssueMoney);
			this.flowLayoutPanel1.Controls.Add(this.btnPenalize);
			this.flowLayoutPanel1.Controls.Add(this.btnPostEarning);
			this.flowLayoutPanel1.Controls.Add(this.btnAddEmployees);
			this.flowLayoutPanel1.Controls.Add(this.excelExportControl);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			// 
			// btnPostSalary
			// 
			resources.ApplyResources(this.btnPostSalary, "btnPostSalary");
			this.btnPostSalary.Name = "btnPostSalary";
			this.btnPostSalary.Click += new System.EventHandler(this.btnPostSalary_Click);
			// 
			// btnPayAdvance
			// 
			resources.ApplyResources(this.btnPayAdvance, "btnPayAdvance");
			this.btnPayAdvance.Name = "btnPayAdvance";
			this.btnPayAdvance.Click += new System.EventHandler(this.btnPayAdvance_Click);
			// 
			// btnIssueMoney
			// 
			resources.ApplyResources(this.btnIssueMoney, "btnIssueMoney");
			this.btnIssueMoney.Name = "btnIssueMoney";
			this.btnIssueMoney.Click += new System.EventHandler(this.btnIssueMoney_Click);
			// 
			// btnPenalize
			// 
			resources.ApplyResources(this.btnPenalize, "btnPenalize");
			this.btnPenalize.Name = "btnPenalize";
			this.btnPenalize.Click += new System.EventHandler(this.btnPenalize_Click);
			// 
			// btnPostEarning
			// 
			resources.ApplyResources(this.btnPostEarning, "btnPostEarning");
			this.btnPostEarning.Name = "btnPostEarning";
			this.btnPostEarning.Click += new System.EventHandler(this.btnPostEarning_Click);
			// 
			// btnAddEmployees
			// 
			resources.ApplyResources(this.btnAddEmployees, "btnAddEmployees");
			this.btnAddEmployees.Name = "btnAddEmployees";
			this.btnAddEmployees.Click += new System.EventHandler(this.btnAddEmployees_Click);
			// 
			// excelExportControl
			// 
			resources.ApplyResources(this.excelExportControl, "excelExportControl");
			this.excelExportControl.DataSource = this.gridDocumentRecords;
			this.excelExportControl.Name = "excelExportControl";
			this.excelExportControl.BeforeExport += new System.Action(this.excelExportControl_BeforeExport);
			// 
			// dropDownDepartment
			// 
			resources.ApplyResources(this.dropDownDepartment, "dropDownDepartment");
			this.dropDownDepartment.Name = "dropDownDepartment";
			this.dropDownDepartment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("brarovoCorporativeObjectsChooser1.Properties.Buttons"))))});
			this.dropDownDepartment.SelectionSetChanged += new System.EventHandler(this.dropDownDepartment_SelectionSetChanged);
			// 
			// PayrollDocEditor
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tableLayoutPanel1);
			this.Name = "PayrollDocEditor";
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtDocNumber.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtComment.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridDocumentRecords)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewDocumentRecords)).EndInit();
			this.flowLayoutPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dropDownDepartment.Properties)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		private DevExpress.XtraEditors.LabelControl lblDocNumberTitle;
		private DevExpress.XtraEditors.TextEdit txtDocNumber;
		private DevExpress.XtraEditors.LabelControl lblDepartmentTitle;
		private DevExpress.XtraEditors.LabelControl lblCommentTitle;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid gridDocumentRecords;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView gridViewDocumentRecords;
		private DevExpress.XtraGrid.Columns.GridColumn colEmployee;
		private DevExpress.XtraGrid.Columns.GridColumn colEmployeeNumber;
		private DevExpress.XtraGrid.Columns.GridColumn colEmployeeRole;
		protected Brarovo.UI.Common.BrarovoRefreshOkCancelApplyPanel panelRefreshOkCancelApplyPanel;
		private DevExpress.XtraGrid.Columns.GridColumn colInitialBalance;
		private DevExpress.XtraGrid.Columns.GridColumn colEarnings;
		private DevExpress.XtraGrid.Columns.GridColumn colRetained;
		private DevExpress.XtraGrid.Columns.GridColumn colPayed;
		private DevExpress.XtraGrid.Columns.GridColumn colFinalBalance;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private DevExpress.XtraEditors.SimpleButton btnPostSalary;
		private DevExpress.XtraEditors.SimpleButton btnPayAdvance;
		private DevExpress.XtraEditors.SimpleButton btnIssueMoney;
		private DevExpress.XtraEditors.SimpleButton btnAddEmployees;
		private Brarovo.UI.Common.PeriodControl payrollPeriod;
		private DevExpress.XtraEditors.SimpleButton btnPenalize;
		private DevExpress.XtraEditors.SimpleButton btnPostEarning;
		protected Brarovo.UI.Common.ExcelExportControl excelExportControl;
		private Brarovo.UI.Common.Controls.DropDownMemo.DropDownMemo txtComment;
		private Brarovo.UI.Common.BrarovoCorporativeObjectsChooser dropDownDepartment;
	}
}
