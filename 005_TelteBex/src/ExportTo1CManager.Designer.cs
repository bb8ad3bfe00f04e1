using Brarovo.UI.Common.BackgroundTask;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Helpers;

namespace TelteBex
{
    partial class ExportTo1CManager
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Brarovo.UI.Common.PeriodControl periodControl;
        private DevExpress.XtraEditors.CheckedListBoxControl listBoxDocTypes;
        private DevExpress.XtraEditors.LabelControl labelCocumentType;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlDocs;
        private DevExpress.XtraTab.XtraTabPage tabPageDocs;
        private Brarovo.Framework.UI.Common.ActiveButton buttonUpdate;
        private DevExpress.XtraEditors.SimpleButton buttonExport;
        private DevExpress.XtraTab.XtraTabPage tabPageProtocol;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid brarovoDocsGrid;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDocumentType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnEditable;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private BrarovoGridColumn gridColumnNumber;
        private BrarovoGridColumn gridComment;
        private BrarovoGridColumn gridColumnProvider;
        private BrarovoGridColumn gridColumnStoreFrom;
        private BrarovoGridColumn gridColumnSumWithNds;
        private BrarovoGridColumn gridColumnNdsSum;
        private BrarovoGridColumn gridColumnSumWithoutNds;
        private BrarovoGridColumn gridColumnLastExport;
        private BrarovoGridColumn gridColumnDateCreated;
        private BrarovoGridColumn gridColumnDateChanged;
        private DevExpress.XtraTab.XtraTabPage tabPageSettings;
        private DevExpress.XtraEditors.ComboBoxEdit editExportPath;
        private DevExpress.XtraEditors.LabelControl labelExportPath;
        private Brarovo.UI.Common.ExcelExportControl excelExportControl;
        private BrarovoGridColumn gridColumnStoreTo;
        private DevExpress.XtraEditors.CheckEdit checkEditObras;
        private DevExpress.XtraEditors.MemoEdit historyEdit;
        private DevExpress.XtraEditors.SimpleButton buttonClearHistory;
        private BrarovoGridColumn gridColumnCashRegNumber;
        private BrarovoGridColumn gridColumnSessionNumber;
        private System.Windows.Forms.CheckBox checkBoxUseFilterOnExport;
        private BrarovoGridColumn gridColumnProcessed;
        private DevExpress.XtraEditors.CheckEdit checkEditProcessed;
        private Brarovo.UI.StoreSelectionControl storeSelectionControl;
        private System.Windows.Forms.CheckBox checkBoxUseBusinessSettings;
        private System.Windows.Forms.TextBox textBoxExportFileMask;
        private System.Windows.Forms.GroupBox groupExportFileMask;
        private System.Windows.Forms.TextBox textBoxMaskExample;
        private System.Windows.Forms.CheckBox checkBoxUseBusinessSettingsForTimeSheet;
        private BrarovoGridColumn gridColumnDepartments;
        private DevExpress.XtraEditors.SimpleButton buttonLoadFromCsv;
        private DevExpress.XtraBars.PopupMenu popupMenuListDoc;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonSetAll;
        private DevExpress.XtraBars.BarButtonItem barButtonClearAll;
        private DevExpress.XtraEditors.LabelControl labelControlResultView;
        private DevExpress.XtraEditors.LabelControl labelControlMaskExample;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevExpress.XtraEditors.LabelControl labelControlResultViewText;
        private Brarovo.UI.Common.Controls.ComboBox.BrarovoComboBox brarovoComboBoxEncoding;
        private DevExpress.XtraEditors.LabelControl labelEncoding;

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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportTo1CManager));
            var defaultMenuItemsFactory1 = new DefaultMenuItemsFactory();
            periodControl = new Brarovo.UI.Common.PeriodControl();
            listBoxDocTypes = new DevExpress.XtraEditors.CheckedListBoxControl();
            labelCocumentType = new DevExpress.XtraEditors.LabelControl();
            xtraTabControlDocs = new DevExpress.XtraTab.XtraTabControl();
            tabPageDocs = new DevExpress.XtraTab.XtraTabPage();
            brarovoDocsGrid = new BrarovoGrid();
            gridView = new BrarovoGridView();
            gridColumnEditable = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            gridColumnDocumentType = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnDate = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnNumber = new BrarovoGridColumn();
            gridColumnProcessed = new BrarovoGridColumn();
            gridColumnProvider = new BrarovoGridColumn();
            gridColumnSumWithNds = new BrarovoGridColumn();
            gridColumnNdsSum = new BrarovoGridColumn();
            gridColumnSumWithoutNds = new BrarovoGridColumn();
            gridColumnLastExport = new BrarovoGridColumn();
            gridColumnDateCreated = new BrarovoGridColumn();
            gridColumnDateChanged = new BrarovoGridColumn();
            gridComment = new BrarovoGridColumn();
            gridColumnStoreFrom = new BrarovoGridColumn();
            gridColumnStoreTo = new BrarovoGridColumn();
            gridColumnCashRegNumber = new BrarovoGridColumn();
            gridColumnSessionNumber = new BrarovoGridColumn();
            gridColumnDepartments = new BrarovoGridColumn();
            repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            tabPageProtocol = new DevExpress.XtraTab.XtraTabPage();
            historyEdit = new DevExpress.XtraEditors.MemoEdit();
            tabPageSettings = new DevExpress.XtraTab.XtraTabPage();
            labelEncoding = new DevExpress.XtraEditors.LabelControl();
            brarovoComboBoxEncoding = new Brarovo.UI.Common.Controls.ComboBox.BrarovoComboBox();
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            barButtonSetAll = new DevExpress.XtraBars.BarButtonItem();
            barButtonClearAll = new DevExpress.XtraBars.BarButtonItem();
            checkBoxUseBusinessSettingsForTimeSheet = new System.Windows.Forms.CheckBox();
            groupExportFileMask = new System.Windows.Forms.GroupBox();
            tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            textBoxExportFileMask = new System.Windows.Forms.TextBox();
            labelControlResultViewText = new DevExpress.XtraEditors.LabelControl();
            labelControlMaskExample = new DevExpress.XtraEditors.LabelControl();
            textBoxMaskExample = new System.Windows.Forms.TextBox();
            labelControlResultView = new DevExpress.XtraEditors.LabelControl();
            checkBoxUseBusinessSettings = new System.Windows.Forms.CheckBox();
            checkBoxUseFilterOnExport = new System.Windows.Forms.CheckBox();
            buttonClearHistory = new DevExpress.XtraEditors.SimpleButton();
            editExportPath = new DevExpress.XtraEditors.ComboBoxEdit();
            labelExportPath = new DevExpress.XtraEditors.LabelControl();
            buttonUpdate = new Brarovo.Framework.UI.Common.ActiveButton();
            buttonExport = new DevExpress.XtraEditors.SimpleButton();
            excelExportControl = new Brarovo.UI.Common.ExcelExportControl();
            checkEditObras = new DevExpress.XtraEditors.CheckEdit();
            checkEditProcessed = new DevExpress.XtraEditors.CheckEdit();
            storeSelectionControl = new Brarovo.UI.StoreSelectionControl();
            buttonLoadFromCsv = new DevExpress.XtraEditors.SimpleButton();
            popupMenuListDoc = new DevExpress.XtraBars.PopupMenu(components);
            ((System.ComponentModel.ISupportInitialize)(listBoxDocTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xtraTabControlDocs)).BeginInit();
            xtraTabControlDocs.SuspendLayout();
            tabPageDocs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(brarovoDocsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit1)).BeginInit();
            tabPageProtocol.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(historyEdit.Properties)).BeginInit();
            tabPageSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(brarovoComboBoxEncoding.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(barManager1)).BeginInit();
            groupExportFileMask.SuspendLayout();
            tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(editExportPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(checkEditObras.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(checkEditProcessed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(popupMenuListDoc)).BeginInit();
            SuspendLayout();
            // 
            // periodControl
            // 
            periodControl.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("periodControl.Appearance.BackColor")));
            periodControl.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(periodControl, "periodControl");
            periodControl.CurrentPeriodOnly = false;
            periodControl.CustomPeriodsVisible = true;
            periodControl.DateFrom = new System.DateTime(((long)(0)));
            periodControl.DateFromEnabled = true;
            periodControl.DateFromMaxValue = new System.DateTime(2300, 1, 1, 0, 0, 0, 0);
            periodControl.DateFromMinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            periodControl.DateTo = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            periodControl.DateToEnabled = true;
            periodControl.DateToMaxValue = new System.DateTime(2300, 1, 1, 0, 0, 0, 0);
            periodControl.DateToMinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            periodControl.Name = "periodControl";
            periodControl.PeriodLabelVisible = true;
            periodControl.ShowCurrentPeriod = false;
            periodControl.ShowTime = false;
            periodControl.VerticalLayout = false;
            // 
            // listBoxDocTypes
            // 
            resources.ApplyResources(listBoxDocTypes, "listBoxDocTypes");
            listBoxDocTypes.CheckOnClick = true;
            listBoxDocTypes.Cursor = System.Windows.Forms.Cursors.Default;
            listBoxDocTypes.HotTrackItems = true;
            listBoxDocTypes.MultiColumn = true;
            listBoxDocTypes.Name = "listBoxDocTypes";
            listBoxDocTypes.SelectionMode = System.Windows.Forms.SelectionMode.None;
            listBoxDocTypes.MouseUp += listBoxDocTypes_MouseUp;
            // 
            // labelCocumentType
            // 
            resources.ApplyResources(labelCocumentType, "labelCocumentType");
            labelCocumentType.Name = "labelCocumentType";
            // 
            // xtraTabControlDocs
            // 
            resources.ApplyResources(xtraTabControlDocs, "xtraTabControlDocs");
            xtraTabControlDocs.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("xtraTabControlDocs.Appearance.BackColor")));
            xtraTabControlDocs.Appearance.Options.UseBackColor = true;
            xtraTabControlDocs.Name = "xtraTabControlDocs";
            xtraTabControlDocs.SelectedTabPage = tabPageDocs;
            xtraTabControlDocs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            tabPageDocs,
            tabPageProtocol,
            tabPageSettings});
            // 
            // tabPageDocs
            // 
            tabPageDocs.Controls.Add(brarovoDocsGrid);
            tabPageDocs.Name = "tabPageDocs";
            resources.ApplyResources(tabPageDocs, "tabPageDocs");
            // 
            // brarovoDocsGrid
            // 
            brarovoDocsGrid.ColumnsRemovingAvailable = true;
            resources.ApplyResources(brarovoDocsGrid, "brarovoDocsGrid");
            brarovoDocsGrid.MainView = gridView;
            brarovoDocsGrid.MenuItemsFactory = defaultMenuItemsFactory1;
            brarovoDocsGrid.Name = "brarovoDocsGrid";
            brarovoDocsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemTextEdit1,
            repositoryItemCheckEdit1});
            brarovoDocsGrid.RestoreLayout = true;
            brarovoDocsGrid.ShowAddMenuItem = false;
            brarovoDocsGrid.ShowClipboardMenu = false;
            brarovoDocsGrid.ShowContextMenu = true;
            brarovoDocsGrid.ShowDeleteMenuItem = false;
            brarovoDocsGrid.ShowEditMenuItem = false;
            brarovoDocsGrid.UseMultyColumnSortHelper = false;
            brarovoDocsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridView});
            brarovoDocsGrid.RowDoubleClicked += brarovoDocsGrid_RowDoubleClicked;
            brarovoDocsGrid.OnShowContextMenu += brarovoDocsGrid_OnShowContextMenu;
            // 
            // gridView
            // 
            gridView.AllowCopy = false;
            gridView.AllowCut = false;
            gridView.AllowPaste = false;
            gridView.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FocusedCell.BackColor")));
            gridView.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FocusedCell.ForeColor")));
            gridView.Appearance.FocusedCell.Options.UseBackColor = true;
            gridView.Appearance.FocusedCell.Options.UseForeColor = true;
            gridView.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FocusedRow.BackColor")));
            gridView.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FocusedRow.ForeColor")));
            gridView.Appearance.FocusedRow.Options.UseBackColor = true;
            gridView.Appearance.FocusedRow.Options.UseForeColor = true;
            gridView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gridView.Appearance.HeaderPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            gridView.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.HideSelectionRow.BackColor")));
            gridView.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.HideSelectionRow.ForeColor")));
            gridView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            gridView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            gridView.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.HorzLine.BackColor")));
            gridView.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.HorzLine.ForeColor")));
            gridView.Appearance.HorzLine.Options.UseBackColor = true;
            gridView.Appearance.HorzLine.Options.UseForeColor = true;
            gridView.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.OddRow.BackColor")));
            gridView.Appearance.OddRow.Options.UseBackColor = true;
            gridView.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.SelectedRow.BackColor")));
            gridView.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.SelectedRow.ForeColor")));
            gridView.Appearance.SelectedRow.Options.UseBackColor = true;
            gridView.Appearance.SelectedRow.Options.UseForeColor = true;
            gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gridColumnEditable,
            gridColumnDocumentType,
            gridColumnDate,
            gridColumnNumber,
            gridColumnProcessed,
            gridColumnProvider,
            gridColumnSumWithNds,
            gridColumnNdsSum,
            gridColumnSumWithoutNds,
            gridColumnLastExport,
            gridColumnDateCreated,
            gridColumnDateChanged,
            gridComment,
            gridColumnStoreFrom,
            gridColumnStoreTo,
            gridColumnCashRegNumber,
            gridColumnSessionNumber,
            gridColumnDepartments});
            gridView.ExcelExportGridHeader = null;
            gridView.GridControl = brarovoDocsGrid;
            resources.ApplyResources(gridView, "gridView");
            gridView.Name = "gridView";
            gridView.OptionsFilter.AllowColumnMRUFilterList = false;
            gridView.OptionsFilter.AllowFilterEditor = false;
            gridView.OptionsFilter.AllowMRUFilterList = false;
            gridView.OptionsMenu.EnableColumnMenu = false;
            gridView.OptionsMenu.EnableFooterMenu = false;
            gridView.OptionsMenu.EnableGroupPanelMenu = false;
            gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView.OptionsView.ColumnAutoWidth = false;
            gridView.OptionsView.EnableAppearanceOddRow = true;
            gridView.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            gridView.OptionsView.ShowAutoFilterRow = true;
            gridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            gridView.OptionsView.ShowFooter = true;
            gridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gridColumnLastExport, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gridColumnNumber, DevExpress.Data.ColumnSortOrder.Ascending)});
            gridView.ShowGridMenu += gridView_ShowGridMenu;
            gridView.CustomColumnSort += gridView_CustomColumnSort;
            gridView.MouseDown += gridView_MouseDown;
            // 
            // gridColumnEditable
            // 
            resources.ApplyResources(gridColumnEditable, "gridColumnEditable");
            gridColumnEditable.ColumnEdit = repositoryItemCheckEdit1;
            gridColumnEditable.FieldName = "Export";
            gridColumnEditable.Name = "gridColumnEditable";
            gridColumnEditable.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            gridColumnEditable.OptionsColumn.AllowMove = false;
            gridColumnEditable.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            gridColumnEditable.OptionsFilter.AllowFilter = false;
            gridColumnEditable.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridColumnEditable.Summary"))), resources.GetString("gridColumnEditable.Summary1"), resources.GetString("gridColumnEditable.Summary2"), resources.GetString("gridColumnEditable.Summary3"))});
            // 
            // repositoryItemCheckEdit1
            // 
            resources.ApplyResources(repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
            repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            repositoryItemCheckEdit1.EditValueChanged += repositoryItemCheckEdit1_EditValueChanged;
            // 
            // gridColumnDocumentType
            // 
            resources.ApplyResources(gridColumnDocumentType, "gridColumnDocumentType");
            gridColumnDocumentType.FieldName = "DocumentType";
            gridColumnDocumentType.Name = "gridColumnDocumentType";
            gridColumnDocumentType.OptionsColumn.AllowEdit = false;
            gridColumnDocumentType.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            gridColumnDocumentType.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            gridColumnDocumentType.OptionsFilter.AllowFilter = false;
            // 
            // gridColumnDate
            // 
            gridColumnDate.AppearanceCell.Options.UseTextOptions = true;
            gridColumnDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(gridColumnDate, "gridColumnDate");
            gridColumnDate.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm:ss";
            gridColumnDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridColumnDate.FieldName = "Date";
            gridColumnDate.GroupFormat.FormatString = "dd.MM.yyyy HH:mm:ss";
            gridColumnDate.GroupFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridColumnDate.Name = "gridColumnDate";
            gridColumnDate.OptionsColumn.AllowEdit = false;
            gridColumnDate.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            gridColumnDate.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            gridColumnDate.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            gridColumnDate.OptionsFilter.AllowFilter = false;
            // 
            // gridColumnNumber
            // 
            gridColumnNumber.AppearanceCell.Options.UseTextOptions = true;
            gridColumnNumber.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            gridColumnNumber.BoundedDataId = null;
            resources.ApplyResources(gridColumnNumber, "gridColumnNumber");
            gridColumnNumber.FieldName = "Number";
            gridColumnNumber.Name = "gridColumnNumber";
            gridColumnNumber.OptionsColumn.AllowEdit = false;
            gridColumnNumber.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            gridColumnNumber.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            gridColumnNumber.OptionsFilter.AllowFilter = false;
            gridColumnNumber.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // gridColumnProcessed
            // 
            gridColumnProcessed.AppearanceCell.Options.UseTextOptions = true;
            gridColumnProcessed.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumnProcessed.BoundedDataId = null;
            resources.ApplyResources(gridColumnProcessed, "gridColumnProcessed");
            gridColumnProcessed.FieldName = "Processed";
            gridColumnProcessed.Name = "gridColumnProcessed";
            gridColumnProcessed.OptionsColumn.AllowEdit = false;
            gridColumnProcessed.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            gridColumnProcessed.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            gridColumnProcessed.OptionsFilter.AllowFilter = false;
            // 
            // gridColumnProvider
            // 
            gridColumnProvider.BoundedDataId = null;
            resources.ApplyResources(gridColumnProvider, "gridColumnProvider");
            gridColumnProvider.FieldName = "Provider";
            gridColumnProvider.Name = "gridColumnProvider";
            gridColumnProvider.OptionsColumn.AllowEdit = false;
            gridColumnProvider.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            gridColumnProvider.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            gridColumnProvider.OptionsFilter.AllowFilter = false;
            // 
            // gridColumnSumWithNds
            // 
            gridColumnSumWithNds.AppearanceCell.Options.UseTextOptions = true;
            gridColumnSumWithNds.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            gridColumnSumWithNds.BoundedDataId = null;
            resources.ApplyResources(gridColumnSumWithNds, "gridColumnSumWithNds");
            gridColumnSumWithNds.DisplayFormat.FormatString = "n2";
            gridColumnSumWithNds.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumnSumWithNds.FieldName = "SumWithNds";
            gridColumnSumWithNds.Name = "gridColumnSumWithNds";
            gridColumnSumWithNds.OptionsColumn.AllowEdit = false;
            gridColumnSumWithNds.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            gridColumnSumWithNds.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            gridColumnSumWithNds.OptionsFilter.AllowFilter = false;
            gridColumnSumWithNds.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridColumnSumWithNds.Summary"))), resources.GetString("gridColumnSumWithNds.Summary1"), resources.GetString("gridColumnSumWithNds.Summary2"))});
            // 
            // gridColumnNdsSum
            // 
            gridColumnNdsSum.AppearanceCell.Options.UseTextOptions = true;
            gridColumnNdsSum.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            gridColumnNdsSum.BoundedDataId = null;
            resources.ApplyResources(gridColumnNdsSum, "gridColumnNdsSum");
            gridColumnNdsSum.DisplayFormat.FormatString = "n2";
            gridColumnNdsSum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumnNdsSum.FieldName = "NdsSum";
            gridColumnNdsSum.Name = "gridColumnNdsSum";
            gridColumnNdsSum.OptionsColumn.AllowEdit = false;
            gridColumnNdsSum.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            gridColumnNdsSum.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            gridColumnNdsSum.OptionsFilter.AllowFilter = false;
            gridColumnNdsSum.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridColumnNdsSum.Summary"))), resources.GetString("gridColumnNdsSum.Summary1"), resources.GetString("gridColumnNdsSum.Summary2"))});
            // 
            // gridColumnSumWithoutNds
            // 
            gridColumnSumWithoutNds.AppearanceCell.Options.UseTextOptions = true;
            gridColumnSumWithoutNds.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            gridColumnSumWithoutNds.BoundedDataId = null;
            resources.ApplyResources(gridColumnSumWithoutNds, "gridColumnSumWithoutNds");
            gridColumnSumWithoutNds.DisplayFormat.FormatString = "n2";
            gridColumnSumWithoutNds.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumnSumWithoutNds.FieldName = "SumWithoutNds";
            gridColumnSumWithoutNds.Name = "gridColumnSumWithoutNds";
            gridColumnSumWithoutNds.OptionsColumn.AllowEdit = false;
            gridColumnSumWithoutNds.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            gridColumnSumWithoutNds.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            gridColumnSumWithoutNds.OptionsFilter.AllowFilter = false;
            gridColumnSumWithoutNds.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridColumnSumWithoutNds.Summary"))), resources.GetString("gridColumnSumWithoutNds.Summary1"), resources.GetString("gridColumnSumWithoutNds.Summary2"))});
            // 
            // gridColumnLastExport
            // 
            gridColumnLastExport.AppearanceCell.Options.UseTextOptions = true;
            gridColumnLastExport.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumnLastExport.BoundedDataId = null;
            resources.ApplyResources(gridColumnLastExport, "gridColumnLastExport");
            gridColumnLastExport.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm";
            gridColumnLastExport.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridColumnLastExport.FieldName = "LastExport";
            gridColumnLastExport.GroupFormat.FormatString = "dd.MM.yyyy HH:mm";
            gridColumnLastExport.GroupFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridColumnLastExport.Name = "gridColumnLastExport";
            gridColumnLastExport.OptionsColumn.AllowEdit = false;
            gridColumnLastExport.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            gridColumnLastExport.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            gridColumnLastExport.OptionsFilter.AllowFilter = false;
            // 
            // gridColumnDateCreated
            // 
            gridColumnDateCreated.AppearanceCell.Options.UseTextOptions = true;
            gridColumnDateCreated.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumnDateCreated.BoundedDataId = null;
            resources.ApplyResources(gridColumnDateCreated, "gridColumnDateCreated");
            gridColumnDateCreated.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm";
            gridColumnDateCreated.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridColumnDateCreated.FieldName = "DateCreated";
            gridColumnDateCreated.GroupFormat.FormatString = "dd.MM.yyyy HH:mm";
            gridColumnDateCreated.GroupFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridColumnDateCreated.Name = "gridColumnDateCreated";
            gridColumnDateCreated.OptionsColumn.AllowEdit = false;
            gridColumnDateCreated.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            gridColumnDateCreated.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            gridColumnDateCreated.OptionsFilter.AllowFilter = false;
            // 
            // gridColumnDateChanged
            // 
            gridColumnDateChanged.AppearanceCell.Options.UseTextOptions = true;
            gridColumnDateChanged.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumnDateChanged.BoundedDataId = null;
            resources.ApplyResources(gridColumnDateChanged, "gridColumnDateChanged");
            gridColumnDateChanged.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm";
            gridColumnDateChanged.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridColumnDateChanged.FieldName = "DateChanged";
            gridColumnDateChanged.GroupFormat.FormatString = "dd.MM.yyyy HH:mm";
            gridColumnDateChanged.GroupFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridColumnDateChanged.Name = "gridColumnDateChanged";
            gridColumnDateChanged.OptionsColumn.AllowEdit = false;
            gridColumnDateChanged.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            gridColumnDateChanged.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            gridColumnDateChanged.OptionsFilter.AllowFilter = false;
            // 
            // gridComment
            // 
            gridComment.BoundedDataId = null;
            resources.ApplyResources(gridComment, "gridComment");
            gridComment.FieldName = "Comment";
            gridComment.Name = "gridComment";
            gridComment.OptionsColumn.AllowEdit = false;
            gridComment.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            gridComment.OptionsColumn.AllowMove = false;
            gridComment.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            gridComment.OptionsFilter.AllowFilter = false;
            // 
            // gridColumnStoreFrom
            // 
            gridColumnStoreFrom.BoundedDataId = null;
            resources.ApplyResources(gridColumnStoreFrom, "gridColumnStoreFrom");
            gridColumnStoreFrom.FieldName = "StoreFrom";
            gridColumnStoreFrom.Name = "gridColumnStoreFrom";
            gridColumnStoreFrom.OptionsColumn.AllowEdit = false;
            gridColumnStoreFrom.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            gridColumnStoreFrom.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            gridColumnStoreFrom.OptionsFilter.AllowFilter = false;
            // 
            // gridColumnStoreTo
            // 
            gridColumnStoreTo.BoundedDataId = null;
            resources.ApplyResources(gridColumnStoreTo, "gridColumnStoreTo");
            gridColumnStoreTo.FieldName = "StoreTo";
            gridColumnStoreTo.Name = "gridColumnStoreTo";
            gridColumnStoreTo.OptionsColumn.AllowEdit = false;
            gridColumnStoreTo.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            gridColumnStoreTo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            gridColumnStoreTo.OptionsFilter.AllowFilter = false;
            // 
            // gridColumnCashRegNumber
            // 
            gridColumnCashRegNumber.BoundedDataId = null;
            resources.ApplyResources(gridColumnCashRegNumber, "gridColumnCashRegNumber");
            gridColumnCashRegNumber.FieldName = "CashRegNumber";
            gridColumnCashRegNumber.Name = "gridColumnCashRegNumber";
            gridColumnCashRegNumber.OptionsColumn.AllowEdit = false;
            gridColumnCashRegNumber.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            gridColumnCashRegNumber.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            gridColumnCashRegNumber.OptionsFilter.AllowFilter = false;
            // 
            // gridColumnSessionNumber
            // 
            gridColumnSessionNumber.BoundedDataId = null;
            resources.ApplyResources(gridColumnSessionNumber, "gridColumnSessionNumber");
            gridColumnSessionNumber.FieldName = "SessionNumber";
            gridColumnSessionNumber.Name = "gridColumnSessionNumber";
            gridColumnSessionNumber.OptionsColumn.AllowEdit = false;
            gridColumnSessionNumber.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            gridColumnSessionNumber.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            gridColumnSessionNumber.OptionsFilter.AllowFilter = false;
            // 
            // gridColumnDepartments
            // 
            gridColumnDepartments.BoundedDataId = null;
            resources.ApplyResources(gridColumnDepartments, "gridColumnDepartments");
            gridColumnDepartments.FieldName = "Departments";
            gridColumnDepartments.Name = "gridColumnDepartments";
            gridColumnDepartments.OptionsColumn.AllowEdit = false;
            gridColumnDepartments.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            gridColumnDepartments.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            gridColumnDepartments.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemTextEdit1
            // 
            resources.ApplyResources(repositoryItemTextEdit1, "repositoryItemTextEdit1");
            repositoryItemTextEdit1.Mask.EditMask = resources.GetString("repositoryItemTextEdit1.Mask.EditMask");
            repositoryItemTextEdit1.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEdit1.Mask.MaskType")));
            repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // tabPageProtocol
            // 
            tabPageProtocol.Controls.Add(historyEdit);
            tabPageProtocol.Name = "tabPageProtocol";
            resources.ApplyResources(tabPageProtocol, "tabPageProtocol");
            // 
            // historyEdit
            // 
            resources.ApplyResources(historyEdit, "historyEdit");
            historyEdit.Name = "historyEdit";
            historyEdit.Properties.ReadOnly = true;
            // 
            // tabPageSettings
            // 
            tabPageSettings.Controls.Add(labelEncoding);
            tabPageSettings.Controls.Add(brarovoComboBoxEncoding);
            tabPageSettings.Controls.Add(checkBoxUseBusinessSettingsForTimeSheet);
            tabPageSettings.Controls.Add(groupExportFileMask);
            tabPageSettings.Controls.Add(checkBoxUseBusinessSettings);
            tabPageSettings.Controls.Add(checkBoxUseFilterOnExport);
            tabPageSettings.Controls.Add(buttonClearHistory);
            tabPageSettings.Controls.Add(editExportPath);
            tabPageSettings.Controls.Add(labelExportPath);
            tabPageSettings.Name = "tabPageSettings";
            resources.ApplyResources(tabPageSettings, "tabPageSettings");
            // 
            // labelEncoding
            // 
            resources.ApplyResources(labelEncoding, "labelEncoding");
            labelEncoding.Name = "labelEncoding";
            // 
            // brarovoComboBoxEncoding
            // 
            resources.ApplyResources(brarovoComboBoxEncoding, "brarovoComboBoxEncoding");
            brarovoComboBoxEncoding.MenuManager = barManager1;
            brarovoComboBoxEncoding.Name = "brarovoComboBoxEncoding";
            brarovoComboBoxEncoding.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            brarovoComboBoxEncoding.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("brarovoComboBoxEncoding.Properties.Buttons"))))});
            brarovoComboBoxEncoding.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            brarovoComboBoxEncoding.Source = null;
            // 
            // barManager1
            // 
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            barButtonSetAll,
            barButtonClearAll});
            barManager1.MaxItemId = 2;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            resources.ApplyResources(barDockControlTop, "barDockControlTop");
            barDockControlTop.Manager = barManager1;
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(barDockControlBottom, "barDockControlBottom");
            barDockControlBottom.Manager = barManager1;
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(barDockControlLeft, "barDockControlLeft");
            barDockControlLeft.Manager = barManager1;
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            resources.ApplyResources(barDockControlRight, "barDockControlRight");
            barDockControlRight.Manager = barManager1;
            // 
            // barButtonSetAll
            // 
            resources.ApplyResources(barButtonSetAll, "barButtonSetAll");
            barButtonSetAll.Id = 0;
            barButtonSetAll.Name = "barButtonSetAll";
            barButtonSetAll.ItemClick += popupMenuSetAll_ItemClick;
            // 
            // barButtonClearAll
            // 
            resources.ApplyResources(barButtonClearAll, "barButtonClearAll");
            barButtonClearAll.Id = 1;
            barButtonClearAll.Name = "barButtonClearAll";
            barButtonClearAll.ItemClick += popupMenuClearAll_ItemClick;
            // 
            // checkBoxUseBusinessSettingsForTimeSheet
            // 
            resources.ApplyResources(checkBoxUseBusinessSettingsForTimeSheet, "checkBoxUseBusinessSettingsForTimeSheet");
            checkBoxUseBusinessSettingsForTimeSheet.Name = "checkBoxUseBusinessSettingsForTimeSheet";
            checkBoxUseBusinessSettingsForTimeSheet.UseVisualStyleBackColor = true;
            // 
            // groupExportFileMask
            // 
            resources.ApplyResources(groupExportFileMask, "groupExportFileMask");
            groupExportFileMask.Controls.Add(tableLayoutPanel);
            groupExportFileMask.Name = "groupExportFileMask";
            groupExportFileMask.TabStop = false;
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(tableLayoutPanel, "tableLayoutPanel");
            tableLayoutPanel.Controls.Add(textBoxExportFileMask, 0, 0);
            tableLayoutPanel.Controls.Add(labelControlResultViewText, 1, 2);
            tableLayoutPanel.Controls.Add(labelControlMaskExample, 0, 1);
            tableLayoutPanel.Controls.Add(textBoxMaskExample, 0, 2);
            tableLayoutPanel.Controls.Add(labelControlResultView, 1, 1);
            tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // textBoxExportFileMask
            // 
            tableLayoutPanel.SetColumnSpan(textBoxExportFileMask, 2);
            resources.ApplyResources(textBoxExportFileMask, "textBoxExportFileMask");
            textBoxExportFileMask.Name = "textBoxExportFileMask";
            // 
            // labelControlResultViewText
            // 
            resources.ApplyResources(labelControlResultViewText, "labelControlResultViewText");
            labelControlResultViewText.Name = "labelControlResultViewText";
            // 
            // labelControlMaskExample
            // 
            labelControlMaskExample.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlMaskExample.Appearance.Font")));
            labelControlMaskExample.Appearance.Options.UseFont = true;
            resources.ApplyResources(labelControlMaskExample, "labelControlMaskExample");
            labelControlMaskExample.Name = "labelControlMaskExample";
            // 
            // textBoxMaskExample
            // 
            textBoxMaskExample.BackColor = System.Drawing.SystemColors.Window;
            textBoxMaskExample.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(textBoxMaskExample, "textBoxMaskExample");
            textBoxMaskExample.Name = "textBoxMaskExample";
            textBoxMaskExample.ReadOnly = true;
            // 
            // labelControlResultView
            // 
            labelControlResultView.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlResultView.Appearance.Font")));
            labelControlResultView.Appearance.Options.UseFont = true;
            resources.ApplyResources(labelControlResultView, "labelControlResultView");
            labelControlResultView.Name = "labelControlResultView";
            // 
            // checkBoxUseBusinessSettings
            // 
            resources.ApplyResources(checkBoxUseBusinessSettings, "checkBoxUseBusinessSettings");
            checkBoxUseBusinessSettings.Name = "checkBoxUseBusinessSettings";
            checkBoxUseBusinessSettings.UseVisualStyleBackColor = true;
            // 
            // checkBoxUseFilterOnExport
            // 
            resources.ApplyResources(checkBoxUseFilterOnExport, "checkBoxUseFilterOnExport");
            checkBoxUseFilterOnExport.Name = "checkBoxUseFilterOnExport";
            checkBoxUseFilterOnExport.UseVisualStyleBackColor = true;
            checkBoxUseFilterOnExport.CheckedChanged += checkBoxUseFilterOnExport_CheckedChanged;
            // 
            // buttonClearHistory
            // 
            resources.ApplyResources(buttonClearHistory, "buttonClearHistory");
            buttonClearHistory.Name = "buttonClearHistory";
            buttonClearHistory.Click += buttonClearHistory_Click;
            // 
            // editExportPath
            // 
            resources.ApplyResources(editExportPath, "editExportPath");
            editExportPath.Name = "editExportPath";
            editExportPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            editExportPath.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            editExportPath.ButtonPressed += editExportPath_ButtonPressed;
            // 
            // labelExportPath
            // 
            resources.ApplyResources(labelExportPath, "labelExportPath");
            labelExportPath.Name = "labelExportPath";
            // 
            // buttonUpdate
            // 
            resources.ApplyResources(buttonUpdate, "buttonUpdate");
            buttonUpdate.Name = "buttonUpdate";
            buttonUpdate.SubscribedControls = null;
            buttonUpdate.Type = Brarovo.Framework.UI.Common.ActiveButtonType.RefreshButton;
            buttonUpdate.Click += buttonUpdate_Click;
            // 
            // buttonExport
            // 
            resources.ApplyResources(buttonExport, "buttonExport");
            buttonExport.Name = "buttonExport";
            buttonExport.Click += buttonExport_Click;
            // 
            // excelExportControl
            // 
            resources.ApplyResources(excelExportControl, "excelExportControl");
            excelExportControl.Name = "excelExportControl";
            // 
            // checkEditObras
            // 
            resources.ApplyResources(checkEditObras, "checkEditObras");
            checkEditObras.Name = "checkEditObras";
            checkEditObras.Properties.Caption = resources.GetString("checkEditObras.Properties.Caption");
            checkEditObras.CheckedChanged += checkEditObras_CheckedChanged;
            // 
            // checkEditProcessed
            // 
            resources.ApplyResources(checkEditProcessed, "checkEditProcessed");
            checkEditProcessed.Name = "checkEditProcessed";
            checkEditProcessed.Properties.Caption = resources.GetString("checkEditProcessed.Properties.Caption");
            // 
            // storeSelectionControl
            // 
            resources.ApplyResources(storeSelectionControl, "storeSelectionControl");
            storeSelectionControl.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("storeSelectionControl.Appearance.BackColor")));
            storeSelectionControl.Appearance.Options.UseBackColor = true;
            storeSelectionControl.IsNeedSelectAll = false;
            storeSelectionControl.Name = "storeSelectionControl";
            storeSelectionControl.NeedCheckAll = false;
            // 
            // buttonLoadFromCsv
            // 
            resources.ApplyResources(buttonLoadFromCsv, "buttonLoadFromCsv");
            buttonLoadFromCsv.Name = "buttonLoadFromCsv";
            buttonLoadFromCsv.Click += buttonLoadFromCsv_Click;
            // 
            // popupMenuListDoc
            // 
            popupMenuListDoc.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(barButtonSetAll),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonClearAll)});
            popupMenuListDoc.Manager = barManager1;
            popupMenuListDoc.Name = "popupMenuListDoc";
            // 
            // ExportTo1CManager
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(buttonLoadFromCsv);
            Controls.Add(storeSelectionControl);
            Controls.Add(checkEditProcessed);
            Controls.Add(checkEditObras);
            Controls.Add(excelExportControl);
            Controls.Add(buttonExport);
            Controls.Add(buttonUpdate);
            Controls.Add(xtraTabControlDocs);
            Controls.Add(labelCocumentType);
            Controls.Add(listBoxDocTypes);
            Controls.Add(periodControl);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "ExportTo1CManager";
            Leave += ExportTo1CManager_Leave;
            ((System.ComponentModel.ISupportInitialize)(listBoxDocTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xtraTabControlDocs)).EndInit();
            xtraTabControlDocs.ResumeLayout(false);
            tabPageDocs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(brarovoDocsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit1)).EndInit();
            tabPageProtocol.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(historyEdit.Properties)).EndInit();
            tabPageSettings.ResumeLayout(false);
            tabPageSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(brarovoComboBoxEncoding.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(barManager1)).EndInit();
            groupExportFileMask.ResumeLayout(false);
            groupExportFileMask.PerformLayout();
            tableLayoutPanel.ResumeLayout(false);
            tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(editExportPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(checkEditObras.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(checkEditProcessed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(popupMenuListDoc)).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
        #endregion
    }
}
