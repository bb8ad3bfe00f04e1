namespace Brarovo.UI.PaymentSchedule
{
    partial class AccountScheduleControl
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountScheduleControl));
            DevExpress.XtraCharts.SplineSeriesView splineSeriesView1 = new DevExpress.XtraCharts.SplineSeriesView();
            DevExpress.XtraCharts.ChartTitle chartTitle1 = new DevExpress.XtraCharts.ChartTitle();
            this.splitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.treeList = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnCalculationLevel = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnConception = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnBalance = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnAccountingArrearsStartPeriod = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnCalculatedBalance = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tableLayoutChartPanel = new System.Windows.Forms.TableLayoutPanel();
            this.chartControl = new DevExpress.XtraCharts.ChartControl();
            this.chartControlPanelSettings = new Brarovo.UI.Common.ChartControlPanelSettings();
            this.simpleButtonChartUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.selectTimeControl = new Brarovo.UI.WorkingTime.SelectTimeControl();
            this.departmentsTree = new Brarovo.UI.Common.BrarovoCorporativeObjectsChooser();
            this.labelDepartments = new DevExpress.XtraEditors.LabelControl();
            this.labelConceptions = new DevExpress.XtraEditors.LabelControl();
            this.labelAccounts = new DevExpress.XtraEditors.LabelControl();
            this.checkedComboBoxConceptions = new Brarovo.UI.Common.Controls.BrarovoCheckedComboBoxEdit();
            this.checkedComboBoxAccounts = new Brarovo.UI.Common.Controls.BrarovoCheckedComboBoxEdit();
            this.checkEditAccountingArrears = new DevExpress.XtraEditors.CheckEdit();
            this.tableLayoutButtons = new System.Windows.Forms.TableLayoutPanel();
            this.buttonRefresh = new Brarovo.Framework.UI.Common.ActiveButton();
            this.excelExportControl = new Brarovo.UI.Common.ExcelExportControl();
            this.checkEditHideAccounts = new DevExpress.XtraEditors.CheckEdit();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItemUnpaidInvoices = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemUnpaidOutgoingDocuments = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPayments = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemOpenDocument = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemIncomes = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExpandCollapse = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExpandAll = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCollapseAll = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemOpenCashBook = new DevExpress.XtraBars.BarButtonItem();
            this.checkEditBuildChart = new DevExpress.XtraEditors.CheckEdit();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).BeginInit();
            this.splitContainerControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).BeginInit();
            this.tableLayoutChartPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(splineSeriesView1)).BeginInit();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.departmentsTree.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxConceptions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxAccounts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAccountingArrears.Properties)).BeginInit();
            this.tableLayoutButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditHideAccounts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBuildChart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl
            // 
            resources.ApplyResources(this.splitContainerControl, "splitContainerControl");
            this.splitContainerControl.Horizontal = false;
            this.splitContainerControl.Name = "splitContainerControl";
            this.splitContainerControl.Panel1.Controls.Add(this.treeList);
            resources.ApplyResources(this.splitContainerControl.Panel1, "splitContainerControl.Panel1");
            this.splitContainerControl.Panel2.Controls.Add(this.tableLayoutChartPanel);
            resources.ApplyResources(this.splitContainerControl.Panel2, "splitContainerControl.Panel2");
            this.splitContainerControl.SplitterPosition = 250;
            // 
            // treeList
            // 
            this.treeList.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("treeList.Appearance.SelectedRow.BackColor")));
            this.treeList.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("treeList.Appearance.SelectedRow.ForeColor")));
            this.treeList.Appearance.SelectedRow.Options.UseBackColor = true;
            this.treeList.Appearance.SelectedRow.Options.UseForeColor = true;
            resources.ApplyResources(this.treeList, "treeList");
            this.treeList.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.treeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnCalculationLevel,
            this.treeListColumnConception,
            this.treeListColumnBalance,
            this.treeListColumnAccountingArrearsStartPeriod,
            this.treeListColumnCalculatedBalance});
            this.treeList.Cursor = System.Windows.Forms.Cursors.Default;
            this.treeList.KeyFieldName = "Id";
            this.treeList.Name = "treeList";
            this.treeList.OptionsBehavior.AllowExpandOnDblClick = false;
            this.treeList.OptionsBehavior.AutoChangeParent = false;
            this.treeList.OptionsBehavior.AutoPopulateColumns = false;
            this.treeList.OptionsBehavior.KeepSelectedOnClick = false;
            this.treeList.OptionsFilter.FilterMode = DevExpress.XtraTreeList.FilterMode.Extended;
            this.treeList.OptionsPrint.AutoWidth = false;
            this.treeList.OptionsPrint.PrintImages = false;
            this.treeList.OptionsPrint.UsePrintStyles = false;
            this.treeList.OptionsSelection.MultiSelect = true;
            this.treeList.OptionsSelection.SelectNodesOnRightClick = true;
            this.treeList.OptionsView.AutoWidth = false;
            this.treeList.OptionsView.EnableAppearanceEvenRow = true;
            this.treeList.ParentFieldName = "ParentId";
            this.treeList.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.treeList_NodeCellStyle);
            this.treeList.CustomUnboundColumnData += new DevExpress.XtraTreeList.CustomColumnDataEventHandler(this.treeList_CustomUnboundColumnData);
            this.treeList.AfterExpand += new DevExpress.XtraTreeList.NodeEventHandler(this.treeList_AfterExpand);
            this.treeList.AfterCollapse += new DevExpress.XtraTreeList.NodeEventHandler(this.treeList_AfterCollapse);
            this.treeList.CustomDrawColumnHeader += new DevExpress.XtraTreeList.CustomDrawColumnHeaderEventHandler(this.treeList_CustomDrawColumnHeader);
            this.treeList.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.treeList_CustomDrawNodeCell);
            this.treeList.MouseClick += new System.Windows.Forms.MouseEventHandler(this.treeList_MouseClick);
            // 
            // treeListColumnCalculationLevel
            // 
            resources.ApplyResources(this.treeListColumnCalculationLevel, "treeListColumnCalculationLevel");
            this.treeListColumnCalculationLevel.FieldName = "Name";
            this.treeListColumnCalculationLevel.Name = "treeListColumnCalculationLevel";
            this.treeListColumnCalculationLevel.OptionsColumn.AllowEdit = false;
            this.treeListColumnCalculationLevel.OptionsColumn.AllowMove = false;
            this.treeListColumnCalculationLevel.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            // 
            // treeListColumnConception
            // 
            resources.ApplyResources(this.treeListColumnConception, "treeListColumnConception");
            this.treeListColumnConception.FieldName = "Conception";
            this.treeListColumnConception.Name = "treeListColumnConception";
            this.treeListColumnConception.OptionsColumn.AllowEdit = false;
            this.treeListColumnConception.OptionsColumn.AllowMove = false;
            // 
            // treeListColumnBalance
            // 
            resources.ApplyResources(this.treeListColumnBalance, "treeListColumnBalance");
            this.treeListColumnBalance.FieldName = "Balance";
            this.treeListColumnBalance.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.treeListColumnBalance.Name = "treeListColumnBalance";
            this.treeListColumnBalance.OptionsColumn.AllowEdit = false;
            this.treeListColumnBalance.OptionsColumn.AllowMove = false;
            this.treeListColumnBalance.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.Decimal;
            // 
            // treeListColumnAccountingArrearsStartPeriod
            // 
            resources.ApplyResources(this.treeListColumnAccountingArrearsStartPeriod, "treeListColumnAccountingArrearsStartPeriod");
            this.treeListColumnAccountingArrearsStartPeriod.FieldName = "AccountingArrearsStartPeriod";
            this.treeListColumnAccountingArrearsStartPeriod.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.treeListColumnAccountingArrearsStartPeriod.Name = "treeListColumnAccountingArrearsStartPeriod";
            this.treeListColumnAccountingArrearsStartPeriod.OptionsColumn.AllowEdit = false;
            this.treeListColumnAccountingArrearsStartPeriod.OptionsColumn.AllowMove = false;
            this.treeListColumnAccountingArrearsStartPeriod.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.Decimal;
            // 
            // treeListColumnCalculatedBalance
            // 
            resources.ApplyResources(this.treeListColumnCalculatedBalance, "treeListColumnCalculatedBalance");
            this.treeListColumnCalculatedBalance.FieldName = "CalculatedBalance";
            this.treeListColumnCalculatedBalance.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.treeListColumnCalculatedBalance.Name = "treeListColumnCalculatedBalance";
            this.treeListColumnCalculatedBalance.OptionsColumn.AllowEdit = false;
            this.treeListColumnCalculatedBalance.OptionsColumn.AllowMove = false;
            this.treeListColumnCalculatedBalance.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumnCalculatedBalance.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.Decimal;
            // 
            // tableLayoutChartPanel
            // 
            resources.ApplyResources(this.tableLayoutChartPanel, "tableLayoutChartPanel");
            this.tableLayoutChartPanel.Controls.Add(this.chartControl, 0, 0);
            this.tableLayoutChartPanel.Controls.Add(this.chartControlPanelSettings, 1, 0);
            this.tableLayoutChartPanel.Controls.Add(this.simpleButtonChartUpdate, 1, 1);
            this.tableLayoutChartPanel.Name = "tableLayoutChartPanel";
            // 
            // chartControl
            // 
            this.chartControl.BorderOptions.Color = System.Drawing.Color.FromArgb(0, 0, 0);
            this.chartControl.CrosshairOptions.ArgumentLineColor = System.Drawing.Color.DeepSkyBlue;
            this.chartControl.CrosshairOptions.ShowArgumentLine = false;
            this.chartControl.CrosshairOptions.ShowOnlyInFocusedPane = false;
            this.chartControl.DataBindings = null;
            resources.ApplyResources(this.chartControl, "chartControl");
            this.chartControl.Legend.AlignmentHorizontal = ((DevExpress.XtraCharts.LegendAlignmentHorizontal)(resources.GetObject("chartControl.Legend.AlignmentHorizontal")));
            this.chartControl.Legend.AlignmentVertical = ((DevExpress.XtraCharts.LegendAlignmentVertical)(resources.GetObject("chartControl.Legend.AlignmentVertical")));
            this.chartControl.Legend.Border.Visibility = DevExpress.Utils.DefaultBoolean.True;
            this.chartControl.Legend.Direction = DevExpress.XtraCharts.LegendDirection.LeftToRight;
            this.chartControl.Legend.Name = "Default Legend";
            this.chartControl.Legend.TextColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.chartControl.Legend.Title.Text = resources.GetString("chartControl.Legend.Title.Text");
            this.chartControl.Legend.Title.WordWrap = true;
            this.chartControl.Legend.UseCheckBoxes = true;
            this.chartControl.Name = "chartControl";
            this.chartControl.OptionsPrint.SizeMode = DevExpress.XtraCharts.Printing.PrintSizeMode.Stretch;
            this.chartControl.RefreshDataOnRepaint = true;
            this.tableLayoutChartPanel.SetRowSpan(this.chartControl, 2);
            this.chartControl.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            this.chartControl.SeriesSorting = DevExpress.XtraCharts.SortingMode.Ascending;
            this.chartControl.SeriesTemplate.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            this.chartControl.SeriesTemplate.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            this.chartControl.SeriesTemplate.SeriesPointsSorting = DevExpress.XtraCharts.SortingMode.Ascending;
            this.chartControl.SeriesTemplate.View = splineSeriesView1;
            resources.ApplyResources(chartTitle1, "chartTitle1");
            this.chartControl.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle1});
            // 
            // chartControlPanelSettings
            // 
            resources.ApplyResources(this.chartControlPanelSettings, "chartControlPanelSettings");
            this.chartControlPanelSettings.ChartControl = this.chartControl;
            this.chartControlPanelSettings.IsChartTypeEnabled = true;
            this.chartControlPanelSettings.IsCumulative = false;
            this.chartControlPanelSettings.IsCumulativeEnabled = false;
            this.chartControlPanelSettings.LabelsTextPattern = "{A:dd.MM.yy}: {V:F2}";
            this.chartControlPanelSettings.Name = "chartControlPanelSettings";
            this.chartControlPanelSettings.PieBarMode = false;
            this.chartControlPanelSettings.ShowHint = true;
            this.chartControlPanelSettings.ShowLabels = false;
            this.chartControlPanelSettings.UpdateChartTypeAutomatically = false;
            // 
            // simpleButtonChartUpdate
            // 
            resources.ApplyResources(this.simpleButtonChartUpdate, "simpleButtonChartUpdate");
            this.simpleButtonChartUpdate.Name = "simpleButtonChartUpdate";
            this.simpleButtonChartUpdate.Click += new System.EventHandler(this.simpleButtonChartUpdate_Click);
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.Controls.Add(this.selectTimeControl, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.departmentsTree, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.labelDepartments, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.labelConceptions, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.labelAccounts, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.checkedComboBoxConceptions, 1, 2);
            this.tableLayoutPanel.Controls.Add(this.checkedComboBoxAccounts, 1, 3);
            this.tableLayoutPanel.Controls.Add(this.checkEditAccountingArrears, 3, 1);
            this.tableLayoutPanel.Controls.Add(this.tableLayoutButtons, 5, 0);
            this.tableLayoutPanel.Controls.Add(this.checkEditHideAccounts, 3, 2);
            this.tableLayoutPanel.Controls.Add(this.checkEditBuildChart, 3, 3);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // selectTimeControl
            // 
            this.tableLayoutPanel.SetColumnSpan(this.selectTimeControl, 4);
            resources.ApplyResources(this.selectTimeControl, "selectTimeControl");
            this.selectTimeControl.IntervalLimitInYears = 2;
            this.selectTimeControl.Name = "selectTimeControl";
            this.selectTimeControl.ValueChanged += new System.EventHandler<Brarovo.UI.WorkingTime.SelectTimeControl.SelectTimeControlArgs>(this.selectTimeControl_ValueChanged);
            // 
            // departmentsTree
            // 
            resources.ApplyResources(this.departmentsTree, "departmentsTree");
            this.departmentsTree.Name = "departmentsTree";
            this.departmentsTree.OnlyWorkingDepartments = true;
            this.departmentsTree.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("departmentsTree.Properties.Buttons"))))});
            this.departmentsTree.EditValueChanged += new System.EventHandler(this.departmentsTree_EditValueChanged);
            // 
            // labelDepartments
            // 
            resources.ApplyResources(this.labelDepartments, "labelDepartments");
            this.labelDepartments.Name = "labelDepartments";
            // 
            // labelConceptions
            // 
            resources.ApplyResources(this.labelConceptions, "labelConceptions");
            this.labelConceptions.Name = "labelConceptions";
            // 
            // labelAccounts
            // 
            resources.ApplyResources(this.labelAccounts, "labelAccounts");
            this.labelAccounts.Name = "labelAccounts";
            // 
            // checkedComboBoxConceptions
            // 
            resources.ApplyResources(this.checkedComboBoxConceptions, "checkedComboBoxConceptions");
            this.checkedComboBoxConceptions.Name = "checkedComboBoxConceptions";
            this.checkedComboBoxConceptions.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("checkedComboBoxConceptions.Properties.Buttons"))))});
            this.checkedComboBoxConceptions.Properties.SelectAllItemCaption = resources.GetString("checkedComboBoxConceptions.Properties.SelectAllItemCaption");
            this.checkedComboBoxConceptions.Properties.ShowButtons = false;
            this.checkedComboBoxConceptions.Properties.SynchronizeEditValueWithCheckedItems = false;
            this.checkedComboBoxConceptions.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.checkedComboBoxConceptions_CloseUp);
            this.checkedComboBoxConceptions.EditValueChanged += new System.EventHandler(this.checkedComboBoxConceptions_EditValueChanged);
            this.checkedComboBoxConceptions.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.checkedComboBoxConceptions_CustomDisplayText);
            // 
            // checkedComboBoxAccounts
            // 
            resources.ApplyResources(this.checkedComboBoxAccounts, "checkedComboBoxAccounts");
            this.checkedComboBoxAccounts.Name = "checkedComboBoxAccounts";
            this.checkedComboBoxAccounts.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("checkedComboBoxAccounts.Properties.Buttons"))))});
            this.checkedComboBoxAccounts.Properties.SelectAllItemCaption = resources.GetString("checkedComboBoxAccounts.Properties.SelectAllItemCaption");
            this.checkedComboBoxAccounts.Properties.ShowButtons = false;
            this.checkedComboBoxAccounts.Properties.SynchronizeEditValueWithCheckedItems = false;
            this.checkedComboBoxAccounts.EditValueChanged += new System.EventHandler(this.checkedComboBoxAccounts_EditValueChanged);
            // 
            // checkEditAccountingArrears
            // 
            resources.ApplyResources(this.checkEditAccountingArrears, "checkEditAccountingArrears");
            this.checkEditAccountingArrears.Name = "checkEditAccountingArrears";
            this.checkEditAccountingArrears.Properties.AutoWidth = true;
            this.checkEditAccountingArrears.Properties.Caption = resources.GetString("checkEditAccountingArrears.Properties.Caption");
            this.checkEditAccountingArrears.CheckedChanged += new System.EventHandler(this.checkEditAccountingArrears_CheckedChanged);
            // 
            // tableLayoutButtons
            // 
            resources.ApplyResources(this.tableLayoutButtons, "tableLayoutButtons");
            this.tableLayoutButtons.Controls.Add(this.buttonRefresh, 0, 0);
            this.tableLayoutButtons.Controls.Add(this.excelExportControl, 0, 1);
            this.tableLayoutButtons.Name = "tableLayoutButtons";
            this.tableLayoutPanel.SetRowSpan(this.tableLayoutButtons, 3);
            // 
            // buttonRefresh
            // 
            resources.ApplyResources(this.buttonRefresh, "buttonRefresh");
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.SubscribedControls = null;
            this.buttonRefresh.Type = Brarovo.Framework.UI.Common.ActiveButtonType.RefreshButton;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // excelExportControl
            // 
            resources.ApplyResources(this.excelExportControl, "excelExportControl");
            this.excelExportControl.DataSource = this.treeList;
            this.excelExportControl.Name = "excelExportControl";
            // 
            // checkEditHideAccounts
            // 
            resources.ApplyResources(this.checkEditHideAccounts, "checkEditHideAccounts");
            this.checkEditHideAccounts.MenuManager = this.barManager;
            this.checkEditHideAccounts.Name = "checkEditHideAccounts";
            this.checkEditHideAccounts.Properties.AutoWidth = true;
            this.checkEditHideAccounts.Properties.Caption = resources.GetString("checkEditHideAccounts.Properties.Caption");
            this.checkEditHideAccounts.EditValueChanged += new System.EventHandler(this.checkEditHideAccounts_EditValueChanged);
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemUnpaidInvoices,
            this.barButtonItemUnpaidOutgoingDocuments,
            this.barButtonItemPayments,
            this.barButtonItemOpenDocument,
            this.barButtonItemIncomes,
            this.barButtonItemExpandCollapse,
            this.barButtonItemExpandAll,
            this.barButtonItemCollapseAll,
            this.barButtonItemOpenCashBook});
            this.barManager.MaxItemId = 11;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Manager = this.barManager;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Manager = this.barManager;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Manager = this.barManager;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Manager = this.barManager;
            // 
            // barButtonItemUnpaidInvoices
            // 
            resources.ApplyResources(this.barButtonItemUnpaidInvoices, "barButtonItemUnpaidInvoices");
            this.barButtonItemUnpaidInvoices.Id = 0;
            this.barButtonItemUnpaidInvoices.Name = "barButtonItemUnpaidInvoices";
            this.barButtonItemUnpaidInvoices.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemUnpaidInvoices_ItemClick);
            // 
            // barButtonItemUnpaidOutgoingDocuments
            // 
            resources.ApplyResources(this.barButtonItemUnpaidOutgoingDocuments, "barButtonItemUnpaidOutgoingDocuments");
            this.barButtonItemUnpaidOutgoingDocuments.Id = 1;
            this.barButtonItemUnpaidOutgoingDocuments.Name = "barButtonItemUnpaidOutgoingDocuments";
            this.barButtonItemUnpaidOutgoingDocuments.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemUnpaidOutgoingDocuments_ItemClick);
            // 
            // barButtonItemPayments
            // 
            resources.ApplyResources(this.barButtonItemPayments, "barButtonItemPayments");
            this.barButtonItemPayments.Id = 2;
            this.barButtonItemPayments.Name = "barButtonItemPayments";
            this.barButtonItemPayments.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPayments_ItemClick);
            // 
            // barButtonItemOpenDocument
            // 
            resources.ApplyResources(this.barButtonItemOpenDocument, "barButtonItemOpenDocument");
            this.barButtonItemOpenDocument.Id = 3;
            this.barButtonItemOpenDocument.Name = "barButtonItemOpenDocument";
            this.barButtonItemOpenDocument.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemOpenDocument_ItemClick);
            // 
            // barButtonItemIncomes
            // 
            resources.ApplyResources(this.barButtonItemIncomes, "barButtonItemIncomes");
            this.barButtonItemIncomes.Id = 6;
            this.barButtonItemIncomes.Name = "barButtonItemIncomes";
            this.barButtonItemIncomes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemIncomes_ItemClick);
            // 
            // barButtonItemExpandCollapse
            // 
            resources.ApplyResources(this.barButtonItemExpandCollapse, "barButtonItemExpandCollapse");
            this.barButtonItemExpandCollapse.Id = 7;
            this.barButtonItemExpandCollapse.Name = "barButtonItemExpandCollapse";
            this.barButtonItemExpandCollapse.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExpandCollapse_ItemClick);
            // 
            // barButtonItemExpandAll
            // 
            resources.ApplyResources(this.barButtonItemExpandAll, "barButtonItemExpandAll");
            this.barButtonItemExpandAll.Id = 8;
            this.barButtonItemExpandAll.Name = "barButtonItemExpandAll";
            this.barButtonItemExpandAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExpandAll_ItemClick);
            // 
            // barButtonItemCollapseAll
            // 
            resources.ApplyResources(this.barButtonItemCollapseAll, "barButtonItemCollapseAll");
            this.barButtonItemCollapseAll.Id = 9;
            this.barButtonItemCollapseAll.Name = "barButtonItemCollapseAll";
            this.barButtonItemCollapseAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCollapseAll_ItemClick);
            // 
            // barButtonItemOpenCashBook
            // 
            resources.ApplyResources(this.barButtonItemOpenCashBook, "barButtonItemOpenCashBook");
            this.barButtonItemOpenCashBook.Id = 10;
            this.barButtonItemOpenCashBook.Name = "barButtonItemOpenCashBook";
            this.barButtonItemOpenCashBook.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemOpenCashBook_ItemClick);
            // 
            // checkEditBuildChart
            // 
            resources.ApplyResources(this.checkEditBuildChart, "checkEditBuildChart");
            this.checkEditBuildChart.Name = "checkEditBuildChart";
            this.checkEditBuildChart.Properties.AutoWidth = true;
            this.checkEditBuildChart.Properties.Caption = resources.GetString("checkEditBuildChart.Properties.Caption");
            this.checkEditBuildChart.CheckedChanged += new System.EventHandler(this.checkEditBuildChart_CheckedChanged);
            // 
            // popupMenu
            // 
            this.popupMenu.Manager = this.barManager;
            this.popupMenu.Name = "popupMenu";
            this.popupMenu.BeforePopup += new System.ComponentModel.CancelEventHandler(this.popupMenu_BeforePopup);
            // 
            // AccountScheduleControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl);
            this.Controls.Add(this.tableLayoutPanel);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "AccountScheduleControl";
            this.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.AccountScheduleControl_ControlRemoved);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).EndInit();
            this.splitContainerControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).EndInit();
            this.tableLayoutChartPanel.ResumeLayout(false);
            this.tableLayoutChartPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(splineSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl)).EndInit();
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.departmentsTree.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxConceptions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxAccounts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAccountingArrears.Properties)).EndInit();
            this.tableLayoutButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditHideAccounts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBuildChart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private Brarovo.UI.WorkingTime.SelectTimeControl selectTimeControl;
        private Brarovo.UI.Common.BrarovoCorporativeObjectsChooser departmentsTree;
        private DevExpress.XtraEditors.LabelControl labelDepartments;
        private DevExpress.XtraEditors.LabelControl labelConceptions;
        private DevExpress.XtraEditors.LabelControl labelAccounts;
        private DevExpress.XtraEditors.CheckEdit checkEditAccountingArrears;
        private DevExpress.XtraEditors.CheckEdit checkEditBuildChart;
        private DevExpress.XtraTreeList.TreeList treeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnCalculationLevel;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnConception;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnAccountingArrearsStartPeriod;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnCalculatedBalance;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl;
        private Brarovo.UI.Common.Controls.BrarovoCheckedComboBoxEdit checkedComboBoxConceptions;
        private Brarovo.UI.Common.Controls.BrarovoCheckedComboBoxEdit checkedComboBoxAccounts;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnBalance;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUnpaidInvoices;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUnpaidOutgoingDocuments;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPayments;
        private DevExpress.XtraBars.BarButtonItem barButtonItemOpenDocument;
        private DevExpress.XtraBars.BarButtonItem barButtonItemIncomes;
        private System.Windows.Forms.TableLayoutPanel tableLayoutButtons;
        private Brarovo.Framework.UI.Common.ActiveButton buttonRefresh;
        private Brarovo.UI.Common.ExcelExportControl excelExportControl;
        private DevExpress.XtraEditors.CheckEdit checkEditHideAccounts;
        private System.Windows.Forms.TableLayoutPanel tableLayoutChartPanel;
        private DevExpress.XtraCharts.ChartControl chartControl;
        private Brarovo.UI.Common.ChartControlPanelSettings chartControlPanelSettings;
        private DevExpress.XtraEditors.SimpleButton simpleButtonChartUpdate;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExpandCollapse;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExpandAll;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCollapseAll;
        private DevExpress.XtraBars.BarButtonItem barButtonItemOpenCashBook;
    }
}
