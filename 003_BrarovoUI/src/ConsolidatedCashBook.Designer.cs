namespace Brarovo.UI
{
    partial class ConsolidatedCashBook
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConsolidatedCashBook));
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutButtons = new System.Windows.Forms.TableLayoutPanel();
            this.excelExportControl = new Brarovo.UI.Common.ExcelExportControl();
            this.activeButtonRefresh = new Brarovo.Framework.UI.Common.ActiveButton();
            this.periodControl = new Brarovo.UI.Common.PeriodControl();
            this.accountsSelector = new Brarovo.UI.AccountMultiSelectControl();
            this.labelAccounts = new System.Windows.Forms.Label();
            this.labelDepartments = new System.Windows.Forms.Label();
            this.corporativeObjectsChooser = new Brarovo.UI.Common.BrarovoCorporativeObjectsChooser();
            this.labelConceptions = new System.Windows.Forms.Label();
            this.checkedComboBoxEditConceptions = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.checkEditShowDeletedDepartments = new DevExpress.XtraEditors.CheckEdit();
            this.grid = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridView = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridView();
            this.gridBandCommon = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnDate = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.columnNumber = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.columnCounteragent = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.columnDescription = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.columnTransactionType = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.columnCashFlowCategory = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBandSummary = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnSummaryDebit = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.columnSummaryCredit = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.columnSummaryBalance = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.tableLayoutPanel.SuspendLayout();
            this.tableLayoutButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.corporativeObjectsChooser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditConceptions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowDeletedDepartments.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.Controls.Add(this.tableLayoutButtons, 5, 0);
            this.tableLayoutPanel.Controls.Add(this.periodControl, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.accountsSelector, 3, 0);
            this.tableLayoutPanel.Controls.Add(this.labelAccounts, 2, 0);
            this.tableLayoutPanel.Controls.Add(this.labelDepartments, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.corporativeObjectsChooser, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.labelConceptions, 2, 1);
            this.tableLayoutPanel.Controls.Add(this.checkedComboBoxEditConceptions, 3, 1);
            this.tableLayoutPanel.Controls.Add(this.checkEditShowDeletedDepartments, 1, 2);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // tableLayoutButtons
            // 
            resources.ApplyResources(this.tableLayoutButtons, "tableLayoutButtons");
            this.tableLayoutButtons.Controls.Add(this.excelExportControl, 1, 0);
            this.tableLayoutButtons.Controls.Add(this.activeButtonRefresh, 0, 0);
            this.tableLayoutButtons.Name = "tableLayoutButtons";
            this.tableLayoutPanel.SetRowSpan(this.tableLayoutButtons, 2);
            // 
            // excelExportControl
            // 
            resources.ApplyResources(this.excelExportControl, "excelExportControl");
            this.excelExportControl.Name = "excelExportControl";
            // 
            // activeButtonRefresh
            // 
            this.activeButtonRefresh.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("activeButtonRefresh.Appearance.Font")));
            this.activeButtonRefresh.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.activeButtonRefresh, "activeButtonRefresh");
            this.activeButtonRefresh.Name = "activeButtonRefresh";
            this.activeButtonRefresh.SubscribedControls = null;
            this.activeButtonRefresh.Type = default(Brarovo.Framework.UI.Common.ActiveButtonType);
            this.activeButtonRefresh.Click += new System.EventHandler(this.activeButtonRefresh_Click);
            // 
            // periodControl
            // 
            resources.ApplyResources(this.periodControl, "periodControl");
            this.tableLayoutPanel.SetColumnSpan(this.periodControl, 2);
            this.periodControl.CurrentPeriodOnly = false;
            this.periodControl.CustomPeriodsVisible = true;
            this.periodControl.DateFrom = new System.DateTime(0L);
            this.periodControl.DateFromEnabled = true;
            this.periodControl.DateFromMaxValue = new System.DateTime(2300, 1, 1, 0, 0, 0, 0);
            this.periodControl.DateFromMinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.periodControl.DateTo = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.periodControl.DateToEnabled = true;
            this.periodControl.DateToMaxValue = new System.DateTime(2300, 1, 1, 0, 0, 0, 0);
            this.periodControl.DateToMinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.periodControl.Name = "periodControl";
            this.periodControl.PeriodLabelVisible = true;
            this.periodControl.ShowCurrentPeriod = false;
            this.periodControl.ShowTime = false;
            this.periodControl.VerticalLayout = false;
            // 
            // accountsSelector
            // 
            this.accountsSelector.AccountTypeFilter = null;
            resources.ApplyResources(this.accountsSelector, "accountsSelector");
            this.accountsSelector.Name = "accountsSelector";
            this.accountsSelector.SelectedAccounts = new Brarovo.Data.Account[0];
            // 
            // labelAccounts
            // 
            resources.ApplyResources(this.labelAccounts, "labelAccounts");
            this.labelAccounts.Name = "labelAccounts";
            // 
            // labelDepartments
            // 
            resources.ApplyResources(this.labelDepartments, "labelDepartments");
            this.labelDepartments.Name = "labelDepartments";
            // 
            // corporativeObjectsChooser
            // 
            resources.ApplyResources(this.corporativeObjectsChooser, "corporativeObjectsChooser");
            this.corporativeObjectsChooser.Name = "corporativeObjectsChooser";
            this.corporativeObjectsChooser.OnlyWorkingDepartments = true;
            this.corporativeObjectsChooser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("corporativeObjectsChooser.Properties.Buttons"))))});
            // 
            // labelConceptions
            // 
            resources.ApplyResources(this.labelConceptions, "labelConceptions");
            this.labelConceptions.Name = "labelConceptions";
            // 
            // checkedComboBoxEditConceptions
            // 
            resources.ApplyResources(this.checkedComboBoxEditConceptions, "checkedComboBoxEditConceptions");
            this.checkedComboBoxEditConceptions.Name = "checkedComboBoxEditConceptions";
            this.checkedComboBoxEditConceptions.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("checkedComboBoxEditConceptions.Properties.Buttons"))))});
            this.checkedComboBoxEditConceptions.Properties.SelectAllItemCaption = resources.GetString("checkedComboBoxEditConceptions.Properties.SelectAllItemCaption");
            // 
            // checkEditShowDeletedDepartments
            // 
            resources.ApplyResources(this.checkEditShowDeletedDepartments, "checkEditShowDeletedDepartments");
            this.checkEditShowDeletedDepartments.Name = "checkEditShowDeletedDepartments";
            this.checkEditShowDeletedDepartments.Properties.AutoWidth = true;
            this.checkEditShowDeletedDepartments.Properties.Caption = resources.GetString("checkEditShowDeletedDepartments.Properties.Caption");
            this.checkEditShowDeletedDepartments.EditValueChanged += new System.EventHandler(this.checkEditShowDeletedDepartments_EditValueChanged);
            // 
            // grid
            // 
            this.grid.ColumnsRemovingAvailable = true;
            resources.ApplyResources(this.grid, "grid");
            this.grid.MainView = this.gridView;
            this.grid.MenuItemsFactory = defaultMenuItemsFactory1;
            this.grid.Name = "grid";
            this.grid.RestoreLayout = true;
            this.grid.ShowAddMenuItem = false;
            this.grid.ShowClipboardMenu = false;
            this.grid.ShowContextMenu = false;
            this.grid.ShowDeleteMenuItem = false;
            this.grid.ShowEditMenuItem = false;
            this.grid.UseMultyColumnSortHelper = false;
            this.grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            this.grid.RowDoubleClicked += new Brarovo.UI.Common.Controls.BrarovoGrid.RowDoubleClicked(this.grid_RowDoubleClicked);
            // 
            // gridView
            // 
            this.gridView.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FocusedCell.BackColor")));
            this.gridView.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FocusedCell.ForeColor")));
            this.gridView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridView.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FocusedRow.BackColor")));
            this.gridView.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FocusedRow.ForeColor")));
            this.gridView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.HideSelectionRow.BackColor")));
            this.gridView.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.HideSelectionRow.ForeColor")));
            this.gridView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridView.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.HorzLine.BackColor")));
            this.gridView.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.HorzLine.ForeColor")));
            this.gridView.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridView.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridView.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.OddRow.BackColor")));
            this.gridView.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.SelectedRow.BackColor")));
            this.gridView.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.SelectedRow.ForeColor")));
            this.gridView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBandCommon,
            this.gridBandSummary});
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.columnDate,
            this.columnNumber,
            this.columnDescription,
            this.columnCounteragent,
            this.columnTransactionType,
            this.columnCashFlowCategory,
            this.columnSummaryDebit,
            this.columnSummaryCredit,
            this.columnSummaryBalance});
            this.gridView.GridControl = this.grid;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsMenu.EnableColumnMenu = false;
            this.gridView.OptionsMenu.EnableFooterMenu = false;
            this.gridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView.OptionsView.EnableAppearanceOddRow = true;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.columnDate, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_PopupMenuShowing);
            this.gridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gridView_CustomColumnSort);
            this.gridView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView_CustomUnboundColumnData);
            // 
            // gridBandCommon
            // 
            this.gridBandCommon.Columns.Add(this.columnDate);
            this.gridBandCommon.Columns.Add(this.columnNumber);
            this.gridBandCommon.Columns.Add(this.columnCounteragent);
            this.gridBandCommon.Columns.Add(this.columnDescription);
            this.gridBandCommon.Columns.Add(this.columnTransactionType);
            this.gridBandCommon.Columns.Add(this.columnCashFlowCategory);
            resources.ApplyResources(this.gridBandCommon, "gridBandCommon");
            this.gridBandCommon.OptionsBand.ShowCaption = false;
            this.gridBandCommon.VisibleIndex = 0;
            // 
            // columnDate
            // 
            this.columnDate.BoundedDataId = null;
            resources.ApplyResources(this.columnDate, "columnDate");
            this.columnDate.FieldName = "DisplayDate";
            this.columnDate.Name = "columnDate";
            this.columnDate.SelectAllOnEnter = true;
            this.columnDate.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // columnNumber
            // 
            this.columnNumber.BoundedDataId = null;
            resources.ApplyResources(this.columnNumber, "columnNumber");
            this.columnNumber.FieldName = "Number";
            this.columnNumber.Name = "columnNumber";
            this.columnNumber.SelectAllOnEnter = true;
            // 
            // columnCounteragent
            // 
            this.columnCounteragent.BoundedDataId = null;
            resources.ApplyResources(this.columnCounteragent, "columnCounteragent");
            this.columnCounteragent.FieldName = "CounteragentName";
            this.columnCounteragent.Name = "columnCounteragent";
            this.columnCounteragent.SelectAllOnEnter = true;
            // 
            // columnDescription
            // 
            this.columnDescription.BoundedDataId = null;
            resources.ApplyResources(this.columnDescription, "columnDescription");
            this.columnDescription.FieldName = "Description";
            this.columnDescription.Name = "columnDescription";
            this.columnDescription.SelectAllOnEnter = true;
            // 
            // columnTransactionType
            // 
            this.columnTransactionType.BoundedDataId = null;
            resources.ApplyResources(this.columnTransactionType, "columnTransactionType");
            this.columnTransactionType.FieldName = "TransactionTypeName";
            this.columnTransactionType.Name = "columnTransactionType";
            this.columnTransactionType.SelectAllOnEnter = true;
            // 
            // columnCashFlowCategory
            // 
            this.columnCashFlowCategory.BoundedDataId = null;
            resources.ApplyResources(this.columnCashFlowCategory, "columnCashFlowCategory");
            this.columnCashFlowCategory.FieldName = "CashFlowCategoryName";
            this.columnCashFlowCategory.Name = "columnCashFlowCategory";
            this.columnCashFlowCategory.SelectAllOnEnter = true;
            // 
            // gridBandSummary
            // 
            resources.ApplyResources(this.gridBandSummary, "gridBandSummary");
            this.gridBandSummary.Columns.Add(this.columnSummaryDebit);
            this.gridBandSummary.Columns.Add(this.columnSummaryCredit);
            this.gridBandSummary.Columns.Add(this.columnSummaryBalance);
            this.gridBandSummary.VisibleIndex = 1;
            // 
            // columnSummaryDebit
            // 
            this.columnSummaryDebit.BoundedDataId = null;
            resources.ApplyResources(this.columnSummaryDebit, "columnSummaryDebit");
            this.columnSummaryDebit.DisplayFormat.FormatString = "n2";
            this.columnSummaryDebit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnSummaryDebit.FieldName = "SummaryDebit";
            this.columnSummaryDebit.Name = "columnSummaryDebit";
            this.columnSummaryDebit.SelectAllOnEnter = true;
            // 
            // columnSummaryCredit
            // 
            this.columnSummaryCredit.BoundedDataId = null;
            resources.ApplyResources(this.columnSummaryCredit, "columnSummaryCredit");
            this.columnSummaryCredit.DisplayFormat.FormatString = "n2";
            this.columnSummaryCredit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnSummaryCredit.FieldName = "SummaryCredit";
            this.columnSummaryCredit.Name = "columnSummaryCredit";
            this.columnSummaryCredit.SelectAllOnEnter = true;
            // 
            // columnSummaryBalance
            // 
            this.columnSummaryBalance.BoundedDataId = null;
            resources.ApplyResources(this.columnSummaryBalance, "columnSummaryBalance");
            this.columnSummaryBalance.DisplayFormat.FormatString = "n2";
            this.columnSummaryBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnSummaryBalance.FieldName = "SummaryBalance";
            this.columnSummaryBalance.Name = "columnSummaryBalance";
            this.columnSummaryBalance.SelectAllOnEnter = true;
            // 
            // ConsolidatedCashBook
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grid);
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "ConsolidatedCashBook";
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            this.tableLayoutButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.corporativeObjectsChooser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditConceptions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowDeletedDepartments.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private Brarovo.UI.Common.PeriodControl periodControl;
        private Brarovo.UI.AccountMultiSelectControl accountsSelector;
        private Brarovo.UI.Common.BrarovoCorporativeObjectsChooser corporativeObjectsChooser;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid grid;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridView gridView;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnDate;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnNumber;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnDescription;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnCounteragent;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnTransactionType;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnSummaryDebit;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnSummaryCredit;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnSummaryBalance;
        private System.Windows.Forms.Label labelDepartments;
        private System.Windows.Forms.Label labelConceptions;
        private System.Windows.Forms.Label labelAccounts;
        private Brarovo.UI.Common.ExcelExportControl excelExportControl;
        private Brarovo.Framework.UI.Common.ActiveButton activeButtonRefresh;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxEditConceptions;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnCashFlowCategory;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandCommon;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandSummary;
        private System.Windows.Forms.TableLayoutPanel tableLayoutButtons;
        private DevExpress.XtraEditors.CheckEdit checkEditShowDeletedDepartments;
    }
}
