using System.ComponentModel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.DocumentManager.Properties;
using ExcelExportControl = Brarovo.UI.Common.ExcelExportControl;

namespace Brarovo.UI.Common
{
    partial class AbstractDocumentManager
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should  be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();
                UnsubscribeGridControlEvents();
                UnsubscribeGridViewControlEvents();

                if( gridViewControl != null )
                {
                    gridViewControl.FocusedDataRecordChanged -= gridViewControl_FocusedDataRecordChanged;
                }
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AbstractDocumentManager));
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory factory = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            this.periodControl = new Brarovo.UI.Common.PeriodControl();
            this.comboboxInvoiceType = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imgCollect = new DevExpress.Utils.ImageCollection(this.components);
            this.repositoryItemDateEdit = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gridIncomingDocControl = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridViewControl = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
            this.columnInvoiceType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnDateTo = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnIncomingInvoiceCaption = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnOutgoingInvoiceCaption = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnDocumentSummary = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnProcessed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnAutomatic = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnDeleted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnDateCreated = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnUserCreated = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnDateModified = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnUserModified = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnFacture = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnDueDate = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnPaymentDate = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnIsDeliveryOnTime = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnIsMatchesToTheOrder = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnSum = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnTotalCost = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnName = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnStoreFromAsString = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnStoreToAsString = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnNDSSumm = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnSumWithoutNDS = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnSalesStore = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnSurplusAccount = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnShortageAccount = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnSurplusSumm = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnShortageSumm = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnStoresList = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnEditableDocumentType = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnCashNumber = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnSessionNumber = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnWeightDifference = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnAverageWeight = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnDeviationWeight = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnIncomingInvoiceNumber = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnAmountIn = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnAmountOut = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnAccountToAsString = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnRevenueAccount = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnExpenseAccount = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnDiscountSumm = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnSelfPriceSumm = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnConception = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.textEditConception = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.columnComment = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnPayrollPeriod = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnDepartment = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnPayrollInitialBalance = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnPayrollEarnings = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnPayrollRetained = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnPayrollPayed = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnPayrollFinalBalance = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnInvoiceHasPriceDeviation = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.columnInvoiceHasAmountDifference = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.columnIncomingServiceEmployee = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnServiceDocumentNumber = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnInvoiceHasCostDifference = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.repositoryItemImageComboBoxHasCostDifference = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.columnServiceDocDate = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnServiceFrom = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnServiceCustomerType = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnScheduleName = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.buttonNew = new SimpleButton();
            this.buttonCopy = new SimpleButton();
            this.buttonOpen = new SimpleButton();
            this.checkEditShowAll = new CheckEdit();
            this.buttonRefresh = new ActiveButton();
            this.buttonDelete = new SimpleButton();
            this.checkEditExtended = new CheckEdit();
            this.buttonShowModifications = new SimpleButton();
            this.excelExportControl = new Brarovo.UI.Common.ExcelExportControl();
            this.tableLayoutPanelTopContainer = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutHeaderControls = new System.Windows.Forms.TableLayoutPanel();
            this.buttonActions = new SimpleButton();
            this.buttonOperations = new SimpleButton();
            this.tableLayoutPanelTop2 = new System.Windows.Forms.TableLayoutPanel();
            this.checkEditShowGeneratedSales = new CheckEdit();
            this.checkEditAutoRefresh = new CheckEdit();
            this.barManagerActions = new BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barCheckItemShowAll = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItemRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExcel = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemShowChanges = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuActions = new DevExpress.XtraBars.PopupMenu(this.components);
            this.toolTipDocumentController = new DevExpress.Utils.ToolTipController(this.components);
            this.splitContainer = new DevExpress.XtraEditors.SplitContainerControl();
            this.tableLayoutLegend = new System.Windows.Forms.TableLayoutPanel();
            this.labelLegendProcessed = new LabelControl();
            this.labelLegendNonProcessed = new LabelControl();
            this.labelLegendDeleted = new LabelControl();
            this.labelLegendOutOfTime = new LabelControl();
            this.labelLegendError = new LabelControl();
            this.popupMenuOperations = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.comboboxInvoiceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCollect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridIncomingDocControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditConception)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxHasCostDifference)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExtended.Properties)).BeginInit();
            this.tableLayoutPanelTopContainer.SuspendLayout();
            this.tableLayoutHeaderControls.SuspendLayout();
            this.tableLayoutPanelTop2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowGeneratedSales.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAutoRefresh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerActions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuActions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.SuspendLayout();
            this.tableLayoutLegend.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuOperations)).BeginInit();
            this.SuspendLayout();
            // 
            // periodControl
            // 
            resources.ApplyResources(this.periodControl, "periodControl");
            this.periodControl.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("periodControl.Appearance.BackColor")));
            this.periodControl.Appearance.Options.UseBackColor = true;
            this.periodControl.CurrentPeriodOnly = false;
            this.periodControl.CustomPeriodsVisible = true;
            this.periodControl.DateFrom = new System.DateTime(((long)(0)));
            this.periodControl.DateFromEnabled = true;
            this.periodControl.DateFromMaxValue = new System.DateTime(2300, 1, 1, 0, 0, 0, 0);
            this.periodControl.DateFromMinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.periodControl.DateTo = new System.DateTime(1, 1, 11, 0, 0, 0, 0);
            this.periodControl.DateToEnabled = true;
            this.periodControl.DateToMaxValue = new System.DateTime(2300, 1, 1, 0, 0, 0, 0);
            this.periodControl.DateToMinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.periodControl.Name = "periodControl";
            this.periodControl.PeriodLabelVisible = true;
            this.periodControl.ShowCurrentPeriod = true;
            this.periodControl.ShowTime = false;
            this.periodControl.VerticalLayout = false;
            // 
            // comboboxInvoiceType
            // 
            resources.ApplyResources(this.comboboxInvoiceType, "comboboxInvoiceType");
            this.comboboxInvoiceType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboboxInvoiceType.Buttons")))),
            });
            this.comboboxInvoiceType.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("comboboxInvoiceType.Items"), resources.GetString("comboboxInvoiceType.Items1"), ((int)(resources.GetObject("comboboxInvoiceType.Items2")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("comboboxInvoiceType.Items3"), resources.GetString("comboboxInvoiceType.Items4"), ((int)(resources.GetObject("comboboxInvoiceType.Items5"))))});
            this.comboboxInvoiceType.Name = "comboboxInvoiceType";
            this.comboboxInvoiceType.SmallImages = this.imgCollect;
            // 
            // imgCollect
            // 
            this.imgCollect.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgCollect.ImageStream")));
            // 
            // repositoryItemDateEdit
            // 
            resources.ApplyResources(this.repositoryItemDateEdit, "repositoryItemDateEdit");
            this.repositoryItemDateEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemDateEdit.Buttons"))))});
            this.repositoryItemDateEdit.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit.DisplayFormat.FormatString = "dd.MM.yy HH:mm";
            this.repositoryItemDateEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit.EditFormat.FormatString = "dd.MM.yy HH:mm";
            this.repositoryItemDateEdit.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit.Mask.EditMask = resources.GetString("repositoryItemDateEdit.Mask.EditMask");
            this.repositoryItemDateEdit.Name = "repositoryItemDateEdit";
            // 
            // gridIncomingDocControl
            // 
            this.gridIncomingDocControl.ColumnsRemovingAvailable = false;
            this.gridIncomingDocControl.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.gridIncomingDocControl, "gridIncomingDocControl");
            this.gridIncomingDocControl.MainView = this.gridViewControl;
            this.gridIncomingDocControl.MenuItemsFactory = factory;
            this.gridIncomingDocControl.Name = "gridIncomingDocControl";
            this.gridIncomingDocControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.textEditConception,
            this.repositoryItemImageComboBox1,
            this.repositoryItemImageComboBox2,
            this.repositoryItemImageComboBoxHasCostDifference});
            this.gridIncomingDocControl.RestoreLayout = true;
            this.gridIncomingDocControl.ShowAddMenuItem = false;
            this.gridIncomingDocControl.ShowClipboardMenu = false;
            this.gridIncomingDocControl.ShowContextMenu = true;
            this.gridIncomingDocControl.ShowDeleteMenuItem = false;
            this.gridIncomingDocControl.ShowEditMenuItem = false;
            this.gridIncomingDocControl.UseMultyColumnSortHelper = false;
            this.gridIncomingDocControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewControl});
            this.gridIncomingDocControl.RowDoubleClicked += gridIncomingDocControl_RowDoubleClicked;
            // 
            // gridViewControl
            // 
            this.gridViewControl.AllowCopy = true;
            this.gridViewControl.AllowCut = true;
            this.gridViewControl.AllowPaste = true;
            this.gridViewControl.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewControl.Appearance.FocusedCell.BackColor")));
            this.gridViewControl.Appearance.FocusedCell.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridViewControl.Appearance.FocusedCell.BackColor2")));
            this.gridViewControl.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewControl.Appearance.FocusedCell.ForeColor")));
            this.gridViewControl.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewControl.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewControl.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewControl.Appearance.FocusedRow.BackColor")));
            this.gridViewControl.Appearance.FocusedRow.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridViewControl.Appearance.FocusedRow.BackColor2")));
            this.gridViewControl.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewControl.Appearance.FocusedRow.ForeColor")));
            this.gridViewControl.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewControl.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewControl.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewControl.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridViewControl.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewControl.Appearance.HideSelectionRow.BackColor")));
            this.gridViewControl.Appearance.HideSelectionRow.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridViewControl.Appearance.HideSelectionRow.BackColor2")));
            this.gridViewControl.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewControl.Appearance.HideSelectionRow.ForeColor")));
            this.gridViewControl.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewControl.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewControl.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewControl.Appearance.HorzLine.BackColor")));
            this.gridViewControl.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewControl.Appearance.HorzLine.ForeColor")));
            this.gridViewControl.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewControl.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridViewControl.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewControl.Appearance.OddRow.BackColor")));
            this.gridViewControl.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewControl.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewControl.Appearance.SelectedRow.BackColor")));
            this.gridViewControl.Appearance.SelectedRow.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridViewControl.Appearance.SelectedRow.BackColor2")));
            this.gridViewControl.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewControl.Appearance.SelectedRow.ForeColor")));
            this.gridViewControl.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewControl.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewControl.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columnInvoiceType,
            this.columnDate,
            this.columnDateTo,
            this.columnNumber,
            this.columnIncomingInvoiceCaption,
            this.columnOutgoingInvoiceCaption,
            this.columnDocumentSummary,
            this.columnProcessed,
            this.columnAutomatic,
            this.columnDeleted,
            this.columnDateCreated,
            this.columnUserCreated,
            this.columnDateModified,
            this.columnUserModified,
            this.columnFacture,
            this.columnDueDate,
            this.columnPaymentDate,
            this.columnIsDeliveryOnTime,
            this.columnIsMatchesToTheOrder,
            this.columnType,
            this.columnSum,
            this.columnTotalCost,
            this.columnName,
            this.columnStoreFromAsString,
            this.columnStoreToAsString,
            this.columnNDSSumm,
            this.columnSumWithoutNDS,
            this.columnSalesStore,
            this.columnSurplusAccount,
            this.columnShortageAccount,
            this.columnSurplusSumm,
            this.columnShortageSumm,
            this.columnStoresList,
            this.columnEditableDocumentType,
            this.columnCashNumber,
            this.columnSessionNumber,
            this.columnWeightDifference,
            this.columnAverageWeight,
            this.columnDeviationWeight,
            this.columnIncomingInvoiceNumber,
            this.columnAmountIn,
            this.columnAmountOut,
            this.columnAccountToAsString,
            this.columnRevenueAccount,
            this.columnExpenseAccount,
            this.columnDiscountSumm,
            this.columnSelfPriceSumm,
            this.columnConception,
            this.columnComment,
            this.columnPayrollPeriod,
            this.columnDepartment,
            this.columnPayrollInitialBalance,
            this.columnPayrollEarnings,
            this.columnPayrollRetained,
            this.columnPayrollPayed,
            this.columnPayrollFinalBalance,
            this.columnInvoiceHasPriceDeviation,
            this.columnInvoiceHasAmountDifference,
            this.columnInvoiceHasCostDifference,
            this.columnIncomingServiceEmployee,
            this.columnServiceDocumentNumber,
            this.columnServiceDocDate,
            this.columnServiceFrom,
            this.columnServiceCustomerType,
            this.columnScheduleName});
            this.gridViewControl.CustomizationFormBounds = new System.Drawing.Rectangle(816, 395, 208, 168);
            this.gridViewControl.GridControl = this.gridIncomingDocControl;
            resources.ApplyResources(this.gridViewControl, "gridViewControl");
            this.gridViewControl.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridViewControl.GroupSummary"))), resources.GetString("gridViewControl.GroupSummary1"), this.columnNumber, resources.GetString("gridViewControl.GroupSummary2")),
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridViewControl.GroupSummary3"))), resources.GetString("gridViewControl.GroupSummary4"), this.columnSum, resources.GetString("gridViewControl.GroupSummary5")),
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridViewControl.GroupSummary6"))), resources.GetString("gridViewControl.GroupSummary7"), this.columnNDSSumm, resources.GetString("gridViewControl.GroupSummary8")),
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridViewControl.GroupSummary9"))), resources.GetString("gridViewControl.GroupSummary10"), this.columnSumWithoutNDS, resources.GetString("gridViewControl.GroupSummary11")),
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridViewControl.GroupSummary12"))), resources.GetString("gridViewControl.GroupSummary13"), this.columnDiscountSumm, resources.GetString("gridViewControl.GroupSummary14")),
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridViewControl.GroupSummary15"))), resources.GetString("gridViewControl.GroupSummary16"), this.columnSelfPriceSumm, resources.GetString("gridViewControl.GroupSummary17")),
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridViewControl.GroupSummary18"))), resources.GetString("gridViewControl.GroupSummary19"), this.columnSurplusSumm, resources.GetString("gridViewControl.GroupSummary20")),
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridViewControl.GroupSummary21"))), resources.GetString("gridViewControl.GroupSummary22"), this.columnShortageSumm, resources.GetString("gridViewControl.GroupSummary23")),
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridViewControl.GroupSummary24"))), resources.GetString("gridViewControl.GroupSummary25"), this.columnWeightDifference, resources.GetString("gridViewControl.GroupSummary26")),
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridViewControl.GroupSummary27"))), resources.GetString("gridViewControl.GroupSummary28"), this.columnTotalCost, resources.GetString("gridViewControl.GroupSummary29")),
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridViewControl.GroupSummary30"))), resources.GetString("gridViewControl.GroupSummary31"), this.columnAverageWeight, resources.GetString("gridViewControl.GroupSummary32")),
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridViewControl.GroupSummary33"))), resources.GetString("gridViewControl.GroupSummary34"), this.columnDeviationWeight, resources.GetString("gridViewControl.GroupSummary35"))});
            this.gridViewControl.Images = this.imgCollect;
            this.gridViewControl.Name = "gridViewControl";
            this.gridViewControl.OptionsBehavior.KeepFocusedRowOnUpdate = false;
            this.gridViewControl.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewControl.OptionsFind.AlwaysVisible = true;
            this.gridViewControl.OptionsFind.FindDelay = 100;
            this.gridViewControl.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.gridViewControl.OptionsFind.ShowCloseButton = false;
            this.gridViewControl.OptionsFind.ShowFindButton = false;
            this.gridViewControl.OptionsMenu.EnableColumnMenu = false;
            this.gridViewControl.OptionsMenu.EnableFooterMenu = false;
            this.gridViewControl.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewControl.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewControl.OptionsSelection.MultiSelect = true;
            this.gridViewControl.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewControl.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridViewControl.OptionsView.ShowAutoFilterRow = true;
            this.gridViewControl.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewControl.OptionsView.ShowFooter = true;
            this.gridViewControl.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.columnDate, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gridViewControl.FocusedDataRecordChanged += gridViewControl_FocusedDataRecordChanged;
            this.gridViewControl.RowCellStyle += gridViewIncomingDocControl_SetRowCellStyle;
            this.gridViewControl.ShowGridMenu += gridViewIncomingDocControl_ShowGridMenu;
            this.gridViewControl.CustomSummaryCalculate += gridViewControl_CustomSummaryCalculate;
            this.gridViewControl.SelectionChanged += gridViewControl_SelectionChanged;
            this.gridViewControl.CustomColumnSort += gridViewIncomingDocControl_CustomColumnSort;
            this.gridViewControl.CustomUnboundColumnData += gridViewControl_CustomUnboundColumnData;
            this.gridViewControl.CustomRowFilter += gridViewControl_CustomRowFilter;
            // 
            // columnInvoiceType
            // 
            this.columnInvoiceType.AppearanceHeader.Options.UseTextOptions = true;
            this.columnInvoiceType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.columnInvoiceType, "columnInvoiceType");
            this.columnInvoiceType.ColumnEdit = this.comboboxInvoiceType;
            this.columnInvoiceType.FieldName = "InvoiceType";
            this.columnInvoiceType.Name = "columnInvoiceType";
            this.columnInvoiceType.OptionsColumn.AllowEdit = false;
            this.columnInvoiceType.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // columnDate
            // 
            this.columnDate.AppearanceCell.Options.UseTextOptions = true;
            this.columnDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnDate.AppearanceHeader.Options.UseTextOptions = true;
            this.columnDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.columnDate, "columnDate");
            this.columnDate.DisplayFormat.FormatString = "g";
            this.columnDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.columnDate.FieldName = "Date";
            this.columnDate.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.columnDate.GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.DisplayText;
            this.columnDate.Name = "columnDate";
            this.columnDate.OptionsColumn.AllowEdit = false;
            this.columnDate.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            // 
            // columnDateTo
            // 
            this.columnDateTo.AppearanceCell.Options.UseTextOptions = true;
            this.columnDateTo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnDateTo.BoundedDataId = null;
            resources.ApplyResources(this.columnDateTo, "columnDateTo");
            this.columnDateTo.DisplayFormat.FormatString = "d";
            this.columnDateTo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.columnDateTo.FieldName = "DateToValue";
            this.columnDateTo.Name = "columnDateTo";
            this.columnDateTo.OptionsColumn.AllowEdit = false;
            this.columnDateTo.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // columnNumber
            // 
            this.columnNumber.AppearanceCell.Options.UseTextOptions = true;
            this.columnNumber.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.columnNumber.AppearanceHeader.Options.UseTextOptions = true;
            this.columnNumber.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.columnNumber, "columnNumber");
            this.columnNumber.DisplayFormat.FormatString = "n0";
            this.columnNumber.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnNumber.FieldName = "Number";
            this.columnNumber.Name = "columnNumber";
            this.columnNumber.OptionsColumn.AllowEdit = false;
            this.columnNumber.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.columnNumber.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnNumber.Summary"))), resources.GetString("columnNumber.Summary1"), resources.GetString("columnNumber.Summary2"))});
            // 
            // columnIncomingInvoiceCaption
            // 
            this.columnIncomingInvoiceCaption.BoundedDataId = null;
            resources.ApplyResources(this.columnIncomingInvoiceCaption, "columnIncomingInvoiceCaption");
            this.columnIncomingInvoiceCaption.FieldName = "IncomingInvoiceCaptionString";
            this.columnIncomingInvoiceCaption.Name = "columnIncomingInvoiceCaption";
            this.columnIncomingInvoiceCaption.OptionsColumn.AllowEdit = false;
            this.columnIncomingInvoiceCaption.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.columnIncomingInvoiceCaption.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // columnOutgoingInvoiceCaption
            // 
            this.columnOutgoingInvoiceCaption.BoundedDataId = null;
            resources.ApplyResources(this.columnOutgoingInvoiceCaption, "columnOutgoingInvoiceCaption");
            this.columnOutgoingInvoiceCaption.FieldName = "OutgoingInvoiceCaptionString";
            this.columnOutgoingInvoiceCaption.Name = "columnOutgoingInvoiceCaption";
            this.columnOutgoingInvoiceCaption.OptionsColumn.AllowEdit = false;
            this.columnOutgoingInvoiceCaption.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // columnDocumentSummary
            // 
            this.columnDocumentSummary.AppearanceHeader.Options.UseTextOptions = true;
            this.columnDocumentSummary.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.columnDocumentSummary, "columnDocumentSummary");
            this.columnDocumentSummary.FieldName = "DocumentSummary";
            this.columnDocumentSummary.Name = "columnDocumentSummary";
            this.columnDocumentSummary.OptionsColumn.AllowEdit = false;
            this.columnDocumentSummary.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // columnProcessed
            // 
            this.columnProcessed.AppearanceCell.Options.UseTextOptions = true;
            this.columnProcessed.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnProcessed.AppearanceHeader.Options.UseTextOptions = true;
            this.columnProcessed.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.columnProcessed, "columnProcessed");
            this.columnProcessed.FieldName = "Processed";
            this.columnProcessed.Name = "columnProcessed";
            this.columnProcessed.OptionsColumn.AllowEdit = false;
            // 
            // columnAutomatic
            // 
            this.columnAutomatic.AppearanceCell.Options.UseTextOptions = true;
            this.columnAutomatic.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnAutomatic.AppearanceHeader.Options.UseTextOptions = true;
            this.columnAutomatic.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.columnAutomatic.BoundedDataId = null;
            resources.ApplyResources(this.columnAutomatic, "columnAutomatic");
            this.columnAutomatic.FieldName = "IsAutomatic";
            this.columnAutomatic.Name = "columnAutomatic";
            this.columnAutomatic.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // columnDeleted
            // 
            this.columnDeleted.AppearanceCell.Options.UseTextOptions = true;
            this.columnDeleted.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnDeleted.AppearanceHeader.Options.UseTextOptions = true;
            this.columnDeleted.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.columnDeleted, "columnDeleted");
            this.columnDeleted.FieldName = "Deleted";
            this.columnDeleted.Name = "columnDeleted";
            this.columnDeleted.OptionsColumn.AllowEdit = false;
            this.columnDeleted.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.columnDeleted.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // columnDateCreated
            // 
            this.columnDateCreated.AppearanceHeader.Options.UseTextOptions = true;
            this.columnDateCreated.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.columnDateCreated, "columnDateCreated");
            this.columnDateCreated.DisplayFormat.FormatString = "g";
            this.columnDateCreated.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.columnDateCreated.FieldName = "DateCreated";
            this.columnDateCreated.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.columnDateCreated.Name = "columnDateCreated";
            this.columnDateCreated.OptionsColumn.AllowEdit = false;
            this.columnDateCreated.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.columnDateCreated.OptionsColumn.ShowInCustomizationForm = false;
            this.columnDateCreated.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.columnDateCreated.Tag = "extended";
            // 
            // columnUserCreated
            // 
            this.columnUserCreated.AppearanceHeader.Options.UseTextOptions = true;
            this.columnUserCreated.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.columnUserCreated, "columnUserCreated");
            this.columnUserCreated.FieldName = "UserCreated";
            this.columnUserCreated.Name = "columnUserCreated";
            this.columnUserCreated.OptionsColumn.AllowEdit = false;
            this.columnUserCreated.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.columnUserCreated.OptionsColumn.ShowInCustomizationForm = false;
            this.columnUserCreated.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.columnUserCreated.Tag = "extended";
            // 
            // columnDateModified
            // 
            this.columnDateModified.AppearanceHeader.Options.UseTextOptions = true;
            this.columnDateModified.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.columnDateModified, "columnDateModified");
            this.columnDateModified.DisplayFormat.FormatString = "g";
            this.columnDateModified.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.columnDateModified.FieldName = "DateModified";
            this.columnDateModified.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.columnDateModified.Name = "columnDateModified";
            this.columnDateModified.OptionsColumn.AllowEdit = false;
            this.columnDateModified.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.columnDateModified.OptionsColumn.ShowInCustomizationForm = false;
            this.columnDateModified.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.columnDateModified.Tag = "extended";
            // 
            // columnUserModified
            // 
            this.columnUserModified.AppearanceHeader.Options.UseTextOptions = true;
            this.columnUserModified.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.columnUserModified, "columnUserModified");
            this.columnUserModified.FieldName = "UserModified";
            this.columnUserModified.Name = "columnUserModified";
            this.columnUserModified.OptionsColumn.AllowEdit = false;
            this.columnUserModified.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.columnUserModified.OptionsColumn.ShowInCustomizationForm = false;
            this.columnUserModified.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.columnUserModified.Tag = "extended";
            // 
            // columnFacture
            // 
            this.columnFacture.BoundedDataId = null;
            resources.ApplyResources(this.columnFacture, "columnFacture");
            this.columnFacture.FieldName = "InvoicesAsString";
            this.columnFacture.Name = "columnFacture";
            this.columnFacture.OptionsColumn.AllowEdit = false;
            // 
            // columnDueDate
            // 
            this.columnDueDate.BoundedDataId = null;
            resources.ApplyResources(this.columnDueDate, "columnDueDate");
            this.columnDueDate.FieldName = "DueDateString";
            this.columnDueDate.Name = "columnDueDate";
            this.columnDueDate.OptionsColumn.AllowEdit = false;
            // 
            // columnPaymentDate
            // 
            this.columnPaymentDate.BoundedDataId = null;
            resources.ApplyResources(this.columnPaymentDate, "columnPaymentDate");
            this.columnPaymentDate.FieldName = "PaymentDateString";
            this.columnPaymentDate.Name = "columnPaymentDate";
            this.columnPaymentDate.OptionsColumn.AllowEdit = false;
            this.columnPaymentDate.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // columnIsDeliveryOnTime
            // 
            this.columnIsDeliveryOnTime.BoundedDataId = null;
            resources.ApplyResources(this.columnIsDeliveryOnTime, "columnIsDeliveryOnTime");
            this.columnIsDeliveryOnTime.FieldName = "IsDeliveryOnTimeString";
            this.columnIsDeliveryOnTime.Name = "columnIsDeliveryOnTime";
            this.columnIsDeliveryOnTime.OptionsColumn.AllowEdit = false;
            this.columnIsDeliveryOnTime.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // columnIsMatchesToTheOrder
            // 
            this.columnIsMatchesToTheOrder.BoundedDataId = null;
            resources.ApplyResources(this.columnIsMatchesToTheOrder, "columnIsMatchesToTheOrder");
            this.columnIsMatchesToTheOrder.FieldName = "IsMatchesToTheOrderString";
            this.columnIsMatchesToTheOrder.Name = "columnIsMatchesToTheOrder";
            this.columnIsMatchesToTheOrder.OptionsColumn.AllowEdit = false;
            this.columnIsMatchesToTheOrder.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // columnType
            // 
            this.columnType.AppearanceHeader.Options.UseTextOptions = true;
            this.columnType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.columnType, "columnType");
            this.columnType.FieldName = "Type";
            this.columnType.Name = "columnType";
            this.columnType.OptionsColumn.AllowEdit = false;
            this.columnType.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // columnSum
            // 
            this.columnSum.AppearanceHeader.Options.UseTextOptions = true;
            this.columnSum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.columnSum.BoundedDataId = null;
            resources.ApplyResources(this.columnSum, "columnSum");
            this.columnSum.DisplayFormat.FormatString = "n2";
            this.columnSum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnSum.FieldName = "SumToShow";
            this.columnSum.Name = "columnSum";
            this.columnSum.OptionsColumn.AllowEdit = false;
            this.columnSum.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnSum.Summary"))), resources.GetString("columnSum.Summary1"), resources.GetString("columnSum.Summary2"))});
            // 
            // columnTotalCost
            // 
            this.columnTotalCost.AppearanceCell.Options.UseTextOptions = true;
            this.columnTotalCost.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.columnTotalCost.BoundedDataId = null;
            resources.ApplyResources(this.columnTotalCost, "columnTotalCost");
            this.columnTotalCost.DisplayFormat.FormatString = "n2";
            this.columnTotalCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnTotalCost.FieldName = "TotalCostData";
            this.columnTotalCost.Name = "columnTotalCost";
            this.columnTotalCost.OptionsColumn.AllowEdit = false;
            this.columnTotalCost.OptionsColumn.ShowInCustomizationForm = false;
            this.columnTotalCost.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnTotalCost.Summary"))), resources.GetString("columnTotalCost.Summary1"), resources.GetString("columnTotalCost.Summary2"))});
            // 
            // columnName
            // 
            this.columnName.AppearanceHeader.Options.UseTextOptions = true;
            this.columnName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.columnName.BoundedDataId = null;
            resources.ApplyResources(this.columnName, "columnName");
            this.columnName.FieldName = "Name";
            this.columnName.Name = "columnName";
            this.columnName.OptionsColumn.AllowEdit = false;
            this.columnName.OptionsColumn.ShowInCustomizationForm = false;
            this.columnName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // columnStoreFromAsString
            // 
            this.columnStoreFromAsString.AppearanceHeader.Options.UseTextOptions = true;
            this.columnStoreFromAsString.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.columnStoreFromAsString.BoundedDataId = null;
            resources.ApplyResources(this.columnStoreFromAsString, "columnStoreFromAsString");
            this.columnStoreFromAsString.FieldName = "StoreFromAsString";
            this.columnStoreFromAsString.Name = "columnStoreFromAsString";
            this.columnStoreFromAsString.OptionsColumn.AllowEdit = false;
            this.columnStoreFromAsString.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.columnStoreFromAsString.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            // 
            // columnStoreToAsString
            // 
            this.columnStoreToAsString.AppearanceHeader.Options.UseTextOptions = true;
            this.columnStoreToAsString.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.columnStoreToAsString.BoundedDataId = null;
            resources.ApplyResources(this.columnStoreToAsString, "columnStoreToAsString");
            this.columnStoreToAsString.FieldName = "StoreToAsString";
            this.columnStoreToAsString.Name = "columnStoreToAsString";
            this.columnStoreToAsString.OptionsColumn.AllowEdit = false;
            this.columnStoreToAsString.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.columnStoreToAsString.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            // 
            // columnNDSSumm
            // 
            this.columnNDSSumm.AppearanceCell.Options.UseTextOptions = true;
            this.columnNDSSumm.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.columnNDSSumm.AppearanceHeader.Options.UseTextOptions = true;
            this.columnNDSSumm.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.columnNDSSumm.BoundedDataId = null;
            resources.ApplyResources(this.columnNDSSumm, "columnNDSSumm");
            this.columnNDSSumm.DisplayFormat.FormatString = "n2";
            this.columnNDSSumm.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnNDSSumm.FieldName = "NDSSum";
            this.columnNDSSumm.Name = "columnNDSSumm";
            this.columnNDSSumm.OptionsColumn.AllowEdit = false;
            this.columnNDSSumm.OptionsColumn.ShowInCustomizationForm = false;
            this.columnNDSSumm.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnNDSSumm.Summary"))), resources.GetString("columnNDSSumm.Summary1"), resources.GetString("columnNDSSumm.Summary2"))});
            // 
            // columnSumWithoutNDS
            // 
            this.columnSumWithoutNDS.AppearanceCell.Options.UseTextOptions = true;
            this.columnSumWithoutNDS.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.columnSumWithoutNDS.AppearanceHeader.Options.UseTextOptions = true;
            this.columnSumWithoutNDS.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.columnSumWithoutNDS.BoundedDataId = null;
            resources.ApplyResources(this.columnSumWithoutNDS, "columnSumWithoutNDS");
            this.columnSumWithoutNDS.DisplayFormat.FormatString = "n2";
            this.columnSumWithoutNDS.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnSumWithoutNDS.FieldName = "SumWithoutNdsToShow";
            this.columnSumWithoutNDS.Name = "columnSumWithoutNDS";
            this.columnSumWithoutNDS.OptionsColumn.AllowEdit = false;
            this.columnSumWithoutNDS.OptionsColumn.ShowInCustomizationForm = false;
            this.columnSumWithoutNDS.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnSumWithoutNDS.Summary"))), resources.GetString("columnSumWithoutNDS.Summary1"), resources.GetString("columnSumWithoutNDS.Summary2"))});
            // 
            // columnSalesStore
            // 
            this.columnSalesStore.AppearanceHeader.Options.UseTextOptions = true;
            this.columnSalesStore.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.columnSalesStore.BoundedDataId = null;
            resources.ApplyResources(this.columnSalesStore, "columnSalesStore");
            this.columnSalesStore.FieldName = "SalesStore";
            this.columnSalesStore.Name = "columnSalesStore";
            this.columnSalesStore.OptionsColumn.AllowEdit = false;
            this.columnSalesStore.OptionsColumn.ShowInCustomizationForm = false;
            this.columnSalesStore.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // columnSurplusAccount
            // 
            this.columnSurplusAccount.AppearanceHeader.Options.UseTextOptions = true;
            this.columnSurplusAccount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.columnSurplusAccount.BoundedDataId = null;
            resources.ApplyResources(this.columnSurplusAccount, "columnSurplusAccount");
            this.columnSurplusAccount.FieldName = "AccountSurplusData";
            this.columnSurplusAccount.Name = "columnSurplusAccount";
            this.columnSurplusAccount.OptionsColumn.AllowEdit = false;
            this.columnSurplusAccount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.columnSurplusAccount.OptionsColumn.ShowInCustomizationForm = false;
            this.columnSurplusAccount.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.columnSurplusAccount.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            // 
            // columnShortageAccount
            // 
            this.columnShortageAccount.AppearanceHeader.Options.UseTextOptions = true;
            this.columnShortageAccount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.columnShortageAccount.BoundedDataId = null;
            resources.ApplyResources(this.columnShortageAccount, "columnShortageAccount");
            this.columnShortageAccount.FieldName = "AccountShortageData";
            this.columnShortageAccount.Name = "columnShortageAccount";
            this.columnShortageAccount.OptionsColumn.AllowEdit = false;
            this.columnShortageAccount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.columnShortageAccount.OptionsColumn.ShowInCustomizationForm = false;
            this.columnShortageAccount.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.columnShortageAccount.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            // 
            // columnSurplusSumm
            // 
            this.columnSurplusSumm.AppearanceHeader.Options.UseTextOptions = true;
            this.columnSurplusSumm.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.columnSurplusSumm.BoundedDataId = null;
            resources.ApplyResources(this.columnSurplusSumm, "columnSurplusSumm");
            this.columnSurplusSumm.DisplayFormat.FormatString = "n2";
            this.columnSurplusSumm.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnSurplusSumm.FieldName = "SurplusSummData";
            this.columnSurplusSumm.Name = "columnSurplusSumm";
            this.columnSurplusSumm.OptionsColumn.AllowEdit = false;
            this.columnSurplusSumm.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.columnSurplusSumm.OptionsColumn.ShowInCustomizationForm = false;
            this.columnSurplusSumm.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnSurplusSumm.Summary"))), resources.GetString("columnSurplusSumm.Summary1"), resources.GetString("columnSurplusSumm.Summary2"))});
            // 
            // columnShortageSumm
            // 
            this.columnShortageSumm.AppearanceHeader.Options.UseTextOptions = true;
            this.columnShortageSumm.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.columnShortageSumm.BoundedDataId = null;
            resources.ApplyResources(this.columnShortageSumm, "columnShortageSumm");
            this.columnShortageSumm.DisplayFormat.FormatString = "n2";
            this.columnShortageSumm.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnShortageSumm.FieldName = "ShortageSummData";
            this.columnShortageSumm.Name = "columnShortageSumm";
            this.columnShortageSumm.OptionsColumn.AllowEdit = false;
            this.columnShortageSumm.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.columnShortageSumm.OptionsColumn.ShowInCustomizationForm = false;
            this.columnShortageSumm.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnShortageSumm.Summary"))), resources.GetString("columnShortageSumm.Summary1"), resources.GetString("columnShortageSumm.Summary2"))});
            // 
            // columnStoresList
            // 
            this.columnStoresList.AppearanceHeader.Options.UseTextOptions = true;
            this.columnStoresList.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.columnStoresList.BoundedDataId = null;
            resources.ApplyResources(this.columnStoresList, "columnStoresList");
            this.columnStoresList.FieldName = "StoreInfoField";
            this.columnStoresList.Name = "columnStoresList";
            this.columnStoresList.OptionsColumn.AllowEdit = false;
            this.columnStoresList.OptionsColumn.ShowInCustomizationForm = false;
            this.columnStoresList.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // columnEditableDocumentType
            // 
            this.columnEditableDocumentType.AppearanceHeader.Options.UseTextOptions = true;
            this.columnEditableDocumentType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.columnEditableDocumentType.BoundedDataId = null;
            resources.ApplyResources(this.columnEditableDocumentType, "columnEditableDocumentType");
            this.columnEditableDocumentType.FieldName = "EditableDocumentType";
            this.columnEditableDocumentType.Name = "columnEditableDocumentType";
            this.columnEditableDocumentType.OptionsColumn.AllowEdit = false;
            this.columnEditableDocumentType.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // columnCashNumber
            // 
            this.columnCashNumber.AppearanceHeader.Options.UseTextOptions = true;
            this.columnCashNumber.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.columnCashNumber.BoundedDataId = null;
            resources.ApplyResources(this.columnCashNumber, "columnCashNumber");
            this.columnCashNumber.FieldName = "CashDisplayNumber";
            this.columnCashNumber.Name = "columnCashNumber";
            this.columnCashNumber.OptionsColumn.AllowEdit = false;
            this.columnCashNumber.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.columnCashNumber.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // columnSessionNumber
            // 
            this.columnSessionNumber.AppearanceHeader.Options.UseTextOptions = true;
            this.columnSessionNumber.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.columnSessionNumber.BoundedDataId = null;
            resources.ApplyResources(this.columnSessionNumber, "columnSessionNumber");
            this.columnSessionNumber.FieldName = "SessionDisplayNumber";
            this.columnSessionNumber.Name = "columnSessionNumber";
            this.columnSessionNumber.OptionsColumn.AllowEdit = false;
            this.columnSessionNumber.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.columnSessionNumber.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // columnWeightDifference
            // 
            this.columnWeightDifference.AppearanceHeader.Options.UseTextOptions = true;
            this.columnWeightDifference.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.columnWeightDifference.BoundedDataId = null;
            resources.ApplyResources(this.columnWeightDifference, "columnWeightDifference");
            this.columnWeightDifference.DisplayFormat.FormatString = "n3";
            this.columnWeightDifference.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnWeightDifference.FieldName = "WeightDifferenceToShow";
            this.columnWeightDifference.Name = "columnWeightDifference";
            this.columnWeightDifference.OptionsColumn.AllowEdit = false;
            this.columnWeightDifference.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.columnWeightDifference.OptionsColumn.ShowInCustomizationForm = false;
            this.columnWeightDifference.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnWeightDifference.Summary"))), resources.GetString("columnWeightDifference.Summary1"), resources.GetString("columnWeightDifference.Summary2"))});
            // 
            // columnAverageWeight
            // 
            this.columnAverageWeight.AppearanceHeader.Options.UseTextOptions = true;
            this.columnAverageWeight.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.columnAverageWeight.BoundedDataId = null;
            resources.ApplyResources(this.columnAverageWeight, "columnAverageWeight");
            this.columnAverageWeight.DisplayFormat.FormatString = "n3";
            this.columnAverageWeight.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnAverageWeight.FieldName = "AverageWeightToShow";
            this.columnAverageWeight.Name = "columnAverageWeight";
            this.columnAverageWeight.OptionsColumn.AllowEdit = false;
            this.columnAverageWeight.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.columnAverageWeight.OptionsColumn.ShowInCustomizationForm = false;
            this.columnAverageWeight.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnAverageWeight.Summary"))), resources.GetString("columnAverageWeight.Summary1"), resources.GetString("columnAverageWeight.Summary2"))});
            // 
            // columnDeviationWeight
            // 
            this.columnDeviationWeight.AppearanceHeader.Options.UseTextOptions = true;
            this.columnDeviationWeight.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.columnDeviationWeight.BoundedDataId = null;
            resources.ApplyResources(this.columnDeviationWeight, "columnDeviationWeight");
            this.columnDeviationWeight.DisplayFormat.FormatString = "n3";
            this.columnDeviationWeight.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnDeviationWeight.FieldName = "DeviationWeightToShow";
            this.columnDeviationWeight.Name = "columnDeviationWeight";
            this.columnDeviationWeight.OptionsColumn.AllowEdit = false;
            this.columnDeviationWeight.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.columnDeviationWeight.OptionsColumn.ShowInCustomizationForm = false;
            this.columnDeviationWeight.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnDeviationWeight.Summary"))), resources.GetString("columnDeviationWeight.Summary1"), resources.GetString("columnDeviationWeight.Summary2"))});
            // 
            // columnIncomingInvoiceNumber
            // 
            this.columnIncomingInvoiceNumber.BoundedDataId = null;
            resources.ApplyResources(this.columnIncomingInvoiceNumber, "columnIncomingInvoiceNumber");
            this.columnIncomingInvoiceNumber.FieldName = "IncomingInvoiceCaptionString";
            this.columnIncomingInvoiceNumber.Name = "columnIncomingInvoiceNumber";
            this.columnIncomingInvoiceNumber.OptionsColumn.AllowEdit = false;
            this.columnIncomingInvoiceNumber.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // columnAmountIn
            // 
            this.columnAmountIn.AppearanceHeader.Options.UseTextOptions = true;
            this.columnAmountIn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.columnAmountIn.BoundedDataId = null;
            resources.ApplyResources(this.columnAmountIn, "columnAmountIn");
            this.columnAmountIn.DisplayFormat.FormatString = "n3";
            this.columnAmountIn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnAmountIn.FieldName = "WeightInToShow";
            this.columnAmountIn.Name = "columnAmountIn";
            this.columnAmountIn.OptionsColumn.AllowEdit = false;
            this.columnAmountIn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.columnAmountIn.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // columnAmountOut
            // 
            this.columnAmountOut.AppearanceHeader.Options.UseTextOptions = true;
            this.columnAmountOut.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.columnAmountOut.BoundedDataId = null;
            resources.ApplyResources(this.columnAmountOut, "columnAmountOut");
            this.columnAmountOut.DisplayFormat.FormatString = "n3";
            this.columnAmountOut.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnAmountOut.FieldName = "WeightOutToShow";
            this.columnAmountOut.Name = "columnAmountOut";
            this.columnAmountOut.OptionsColumn.AllowEdit = false;
            this.columnAmountOut.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.columnAmountOut.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // columnAccountToAsString
            // 
            this.columnAccountToAsString.AppearanceHeader.Options.UseTextOptions = true;
            this.columnAccountToAsString.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.columnAccountToAsString.BoundedDataId = null;
            resources.ApplyResources(this.columnAccountToAsString, "columnAccountToAsString");
            this.columnAccountToAsString.FieldName = "AccountToAsString";
            this.columnAccountToAsString.Name = "columnAccountToAsString";
            this.columnAccountToAsString.OptionsColumn.AllowEdit = false;
            this.columnAccountToAsString.OptionsColumn.ShowInCustomizationForm = false;
            this.columnAccountToAsString.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.columnAccountToAsString.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            // 
            // columnRevenueAccount
            // 
            this.columnRevenueAccount.BoundedDataId = null;
            resources.ApplyResources(this.columnRevenueAccount, "columnRevenueAccount");
            this.columnRevenueAccount.FieldName = "RevenueAccountData";
            this.columnRevenueAccount.Name = "columnRevenueAccount";
            this.columnRevenueAccount.OptionsColumn.AllowEdit = false;
            this.columnRevenueAccount.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.columnRevenueAccount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.columnRevenueAccount.OptionsColumn.ShowInCustomizationForm = false;
            this.columnRevenueAccount.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.columnRevenueAccount.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            // 
            // columnExpenseAccount
            // 
            this.columnExpenseAccount.BoundedDataId = null;
            resources.ApplyResources(this.columnExpenseAccount, "columnExpenseAccount");
            this.columnExpenseAccount.FieldName = "ExpenseAccountData";
            this.columnExpenseAccount.Name = "columnExpenseAccount";
            this.columnExpenseAccount.OptionsColumn.AllowEdit = false;
            this.columnExpenseAccount.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.columnExpenseAccount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.columnExpenseAccount.OptionsColumn.ShowInCustomizationForm = false;
            this.columnExpenseAccount.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // columnDiscountSumm
            // 
            this.columnDiscountSumm.AppearanceCell.Options.UseTextOptions = true;
            this.columnDiscountSumm.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.columnDiscountSumm.AppearanceHeader.Options.UseTextOptions = true;
            this.columnDiscountSumm.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.columnDiscountSumm.BoundedDataId = null;
            resources.ApplyResources(this.columnDiscountSumm, "columnDiscountSumm");
            this.columnDiscountSumm.DisplayFormat.FormatString = "n2";
            this.columnDiscountSumm.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnDiscountSumm.FieldName = "DiscountSumValue";
            this.columnDiscountSumm.Name = "columnDiscountSumm";
            this.columnDiscountSumm.OptionsColumn.AllowEdit = false;
            this.columnDiscountSumm.OptionsColumn.ShowInCustomizationForm = false;
            this.columnDiscountSumm.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnDiscountSumm.Summary"))), resources.GetString("columnDiscountSumm.Summary1"), resources.GetString("columnDiscountSumm.Summary2"))});
            // 
            // columnSelfPriceSumm
            // 
            this.columnSelfPriceSumm.AppearanceCell.Options.UseTextOptions = true;
            this.columnSelfPriceSumm.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.columnSelfPriceSumm.AppearanceHeader.Options.UseTextOptions = true;
            this.columnSelfPriceSumm.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.columnSelfPriceSumm.BoundedDataId = null;
            resources.ApplyResources(this.columnSelfPriceSumm, "columnSelfPriceSumm");
            this.columnSelfPriceSumm.DisplayFormat.FormatString = "n2";
            this.columnSelfPriceSumm.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnSelfPriceSumm.FieldName = "SelfPriceSumValue";
            this.columnSelfPriceSumm.Name = "columnSelfPriceSumm";
            this.columnSelfPriceSumm.OptionsColumn.AllowEdit = false;
            this.columnSelfPriceSumm.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.columnSelfPriceSumm.OptionsColumn.ShowInCustomizationForm = false;
            this.columnSelfPriceSumm.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnSelfPriceSumm.Summary"))), resources.GetString("columnSelfPriceSumm.Summary1"), resources.GetString("columnSelfPriceSumm.Summary2"))});
            // 
            // columnConception
            // 
            this.columnConception.AppearanceHeader.Options.UseTextOptions = true;
            this.columnConception.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnConception.BoundedDataId = null;
            resources.ApplyResources(this.columnConception, "columnConception");
            this.columnConception.ColumnEdit = this.textEditConception;
            this.columnConception.FieldName = "Conception";
            this.columnConception.Name = "columnConception";
            this.columnConception.OptionsColumn.AllowEdit = false;
            this.columnConception.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // textEditConception
            // 
            resources.ApplyResources(this.textEditConception, "textEditConception");
            this.textEditConception.Name = "textEditConception";
            // 
            // columnComment
            // 
            this.columnComment.BoundedDataId = null;
            resources.ApplyResources(this.columnComment, "columnComment");
            this.columnComment.FieldName = "Comment";
            this.columnComment.Name = "columnComment";
            this.columnComment.OptionsColumn.AllowEdit = false;
            this.columnComment.OptionsColumn.ReadOnly = true;
            this.columnComment.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // columnPayrollPeriod
            // 
            this.columnPayrollPeriod.BoundedDataId = null;
            resources.ApplyResources(this.columnPayrollPeriod, "columnPayrollPeriod");
            this.columnPayrollPeriod.DisplayFormat.FormatString = "d";
            this.columnPayrollPeriod.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.columnPayrollPeriod.FieldName = "PayrollPeriodUnbound";
            this.columnPayrollPeriod.Name = "columnPayrollPeriod";
            this.columnPayrollPeriod.OptionsColumn.AllowEdit = false;
            this.columnPayrollPeriod.OptionsColumn.ReadOnly = true;
            this.columnPayrollPeriod.OptionsColumn.ShowInCustomizationForm = false;
            this.columnPayrollPeriod.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
            // 
            // columnDepartment
            // 
            this.columnDepartment.BoundedDataId = null;
            resources.ApplyResources(this.columnDepartment, "columnDepartment");
            this.columnDepartment.FieldName = "Department";
            this.columnDepartment.Name = "columnDepartment";
            this.columnDepartment.OptionsColumn.AllowEdit = false;
            this.columnDepartment.OptionsColumn.ReadOnly = true;
            this.columnDepartment.OptionsColumn.ShowInCustomizationForm = false;
            this.columnDepartment.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.columnDepartment.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // columnPayrollInitialBalance
            // 
            this.columnPayrollInitialBalance.AppearanceCell.Options.UseTextOptions = true;
            this.columnPayrollInitialBalance.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.columnPayrollInitialBalance.BoundedDataId = null;
            resources.ApplyResources(this.columnPayrollInitialBalance, "columnPayrollInitialBalance");
            this.columnPayrollInitialBalance.DisplayFormat.FormatString = "n2";
            this.columnPayrollInitialBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnPayrollInitialBalance.FieldName = "PayrollInitialBalance";
            this.columnPayrollInitialBalance.Name = "columnPayrollInitialBalance";
            this.columnPayrollInitialBalance.OptionsColumn.AllowEdit = false;
            this.columnPayrollInitialBalance.OptionsColumn.ReadOnly = true;
            this.columnPayrollInitialBalance.OptionsColumn.ShowInCustomizationForm = false;
            this.columnPayrollInitialBalance.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnPayrollInitialBalance.Summary"))), resources.GetString("columnPayrollInitialBalance.Summary1"), resources.GetString("columnPayrollInitialBalance.Summary2"))});
            this.columnPayrollInitialBalance.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // columnPayrollEarnings
            // 
            this.columnPayrollEarnings.AppearanceCell.Options.UseTextOptions = true;
            this.columnPayrollEarnings.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.columnPayrollEarnings.BoundedDataId = null;
            resources.ApplyResources(this.columnPayrollEarnings, "columnPayrollEarnings");
            this.columnPayrollEarnings.DisplayFormat.FormatString = "n2";
            this.columnPayrollEarnings.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnPayrollEarnings.FieldName = "PayrollEarnings";
            this.columnPayrollEarnings.Name = "columnPayrollEarnings";
            this.columnPayrollEarnings.OptionsColumn.AllowEdit = false;
            this.columnPayrollEarnings.OptionsColumn.ReadOnly = true;
            this.columnPayrollEarnings.OptionsColumn.ShowInCustomizationForm = false;
            this.columnPayrollEarnings.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnPayrollEarnings.Summary"))), resources.GetString("columnPayrollEarnings.Summary1"), resources.GetString("columnPayrollEarnings.Summary2"))});
            this.columnPayrollEarnings.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // columnPayrollRetained
            // 
            this.columnPayrollRetained.AppearanceCell.Options.UseTextOptions = true;
            this.columnPayrollRetained.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.columnPayrollRetained.BoundedDataId = null;
            resources.ApplyResources(this.columnPayrollRetained, "columnPayrollRetained");
            this.columnPayrollRetained.DisplayFormat.FormatString = "n2";
            this.columnPayrollRetained.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnPayrollRetained.FieldName = "PayrollRetained";
            this.columnPayrollRetained.Name = "columnPayrollRetained";
            this.columnPayrollRetained.OptionsColumn.AllowEdit = false;
            this.columnPayrollRetained.OptionsColumn.ReadOnly = true;
            this.columnPayrollRetained.OptionsColumn.ShowInCustomizationForm = false;
            this.columnPayrollRetained.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnPayrollRetained.Summary"))), resources.GetString("columnPayrollRetained.Summary1"), resources.GetString("columnPayrollRetained.Summary2"))});
            this.columnPayrollRetained.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // columnPayrollPayed
            // 
            this.columnPayrollPayed.AppearanceCell.Options.UseTextOptions = true;
            this.columnPayrollPayed.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.columnPayrollPayed.BoundedDataId = null;
            resources.ApplyResources(this.columnPayrollPayed, "columnPayrollPayed");
            this.columnPayrollPayed.DisplayFormat.FormatString = "n2";
            this.columnPayrollPayed.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnPayrollPayed.FieldName = "PayrollPayed";
            this.columnPayrollPayed.Name = "columnPayrollPayed";
            this.columnPayrollPayed.OptionsColumn.AllowEdit = false;
            this.columnPayrollPayed.OptionsColumn.ReadOnly = true;
            this.columnPayrollPayed.OptionsColumn.ShowInCustomizationForm = false;
            this.columnPayrollPayed.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnPayrollPayed.Summary"))), resources.GetString("columnPayrollPayed.Summary1"), resources.GetString("columnPayrollPayed.Summary2"))});
            this.columnPayrollPayed.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // columnPayrollFinalBalance
            // 
            this.columnPayrollFinalBalance.AppearanceCell.Options.UseTextOptions = true;
            this.columnPayrollFinalBalance.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.columnPayrollFinalBalance.BoundedDataId = null;
            resources.ApplyResources(this.columnPayrollFinalBalance, "columnPayrollFinalBalance");
            this.columnPayrollFinalBalance.DisplayFormat.FormatString = "n2";
            this.columnPayrollFinalBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnPayrollFinalBalance.FieldName = "PayrollFinalBalance";
            this.columnPayrollFinalBalance.Name = "columnPayrollFinalBalance";
            this.columnPayrollFinalBalance.OptionsColumn.AllowEdit = false;
            this.columnPayrollFinalBalance.OptionsColumn.ReadOnly = true;
            this.columnPayrollFinalBalance.OptionsColumn.ShowInCustomizationForm = false;
            this.columnPayrollFinalBalance.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnPayrollFinalBalance.Summary"))), resources.GetString("columnPayrollFinalBalance.Summary1"), resources.GetString("columnPayrollFinalBalance.Summary2"))});
            this.columnPayrollFinalBalance.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // columnInvoiceHasPriceDeviation
            // 
            this.columnInvoiceHasPriceDeviation.BoundedDataId = null;
            resources.ApplyResources(this.columnInvoiceHasPriceDeviation, "columnInvoiceHasPriceDeviation");
            this.columnInvoiceHasPriceDeviation.ColumnEdit = this.repositoryItemImageComboBox1;
            this.columnInvoiceHasPriceDeviation.FieldName = "HasPriceDeviations";
            this.columnInvoiceHasPriceDeviation.GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.Value;
            this.columnInvoiceHasPriceDeviation.MinWidth = 27;
            this.columnInvoiceHasPriceDeviation.Name = "columnInvoiceHasPriceDeviation";
            this.columnInvoiceHasPriceDeviation.OptionsColumn.AllowEdit = false;
            this.columnInvoiceHasPriceDeviation.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.columnInvoiceHasPriceDeviation.OptionsColumn.AllowSize = false;
            this.columnInvoiceHasPriceDeviation.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.columnInvoiceHasPriceDeviation.OptionsColumn.FixedWidth = true;
            this.columnInvoiceHasPriceDeviation.OptionsColumn.ReadOnly = true;
            this.columnInvoiceHasPriceDeviation.OptionsColumn.ShowInCustomizationForm = false;
            this.columnInvoiceHasPriceDeviation.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.columnInvoiceHasPriceDeviation.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.Appearance.Options.UseImage = true;
            resources.ApplyResources(this.repositoryItemImageComboBox1, "repositoryItemImageComboBox1");
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemImageComboBox1.Buttons"))))});
            this.repositoryItemImageComboBox1.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.Value;
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items"), resources.GetObject("repositoryItemImageComboBox1.Items1"), ((int)(resources.GetObject("repositoryItemImageComboBox1.Items2")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items3"), resources.GetObject("repositoryItemImageComboBox1.Items4"), ((int)(resources.GetObject("repositoryItemImageComboBox1.Items5"))))});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.repositoryItemImageComboBox1.ReadOnly = true;
            this.repositoryItemImageComboBox1.SmallImages = this.imgCollect;
            // 
            // columnInvoiceHasAmountDifference
            // 
            this.columnInvoiceHasAmountDifference.BoundedDataId = null;
            resources.ApplyResources(this.columnInvoiceHasAmountDifference, "columnInvoiceHasAmountDifference");
            this.columnInvoiceHasAmountDifference.ColumnEdit = this.repositoryItemImageComboBox2;
            this.columnInvoiceHasAmountDifference.DisplayFormat.FormatString = "YesNo";
            this.columnInvoiceHasAmountDifference.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.columnInvoiceHasAmountDifference.FieldName = "HasDifference";
            this.columnInvoiceHasAmountDifference.MinWidth = 27;
            this.columnInvoiceHasAmountDifference.Name = "columnInvoiceHasAmountDifference";
            this.columnInvoiceHasAmountDifference.OptionsColumn.AllowEdit = false;
            this.columnInvoiceHasAmountDifference.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.columnInvoiceHasAmountDifference.OptionsColumn.AllowSize = false;
            this.columnInvoiceHasAmountDifference.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.columnInvoiceHasAmountDifference.OptionsColumn.FixedWidth = true;
            this.columnInvoiceHasAmountDifference.OptionsColumn.ReadOnly = true;
            this.columnInvoiceHasAmountDifference.OptionsColumn.ShowInCustomizationForm = false;
            this.columnInvoiceHasAmountDifference.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            // 
            // repositoryItemImageComboBox2
            // 
            resources.ApplyResources(this.repositoryItemImageComboBox2, "repositoryItemImageComboBox2");
            this.repositoryItemImageComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemImageComboBox2.Buttons"))))});
            this.repositoryItemImageComboBox2.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox2.Items"), resources.GetObject("repositoryItemImageComboBox2.Items1"), ((int)(resources.GetObject("repositoryItemImageComboBox2.Items2")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox2.Items3"), resources.GetObject("repositoryItemImageComboBox2.Items4"), ((int)(resources.GetObject("repositoryItemImageComboBox2.Items5"))))});
            this.repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
            this.repositoryItemImageComboBox2.SmallImages = this.imgCollect;
            // 
            // columnInvoiceHasCostDifference
            // 
            this.columnInvoiceHasCostDifference.BoundedDataId = null;
            resources.ApplyResources(this.columnInvoiceHasCostDifference, "columnInvoiceHasCostDifference");
            this.columnInvoiceHasCostDifference.ColumnEdit = this.repositoryItemImageComboBoxHasCostDifference;
            this.columnInvoiceHasCostDifference.DisplayFormat.FormatString = "YesNo";
            this.columnInvoiceHasCostDifference.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.columnInvoiceHasCostDifference.FieldName = "HasCostDifference";
            this.columnInvoiceHasCostDifference.MinWidth = 27;
            this.columnInvoiceHasCostDifference.Name = "columnInvoiceHasCostDifference";
            this.columnInvoiceHasCostDifference.OptionsColumn.AllowEdit = false;
            this.columnInvoiceHasCostDifference.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.columnInvoiceHasCostDifference.OptionsColumn.AllowSize = false;
            this.columnInvoiceHasCostDifference.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.columnInvoiceHasCostDifference.OptionsColumn.FixedWidth = true;
            this.columnInvoiceHasCostDifference.OptionsColumn.ReadOnly = true;
            this.columnInvoiceHasCostDifference.OptionsColumn.ShowInCustomizationForm = false;
            this.columnInvoiceHasCostDifference.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            // 
            // repositoryItemImageComboBoxHasCostDifference
            // 
            resources.ApplyResources(this.repositoryItemImageComboBoxHasCostDifference, "repositoryItemImageComboBoxHasCostDifference");
            this.repositoryItemImageComboBoxHasCostDifference.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemImageComboBoxHasCostDifference.Buttons"))))});
            this.repositoryItemImageComboBoxHasCostDifference.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxHasCostDifference.Items"), resources.GetObject("repositoryItemImageComboBoxHasCostDifference.Items1"), ((int)(resources.GetObject("repositoryItemImageComboBoxHasCostDifference.Items2")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxHasCostDifference.Items3"), resources.GetObject("repositoryItemImageComboBoxHasCostDifference.Items4"), ((int)(resources.GetObject("repositoryItemImageComboBoxHasCostDifference.Items5"))))});
            this.repositoryItemImageComboBoxHasCostDifference.Name = "repositoryItemImageComboBoxHasCostDifference";
            this.repositoryItemImageComboBoxHasCostDifference.SmallImages = this.imgCollect;
            // 
            // columnIncomingServiceEmployee
            // 
            this.columnIncomingServiceEmployee.AppearanceHeader.Options.UseTextOptions = true;
            this.columnIncomingServiceEmployee.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnIncomingServiceEmployee.BoundedDataId = null;
            resources.ApplyResources(this.columnIncomingServiceEmployee, "columnIncomingServiceEmployee");
            this.columnIncomingServiceEmployee.FieldName = "EmployeePassToAccountString";
            this.columnIncomingServiceEmployee.Name = "columnIncomingServiceEmployee";
            this.columnIncomingServiceEmployee.OptionsColumn.AllowEdit = false;
            this.columnIncomingServiceEmployee.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // columnServiceDocumentNumber
            // 
            this.columnServiceDocumentNumber.BoundedDataId = null;
            resources.ApplyResources(this.columnServiceDocumentNumber, "columnServiceDocumentNumber");
            this.columnServiceDocumentNumber.FieldName = "DocNumberString";
            this.columnServiceDocumentNumber.Name = "columnServiceDocumentNumber";
            this.columnServiceDocumentNumber.OptionsColumn.AllowEdit = false;
            // 
            // columnServiceDocDate
            // 
            this.columnServiceDocDate.BoundedDataId = null;
            resources.ApplyResources(this.columnServiceDocDate, "columnServiceDocDate");
            this.columnServiceDocDate.FieldName = "DocDateString";
            this.columnServiceDocDate.Name = "columnServiceDocDate";
            this.columnServiceDocDate.OptionsColumn.AllowEdit = false;
            // 
            // columnServiceFrom
            // 
            this.columnServiceFrom.BoundedDataId = null;
            resources.ApplyResources(this.columnServiceFrom, "columnServiceFrom");
            this.columnServiceFrom.FieldName = "FromDateString";
            this.columnServiceFrom.Name = "columnServiceFrom";
            this.columnServiceFrom.OptionsColumn.AllowEdit = false;
            // 
            // columnServiceCustomerType
            // 
            this.columnServiceCustomerType.BoundedDataId = null;
            resources.ApplyResources(this.columnServiceCustomerType, "columnServiceCustomerType");
            this.columnServiceCustomerType.FieldName = "SupplierTypeSting";
            this.columnServiceCustomerType.Name = "columnServiceCustomerType";
            this.columnServiceCustomerType.OptionsColumn.AllowEdit = false;
            // 
            // columnScheduleName
            // 
            this.columnScheduleName.BoundedDataId = null;
            resources.ApplyResources(this.columnScheduleName, "columnScheduleName");
            this.columnScheduleName.FieldName = "ScheduleNameValue";
            this.columnScheduleName.Name = "columnScheduleName";
            this.columnScheduleName.OptionsColumn.AllowEdit = false;
            this.columnScheduleName.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // buttonNew
            // 
            resources.ApplyResources(this.buttonNew, "buttonNew");
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.Click += newButton_Click;
            // 
            // buttonCopy
            // 
            resources.ApplyResources(this.buttonCopy, "buttonCopy");
            this.buttonCopy.Name = "buttonCopy";
            this.buttonCopy.Click += copyButton_Click;
            // 
            // buttonOpen
            // 
            resources.ApplyResources(this.buttonOpen, "buttonOpen");
            this.buttonOpen.Name = "buttonOpen";
            this.buttonOpen.Click += openButton_Click;
            // 
            // checkEditShowAll
            // 
            resources.ApplyResources(this.checkEditShowAll, "checkEditShowAll");
            this.checkEditShowAll.Name = "checkEditShowAll";
            this.checkEditShowAll.Properties.Caption = resources.GetString("checkEditShowAll.Properties.Caption");
            this.checkEditShowAll.CheckedChanged += showAllCheckEdit_CheckedChanged;
            // 
            // buttonRefresh
            // 
            resources.ApplyResources(this.buttonRefresh, "buttonRefresh");
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.SubscribedControls = new ActiveButton.SubscribedControlWrap[0];
            this.buttonRefresh.Type = ActiveButtonType.RefreshButton;
            this.buttonRefresh.Click += refreshButton_Click;
            // 
            // buttonDelete
            // 
            resources.ApplyResources(this.buttonDelete, "buttonDelete");
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Click += deleteButton_Click;
            // 
            // checkEditExtended
            // 
            resources.ApplyResources(this.checkEditExtended, "checkEditExtended");
            this.checkEditExtended.Name = "checkEditExtended";
            this.checkEditExtended.Properties.Caption = resources.GetString("checkEditExtended.Properties.Caption");
            this.checkEditExtended.CheckedChanged += ceExtended_CheckedChanged;
            // 
            // buttonShowModifications
            // 
            resources.ApplyResources(this.buttonShowModifications, "buttonShowModifications");
            this.buttonShowModifications.Name = "buttonShowModifications";
            this.buttonShowModifications.Click += sbShowModifications_Click;
            // 
            // excelExportControl
            // 
            resources.ApplyResources(this.excelExportControl, "excelExportControl");
            this.excelExportControl.Name = "excelExportControl";
            this.excelExportControl.BeforeExport += excelExportControl_BeforeExport;
            // 
            // tableLayoutPanelTopContainer
            // 
            resources.ApplyResources(this.tableLayoutPanelTopContainer, "tableLayoutPanelTopContainer");
            this.tableLayoutPanelTopContainer.Controls.Add(this.tableLayoutHeaderControls, 0, 0);
            this.tableLayoutPanelTopContainer.Controls.Add(this.tableLayoutPanelTop2, 0, 1);
            this.tableLayoutPanelTopContainer.Name = "tableLayoutPanelTopContainer";
            // 
            // tableLayoutHeaderControls
            // 
            resources.ApplyResources(this.tableLayoutHeaderControls, "tableLayoutHeaderControls");
            this.tableLayoutHeaderControls.Controls.Add(this.buttonNew, 0, 0);
            this.tableLayoutHeaderControls.Controls.Add(this.buttonCopy, 1, 0);
            this.tableLayoutHeaderControls.Controls.Add(this.buttonOpen, 2, 0);
            this.tableLayoutHeaderControls.Controls.Add(this.buttonDelete, 3, 0);
            this.tableLayoutHeaderControls.Controls.Add(this.buttonRefresh, 8, 0);
            this.tableLayoutHeaderControls.Controls.Add(this.excelExportControl, 9, 0);
            this.tableLayoutHeaderControls.Controls.Add(this.buttonActions, 7, 0);
            this.tableLayoutHeaderControls.Controls.Add(this.checkEditShowAll, 6, 0);
            this.tableLayoutHeaderControls.Controls.Add(this.buttonOperations, 4, 0);
            this.tableLayoutHeaderControls.Name = "tableLayoutHeaderControls";
            // 
            // buttonActions
            // 
            resources.ApplyResources(this.buttonActions, "buttonActions");
            this.buttonActions.Image = Resources.Down;
            this.buttonActions.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.buttonActions.Name = "buttonActions";
            this.buttonActions.Click += buttonActions_Click;
            // 
            // buttonOperations
            // 
            resources.ApplyResources(this.buttonOperations, "buttonOperations");
            this.buttonOperations.Image = Resources.Down;
            this.buttonOperations.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.buttonOperations.Name = "buttonOperations";
            this.buttonOperations.Click += buttonOperations_Click;
            // 
            // tableLayoutPanelTop2
            // 
            resources.ApplyResources(this.tableLayoutPanelTop2, "tableLayoutPanelTop2");
            this.tableLayoutPanelTop2.Controls.Add(this.periodControl, 0, 0);
            this.tableLayoutPanelTop2.Controls.Add(this.buttonShowModifications, 5, 0);
            this.tableLayoutPanelTop2.Controls.Add(this.checkEditShowGeneratedSales, 2, 0);
            this.tableLayoutPanelTop2.Controls.Add(this.checkEditExtended, 4, 0);
            this.tableLayoutPanelTop2.Controls.Add(this.checkEditAutoRefresh, 3, 0);
            this.tableLayoutPanelTop2.Name = "tableLayoutPanelTop2";
            // 
            // checkEditShowGeneratedSales
            // 
            resources.ApplyResources(this.checkEditShowGeneratedSales, "checkEditShowGeneratedSales");
            this.checkEditShowGeneratedSales.Name = "checkEditShowGeneratedSales";
            this.checkEditShowGeneratedSales.Properties.Caption = resources.GetString("checkEditShowGeneratedSales.Properties.Caption");
            // 
            // checkEditAutoRefresh
            // 
            resources.ApplyResources(this.checkEditAutoRefresh, "checkEditAutoRefresh");
            this.checkEditAutoRefresh.MenuManager = this.barManagerActions;
            this.checkEditAutoRefresh.Name = "checkEditAutoRefresh";
            this.checkEditAutoRefresh.Properties.Caption = resources.GetString("checkEditAutoRefresh.Properties.Caption");
            this.checkEditAutoRefresh.CheckedChanged += checkEditAutoRefresh_CheckedChanged;
            // 
            // barManagerActions
            // 
            this.barManagerActions.DockControls.Add(this.barDockControlTop);
            this.barManagerActions.DockControls.Add(this.barDockControlBottom);
            this.barManagerActions.DockControls.Add(this.barDockControlLeft);
            this.barManagerActions.DockControls.Add(this.barDockControlRight);
            this.barManagerActions.Form = this;
            this.barManagerActions.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barCheckItemShowAll,
            this.barButtonItemRefresh,
            this.barButtonItemExcel,
            this.barButtonItemShowChanges});
            this.barManagerActions.MaxItemId = 13;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Manager = this.barManagerActions;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Manager = this.barManagerActions;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Manager = this.barManagerActions;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Manager = this.barManagerActions;
            // 
            // barCheckItemShowAll
            // 
            resources.ApplyResources(this.barCheckItemShowAll, "barCheckItemShowAll");
            this.barCheckItemShowAll.Id = 8;
            this.barCheckItemShowAll.Name = "barCheckItemShowAll";
            this.barCheckItemShowAll.CheckedChanged += barCheckItemShowAll_CheckedChanged;
            // 
            // barButtonItemRefresh
            // 
            resources.ApplyResources(this.barButtonItemRefresh, "barButtonItemRefresh");
            this.barButtonItemRefresh.Id = 9;
            this.barButtonItemRefresh.Name = "barButtonItemRefresh";
            this.barButtonItemRefresh.ItemClick += barButtonItemRefresh_ItemClick;
            // 
            // barButtonItemExcel
            // 
            resources.ApplyResources(this.barButtonItemExcel, "barButtonItemExcel");
            this.barButtonItemExcel.Id = 10;
            this.barButtonItemExcel.ImageOptions.Image = Resources.excelIconSmall;
            this.barButtonItemExcel.Name = "barButtonItemExcel";
            this.barButtonItemExcel.ItemClick += barButtonItemExcel_ItemClick;
            // 
            // barButtonItemShowChanges
            // 
            resources.ApplyResources(this.barButtonItemShowChanges, "barButtonItemShowChanges");
            this.barButtonItemShowChanges.Id = 11;
            this.barButtonItemShowChanges.Name = "barButtonItemShowChanges";
            this.barButtonItemShowChanges.ItemClick += barButtonItemShowChanges_ItemClick;
            // 
            // popupMenuActions
            // 
            this.popupMenuActions.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemShowAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRefresh),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExcel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemShowChanges)});
            this.popupMenuActions.Manager = this.barManagerActions;
            this.popupMenuActions.Name = "popupMenuActions";
            // 
            // splitContainer
            // 
            resources.ApplyResources(this.splitContainer, "splitContainer");
            this.splitContainer.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainer.Horizontal = false;
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Panel1.Controls.Add(this.gridIncomingDocControl);
            this.splitContainer.Panel1.Controls.Add(this.tableLayoutPanelTopContainer);
            this.splitContainer.Panel2.Controls.Add(this.tableLayoutLegend);
            this.splitContainer.SplitterPosition = 101;
            // 
            // tableLayoutLegend
            // 
            resources.ApplyResources(this.tableLayoutLegend, "tableLayoutLegend");
            this.tableLayoutLegend.Controls.Add(this.labelLegendProcessed, 0, 0);
            this.tableLayoutLegend.Controls.Add(this.labelLegendNonProcessed, 0, 1);
            this.tableLayoutLegend.Controls.Add(this.labelLegendDeleted, 0, 2);
            this.tableLayoutLegend.Controls.Add(this.labelLegendOutOfTime, 0, 3);
            this.tableLayoutLegend.Controls.Add(this.labelLegendError, 0, 4);
            this.tableLayoutLegend.Name = "tableLayoutLegend";
            // 
            // labelLegendProcessed
            // 
            resources.ApplyResources(this.labelLegendProcessed, "labelLegendProcessed");
            this.labelLegendProcessed.Name = "labelLegendProcessed";
            // 
            // labelLegendNonProcessed
            // 
            this.labelLegendNonProcessed.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelLegendNonProcessed.Appearance.ForeColor")));
            this.labelLegendNonProcessed.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelLegendNonProcessed, "labelLegendNonProcessed");
            this.labelLegendNonProcessed.Name = "labelLegendNonProcessed";
            // 
            // labelLegendDeleted
            // 
            this.labelLegendDeleted.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelLegendDeleted.Appearance.Font")));
            this.labelLegendDeleted.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelLegendDeleted.Appearance.ForeColor")));
            this.labelLegendDeleted.Appearance.Options.UseFont = true;
            this.labelLegendDeleted.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelLegendDeleted, "labelLegendDeleted");
            this.labelLegendDeleted.Name = "labelLegendDeleted";
            // 
            // labelLegendOutOfTime
            // 
            this.labelLegendOutOfTime.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelLegendOutOfTime.Appearance.ForeColor")));
            this.labelLegendOutOfTime.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelLegendOutOfTime, "labelLegendOutOfTime");
            this.labelLegendOutOfTime.Name = "labelLegendOutOfTime";
            // 
            // labelLegendError
            // 
            this.labelLegendError.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelLegendError.Appearance.ForeColor")));
            this.labelLegendError.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelLegendError, "labelLegendError");
            this.labelLegendError.Name = "labelLegendError";
            // 
            // popupMenuOperations
            // 
            this.popupMenuOperations.Manager = this.barManagerActions;
            this.popupMenuOperations.Name = "popupMenuOperations";
            // 
            // AbstractDocumentManager
            // 
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.DoubleBuffered = true;
            resources.ApplyResources(this, "$this");
            this.Name = "AbstractDocumentManager";
            this.Load += IncomingDocumentManager_Load;
            this.SizeChanged += AbstractDocumentManager_SizeChanged;
            ((System.ComponentModel.ISupportInitialize)(this.comboboxInvoiceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCollect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridIncomingDocControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditConception)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxHasCostDifference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExtended.Properties)).EndInit();
            this.tableLayoutPanelTopContainer.ResumeLayout(false);
            this.tableLayoutHeaderControls.ResumeLayout(false);
            this.tableLayoutPanelTop2.ResumeLayout(false);
            this.tableLayoutPanelTop2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowGeneratedSales.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAutoRefresh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerActions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuActions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.tableLayoutLegend.ResumeLayout(false);
            this.tableLayoutLegend.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuOperations)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
