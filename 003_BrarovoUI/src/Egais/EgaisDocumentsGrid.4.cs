/*
 * Builds the EGAIS documents view: a table layout holding a period picker, department chooser,
 * filter checkboxes, an actions drop-down and the document grid. Grid columns are bound to
 * document fields, and bar-manager buttons are wired to click handlers and grouped into two popup
 * menus: one for creating documents and queries, one for the grid rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.Common.UI.Framework.Localization;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Imaging;
// using Brarovo.UI.EGAIS.Common; -- names no namespace of the client, and nothing of it is used
// using Brarovo.UI.Egais.Properties; -- names no namespace of the client (declaring one would hide Brarovo.UI.Properties from "Properties.Resources." names in Brarovo.UI.Egais)
using BrarovoView.XtraGrid.Layouts;
using System.Drawing.Drawing2D;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Views.Base;
// using Brarovo.Egais.DocumentManagment; -- names no namespace of the client, and nothing of it is used
// using Brarovo.Egais.Common; -- names no namespace of the client, and nothing of it is used
using DevExpress.XtraBars;
using Brarovo.UI.EGAIS;
// using Brarovo.UI.Finances.Egais.DocumentEditorForms; -- names no namespace of the client, and nothing of it is used
using Brarovo.Framework.Windows.Extensions;

namespace Brarovo.UI.Egais
{
    public sealed partial class EgaisDocumentsGrid : EgaisBaseDocumentsGrid
    {
        /// <summary>
        /// Property setup sits between BeginInit/SuspendLayout and EndInit/ResumeLayout so each
        /// component applies its settings together. The grid's built-in context menu is turned off.
        /// Rows are sorted by DateProcessed descending, but that column's Custom sort mode hands
        /// the actual ordering to gridView_CustomColumnSort. The image combo boxes pick icons from
        /// imageCollection by index 0–18.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EgaisDocumentsGrid));
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.excelExportControl = new Brarovo.UI.Common.ExcelExportControl();
            this.buttonRefresh = new Brarovo.Framework.UI.Common.ActiveButton();
            this.gridControl = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridView = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
            this.columnDocumentType = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.repositoryItemImageComboBoxInvoiceType = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.columnStatus = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnConfirmStatus = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.repositoryItemButtonEditStatusAck = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.columnCreationType = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnEgaisDocNumber = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnDocumentRegId = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnDateProcessedByEgais = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnCreationDate = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnDateShipping = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnNumber = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnShipper = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnSupplier = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnSum = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnSupplierComment = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnComment = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnDepartment = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnUtmName = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnDeleted = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnDateCreated = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnCreator = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnDateModified = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnModifier = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnMarkConfirm = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.repositoryItemImageComboBoxMarkConfirm = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.columnReasonType = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnMarks = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnDifference = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.repositoryItemImageComboBoxDifference = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barButtonItemOpen = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemConfirmIncomingInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRejectIncomingInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCreateInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRemove = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRestore = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemShowChanges = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCreateReturnedInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSend = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemConfirmOutgoingInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRejectOutgoingInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNewBalanceRequest = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNewTransferToShop = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNewTransferFromShop = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNewOutgoingInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNewShopWriteoff = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNewShopIncoming = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNewQueryProduct = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemMakeShopIncomingByWriteoff = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemMakeTransferToShopByInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemMakeShopWriteoffByInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemMakeTransferToShopByBalance = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemMakeTransferFromShopByBalance = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemMakeShopWriteoffByBalance = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNewQueryOrganization = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemMakeOutgoingInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNewQueryFormA = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemStopUpdates = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNewQueryMarkBalance = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNewFixMark = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNewUnFixMark = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNewQueryNotAnsweredInvoices = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNewQueryResendInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRequestRepeal = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRepealSelected = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemConfirmRequestRepeal = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRejectRequestRepeal = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAllowEditInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRequestMarkBalances = new DevExpress.XtraBars.BarButtonItem();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.periodControl = new Brarovo.UI.Common.PeriodControl();
            this.checkEditExtended = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditShowQueries = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlDepartment = new DevExpress.XtraEditors.LabelControl();
            this.brarovoCorporativeObjectsChooser = new Brarovo.UI.Common.BrarovoCorporativeObjectsChooser();
            this.buttonGetData = new DevExpress.XtraEditors.SimpleButton();
            this.dropDownButtonActions = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenuActions = new DevExpress.XtraBars.PopupMenu(this.components);
            this.checkEditShowDeleted = new DevExpress.XtraEditors.CheckEdit();
            this.popupMenuGrid = new DevExpress.XtraBars.PopupMenu(this.components);
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxInvoiceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditStatusAck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxMarkConfirm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxDifference)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExtended.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowQueries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoCorporativeObjectsChooser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuActions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowDeleted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.Controls.Add(this.excelExportControl, 7, 0);
            this.tableLayoutPanel.Controls.Add(this.buttonRefresh, 6, 0);
            this.tableLayoutPanel.Controls.Add(this.gridControl, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.periodControl, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.checkEditExtended, 6, 1);
            this.tableLayoutPanel.Controls.Add(this.checkEditShowQueries, 4, 1);
            this.tableLayoutPanel.Controls.Add(this.labelControlDepartment, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.brarovoCorporativeObjectsChooser, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.buttonGetData, 5, 0);
            this.tableLayoutPanel.Controls.Add(this.dropDownButtonActions, 2, 0);
            this.tableLayoutPanel.Controls.Add(this.checkEditShowDeleted, 5, 1);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // excelExportControl
            // 
            resources.ApplyResources(this.excelExportControl, "excelExportControl");
            this.excelExportControl.Name = "excelExportControl";
            // 
            // buttonRefresh
            // 
            resources.ApplyResources(this.buttonRefresh, "buttonRefresh");
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.SubscribedControls = new Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap[0];
            this.buttonRefresh.Type = Brarovo.Framework.UI.Common.ActiveButtonType.RefreshButton;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // gridControl
            // 
            this.tableLayoutPanel.SetColumnSpan(this.gridControl, 8);
            this.gridControl.ColumnsRemovingAvailable = false;
            this.gridControl.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.gridControl, "gridControl");
            this.gridControl.MainView = this.gridView;
            this.gridControl.MenuItemsFactory = defaultMenuItemsFactory1;
            this.gridControl.MenuManager = this.barManager;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEditStatusAck,
            this.repositoryItemImageComboBoxInvoiceType,
            this.repositoryItemImageComboBoxMarkConfirm,
            this.repositoryItemImageComboBoxDifference});
            this.gridControl.RestoreLayout = true;
            this.gridControl.ShowAddMenuItem = false;
            this.gridControl.ShowClipboardMenu = false;
            this.gridControl.ShowContextMenu = false;
            this.gridControl.ShowDeleteMenuItem = false;
            this.gridControl.ShowEditMenuItem = false;
            this.gridControl.ToolTipController = this.toolTipController;
            this.gridControl.UseMultyColumnSortHelper = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            this.gridControl.RowDoubleClicked += new Brarovo.UI.Common.Controls.BrarovoGrid.RowDoubleClicked(gridControl_RowDoubleClicked);
            this.gridControl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridControl_KeyDown);
            // 
            // gridView
            // 
            this.gridView.AllowCopy = false;
            this.gridView.AllowCut = false;
            this.gridView.AllowPaste = false;
            this.gridView.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FocusedCell.BackColor")));
            this.gridView.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FocusedCell.ForeColor")));
            this.gridView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridView.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FocusedRow.BackColor")));
            this.gridView.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FocusedRow.ForeColor")));
            this.gridView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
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
            this.gridView.ColumnPanelRowHeight = 40;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columnDocumentType,
            this.columnStatus,
            this.columnConfirmStatus,
            this.columnCreationType,
            this.columnEgaisDocNumber,
            this.columnDocumentRegId,
            this.columnDateProcessedByEgais,
            this.columnCreationDate,
            this.columnDateShipping,
            this.columnNumber,
            this.columnShipper,
            this.columnSupplier,
            this.columnSum,
            this.columnSupplierComment,
            this.columnComment,
            this.columnDepartment,
            this.columnUtmName,
            this.columnDeleted,
            this.columnDateCreated,
            this.columnCreator,
            this.columnDateModified,
            this.columnModifier,
            this.columnMarkConfirm,
            this.columnReasonType,
            this.columnMarks,
            this.columnDifference});
            this.gridView.ExcelExportGridHeader = null;
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsBehavior.KeepFocusedRowOnUpdate = false;
            this.gridView.OptionsDetail.EnableMasterViewMode = false;
            this.gridView.OptionsFind.AlwaysVisible = true;
            this.gridView.OptionsFind.ShowCloseButton = false;
            this.gridView.OptionsFind.ShowFindButton = false;
            this.gridView.OptionsMenu.EnableColumnMenu = false;
            this.gridView.OptionsMenu.EnableFooterMenu = false;
            this.gridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.EnableAppearanceOddRow = true;
            this.gridView.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridView.OptionsView.ShowFooter = true;
            this.gridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.columnDateProcessedByEgais, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView_RowCellStyle);
            this.gridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gridView_CustomColumnSort);
            this.gridView.CustomRowFilter += new DevExpress.XtraGrid.Views.Base.RowFilterEventHandler(this.gridView_CustomRowFilter);
            this.gridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_PopupMenuShowing);
            // 
            // columnDocumentType
            // 
            this.columnDocumentType.BoundedDataId = null;
            resources.ApplyResources(this.columnDocumentType, "columnDocumentType");
            this.columnDocumentType.ColumnEdit = this.repositoryItemImageComboBoxInvoiceType;
            this.columnDocumentType.FieldName = "DocumentType";
            this.columnDocumentType.Name = "columnDocumentType";
            this.columnDocumentType.OptionsColumn.AllowShowHide = false;
            this.columnDocumentType.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemImageComboBoxInvoiceType
            // 
            resources.ApplyResources(this.repositoryItemImageComboBoxInvoiceType, "repositoryItemImageComboBoxInvoiceType");
            this.repositoryItemImageComboBoxInvoiceType.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxInvoiceType.Items"), resources.GetObject("repositoryItemImageComboBoxInvoiceType.Items1"), ((int)(resources.GetObject("repositoryItemImageComboBoxInvoiceType.Items2")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxInvoiceType.Items3"), resources.GetObject("repositoryItemImageComboBoxInvoiceType.Items4"), ((int)(resources.GetObject("repositoryItemImageComboBoxInvoiceType.Items5")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxInvoiceType.Items6"), resources.GetObject("repositoryItemImageComboBoxInvoiceType.Items7"), ((int)(resources.GetObject("repositoryItemImageComboBoxInvoiceType.Items8")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxInvoiceType.Items9"), resources.GetObject("repositoryItemImageComboBoxInvoiceType.Items10"), ((int)(resources.GetObject("repositoryItemImageComboBoxInvoiceType.Items11")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxInvoiceType.Items12"), resources.GetObject("repositoryItemImageComboBoxInvoiceType.Items13"), ((int)(resources.GetObject("repositoryItemImageComboBoxInvoiceType.Items14")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxInvoiceType.Items15"), resources.GetObject("repositoryItemImageComboBoxInvoiceType.Items16"), ((int)(resources.GetObject("repositoryItemImageComboBoxInvoiceType.Items17")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxInvoiceType.Items18"), resources.GetObject("repositoryItemImageComboBoxInvoiceType.Items19"), ((int)(resources.GetObject("repositoryItemImageComboBoxInvoiceType.Items20")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxInvoiceType.Items21"), resources.GetObject("repositoryItemImageComboBoxInvoiceType.Items22"), ((int)(resources.GetObject("repositoryItemImageComboBoxInvoiceType.Items23")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxInvoiceType.Items24"), resources.GetObject("repositoryItemImageComboBoxInvoiceType.Items25"), ((int)(resources.GetObject("repositoryItemImageComboBoxInvoiceType.Items26")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxInvoiceType.Items27"), resources.GetObject("repositoryItemImageComboBoxInvoiceType.Items28"), ((int)(resources.GetObject("repositoryItemImageComboBoxInvoiceType.Items29")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxInvoiceType.Items30"), resources.GetObject("repositoryItemImageComboBoxInvoiceType.Items31"), ((int)(resources.GetObject("repositoryItemImageComboBoxInvoiceType.Items32")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxInvoiceType.Items33"), resources.GetObject("repositoryItemImageComboBoxInvoiceType.Items34"), ((int)(resources.GetObject("repositoryItemImageComboBoxInvoiceType.Items35")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxInvoiceType.Items36"), resources.GetObject("repositoryItemImageComboBoxInvoiceType.Items37"), ((int)(resources.GetObject("repositoryItemImageComboBoxInvoiceType.Items38")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxInvoiceType.Items39"), resources.GetObject("repositoryItemImageComboBoxInvoiceType.Items40"), ((int)(resources.GetObject("repositoryItemImageComboBoxInvoiceType.Items41")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxInvoiceType.Items42"), resources.GetObject("repositoryItemImageComboBoxInvoiceType.Items43"), ((int)(resources.GetObject("repositoryItemImageComboBoxInvoiceType.Items44")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxInvoiceType.Items45"), resources.GetObject("repositoryItemImageComboBoxInvoiceType.Items46"), ((int)(resources.GetObject("repositoryItemImageComboBoxInvoiceType.Items47")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxInvoiceType.Items48"), resources.GetObject("repositoryItemImageComboBoxInvoiceType.Items49"), ((int)(resources.GetObject("repositoryItemImageComboBoxInvoiceType.Items50")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxInvoiceType.Items51"), resources.GetObject("repositoryItemImageComboBoxInvoiceType.Items52"), ((int)(resources.GetObject("repositoryItemImageComboBoxInvoiceType.Items53")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxInvoiceType.Items54"), resources.GetObject("repositoryItemImageComboBoxInvoiceType.Items55"), ((int)(resources.GetObject("repositoryItemImageComboBoxInvoiceType.Items56")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxInvoiceType.Items57"), resources.GetObject("repositoryItemImageComboBoxInvoiceType.Items58"), ((int)(resources.GetObject("repositoryItemImageComboBoxInvoiceType.Items59")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxInvoiceType.Items60"), resources.GetObject("repositoryItemImageComboBoxInvoiceType.Items61"), ((int)(resources.GetObject("repositoryItemImageComboBoxInvoiceType.Items62")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxInvoiceType.Items63"), resources.GetObject("repositoryItemImageComboBoxInvoiceType.Items64"), ((int)(resources.GetObject("repositoryItemImageComboBoxInvoiceType.Items65")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxInvoiceType.Items66"), resources.GetObject("repositoryItemImageComboBoxInvoiceType.Items67"), ((int)(resources.GetObject("repositoryItemImageComboBoxInvoiceType.Items68")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxInvoiceType.Items69"), resources.GetObject("repositoryItemImageComboBoxInvoiceType.Items70"), ((int)(resources.GetObject("repositoryItemImageComboBoxInvoiceType.Items71")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxInvoiceType.Items72"), resources.GetObject("repositoryItemImageComboBoxInvoiceType.Items73"), ((int)(resources.GetObject("repositoryItemImageComboBoxInvoiceType.Items74")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxInvoiceType.Items75"), resources.GetObject("repositoryItemImageComboBoxInvoiceType.Items76"), ((int)(resources.GetObject("repositoryItemImageComboBoxInvoiceType.Items77")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxInvoiceType.Items78"), resources.GetObject("repositoryItemImageComboBoxInvoiceType.Items79"), ((int)(resources.GetObject("repositoryItemImageComboBoxInvoiceType.Items80"))))});
            this.repositoryItemImageComboBoxInvoiceType.Name = "repositoryItemImageComboBoxInvoiceType";
            this.repositoryItemImageComboBoxInvoiceType.SmallImages = this.imageCollection;
            // 
            // imageCollection
            // 
            this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection.ImageStream")));
            this.imageCollection.Images.SetKeyName(0, "EgaisIncomingInvoiceIcon.png");
            this.imageCollection.Images.SetKeyName(1, "EgaisOutgoingInvoiceIcon.png");
            this.imageCollection.Images.SetKeyName(2, "EgaisReturnedInvoiceIcon.png");
            this.imageCollection.Images.SetKeyName(3, "EgaisBalanceDocumentIcon.png");
            this.imageCollection.Images.SetKeyName(4, "EgaisShopWriteoffItem.png");
            this.imageCollection.Images.SetKeyName(5, "EgaisTransferToShopIcon.png");
            this.imageCollection.Images.SetKeyName(6, "EgaisTransferToStoreIcon.png");
            this.imageCollection.Images.SetKeyName(7, "EgaisShopIncomingIcon.png");
            this.imageCollection.Images.SetKeyName(8, "EgaisFixBarCode.png");
            this.imageCollection.Images.SetKeyName(9, "EgaisUnFixBarCode.png");
            this.imageCollection.Images.SetKeyName(10, "EgaisMarkConfirm.png");
            this.imageCollection.Images.SetKeyName(11, "Version.png");
            this.imageCollection.Images.SetKeyName(12, "Apply_16x16.png");
            this.imageCollection.Images.SetKeyName(13, "info16x16.png");
            this.imageCollection.Images.SetKeyName(14, "Warning_2.png");
            this.imageCollection.Images.SetKeyName(15, "Edit_16x16.png");
            this.imageCollection.Images.SetKeyName(16, "packWine.png");
            this.imageCollection.InsertGalleryImage("EgaisRepealRequest.png", "images/actions/deletelist2_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/deletelist2_16x16.png"), 17);
            this.imageCollection.Images.SetKeyName(17, "EgaisRepealRequest.png");
            this.imageCollection.Images.SetKeyName(18, "egaisCheque.png");
            // 
            // columnStatus
            // 
            this.columnStatus.BoundedDataId = null;
            resources.ApplyResources(this.columnStatus, "columnStatus");
            this.columnStatus.FieldName = "StatusText";
            this.columnStatus.Name = "columnStatus";
            this.columnStatus.OptionsFilter.AllowFilter = false;
            this.columnStatus.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // columnConfirmStatus
            // 
            this.columnConfirmStatus.BoundedDataId = null;
            resources.ApplyResources(this.columnConfirmStatus, "columnConfirmStatus");
            this.columnConfirmStatus.ColumnEdit = this.repositoryItemButtonEditStatusAck;
            this.columnConfirmStatus.FieldName = "ConfirmStatusText";
            this.columnConfirmStatus.Name = "columnConfirmStatus";
            this.columnConfirmStatus.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemButtonEditStatusAck
            // 
            resources.ApplyResources(this.repositoryItemButtonEditStatusAck, "repositoryItemButtonEditStatusAck");
            this.repositoryItemButtonEditStatusAck.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemButtonEditStatusAck.Buttons"))))});
            this.repositoryItemButtonEditStatusAck.Name = "repositoryItemButtonEditStatusAck";
            this.repositoryItemButtonEditStatusAck.ReadOnly = true;
            // 
            // columnCreationType
            // 
            this.columnCreationType.BoundedDataId = null;
            resources.ApplyResources(this.columnCreationType, "columnCreationType");
            this.columnCreationType.FieldName = "CreationType";
            this.columnCreationType.Name = "columnCreationType";
            // 
            // columnEgaisDocNumber
            // 
            this.columnEgaisDocNumber.BoundedDataId = null;
            resources.ApplyResources(this.columnEgaisDocNumber, "columnEgaisDocNumber");
            this.columnEgaisDocNumber.FieldName = "WbNumber";
            this.columnEgaisDocNumber.Name = "columnEgaisDocNumber";
            this.columnEgaisDocNumber.OptionsFilter.AllowFilter = false;
            this.columnEgaisDocNumber.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnEgaisDocNumber.Summary"))), resources.GetString("columnEgaisDocNumber.Summary1"), resources.GetString("columnEgaisDocNumber.Summary2"))});
            // 
            // columnDocumentRegId
            // 
            this.columnDocumentRegId.BoundedDataId = null;
            resources.ApplyResources(this.columnDocumentRegId, "columnDocumentRegId");
            this.columnDocumentRegId.FieldName = "DocumentRegId";
            this.columnDocumentRegId.Name = "columnDocumentRegId";
            this.columnDocumentRegId.OptionsFilter.AllowFilter = false;
            // 
            // columnDateProcessedByEgais
            // 
            this.columnDateProcessedByEgais.BoundedDataId = "DateProcessed";
            resources.ApplyResources(this.columnDateProcessedByEgais, "columnDateProcessedByEgais");
            this.columnDateProcessedByEgais.DisplayFormat.FormatString = "g";
            this.columnDateProcessedByEgais.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.columnDateProcessedByEgais.FieldName = "DateProcessed";
            this.columnDateProcessedByEgais.Name = "columnDateProcessedByEgais";
            this.columnDateProcessedByEgais.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // columnCreationDate
            // 
            this.columnCreationDate.BoundedDataId = null;
            resources.ApplyResources(this.columnCreationDate, "columnCreationDate");
            this.columnCreationDate.DisplayFormat.FormatString = "d";
            this.columnCreationDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.columnCreationDate.FieldName = "Date";
            this.columnCreationDate.Name = "columnCreationDate";
            this.columnCreationDate.OptionsFilter.AllowFilter = false;
            this.columnCreationDate.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // columnDateShipping
            // 
            this.columnDateShipping.BoundedDataId = null;
            resources.ApplyResources(this.columnDateShipping, "columnDateShipping");
            this.columnDateShipping.DisplayFormat.FormatString = "d";
            this.columnDateShipping.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.columnDateShipping.FieldName = "ShippingDate";
            this.columnDateShipping.Name = "columnDateShipping";
            this.columnDateShipping.OptionsFilter.AllowFilter = false;
            // 
            // columnNumber
            // 
            this.columnNumber.BoundedDataId = null;
            resources.ApplyResources(this.columnNumber, "columnNumber");
            this.columnNumber.FieldName = "DocumentNumber";
            this.columnNumber.Name = "columnNumber";
            this.columnNumber.OptionsFilter.AllowFilter = false;
            // 
            // columnShipper
            // 
            this.columnShipper.BoundedDataId = null;
            resources.ApplyResources(this.columnShipper, "columnShipper");
            this.columnShipper.FieldName = "ShipperFullName";
            this.columnShipper.Name = "columnShipper";
            this.columnShipper.OptionsFilter.AllowFilter = false;
            this.columnShipper.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // columnSupplier
            // 
            this.columnSupplier.BoundedDataId = null;
            resources.ApplyResources(this.columnSupplier, "columnSupplier");
            this.columnSupplier.FieldName = "Supplier";
            this.columnSupplier.Name = "columnSupplier";
            this.columnSupplier.OptionsFilter.AllowFilter = false;
            this.columnSupplier.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // columnSum
            // 
            this.columnSum.BoundedDataId = null;
            resources.ApplyResources(this.columnSum, "columnSum");
            this.columnSum.DisplayFormat.FormatString = "n2";
            this.columnSum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnSum.FieldName = "DocumentSum";
            this.columnSum.Name = "columnSum";
            this.columnSum.OptionsFilter.AllowFilter = false;
            this.columnSum.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnSum.Summary"))), resources.GetString("columnSum.Summary1"), resources.GetString("columnSum.Summary2"))});
            // 
            // columnSupplierComment
            // 
            this.columnSupplierComment.BoundedDataId = null;
            resources.ApplyResources(this.columnSupplierComment, "columnSupplierComment");
            this.columnSupplierComment.FieldName = "ConfirmedComment";
            this.columnSupplierComment.Name = "columnSupplierComment";
            this.columnSupplierComment.OptionsFilter.AllowFilter = false;
            this.columnSupplierComment.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // columnComment
            // 
            this.columnComment.BoundedDataId = null;
            resources.ApplyResources(this.columnComment, "columnComment");
            this.columnComment.FieldName = "Comment";
            this.columnComment.Name = "columnComment";
            this.columnComment.OptionsFilter.AllowFilter = false;
            this.columnComment.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // columnDepartment
            // 
            this.columnDepartment.BoundedDataId = null;
            resources.ApplyResources(this.columnDepartment, "columnDepartment");
            this.columnDepartment.FieldName = "Department";
            this.columnDepartment.Name = "columnDepartment";
            this.columnDepartment.OptionsFilter.AllowFilter = false;
            this.columnDepartment.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // columnUtmName
            // 
            this.columnUtmName.BoundedDataId = null;
            resources.ApplyResources(this.columnUtmName, "columnUtmName");
            this.columnUtmName.FieldName = "UtmName";
            this.columnUtmName.Name = "columnUtmName";
            this.columnUtmName.OptionsFilter.AllowFilter = false;
            this.columnUtmName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // columnDeleted
            // 
            this.columnDeleted.BoundedDataId = null;
            resources.ApplyResources(this.columnDeleted, "columnDeleted");
            this.columnDeleted.FieldName = "Deleted";
            this.columnDeleted.Name = "columnDeleted";
            this.columnDeleted.OptionsFilter.AllowFilter = false;
            // 
            // columnDateCreated
            // 
            this.columnDateCreated.BoundedDataId = null;
            resources.ApplyResources(this.columnDateCreated, "columnDateCreated");
            this.columnDateCreated.DisplayFormat.FormatString = "g";
            this.columnDateCreated.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.columnDateCreated.FieldName = "NullableDateCreated";
            this.columnDateCreated.Name = "columnDateCreated";
            this.columnDateCreated.OptionsFilter.AllowFilter = false;
            // 
            // columnCreator
            // 
            this.columnCreator.BoundedDataId = null;
            resources.ApplyResources(this.columnCreator, "columnCreator");
            this.columnCreator.FieldName = "UserCreated";
            this.columnCreator.Name = "columnCreator";
            this.columnCreator.OptionsFilter.AllowFilter = false;
            this.columnCreator.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // columnDateModified
            // 
            this.columnDateModified.BoundedDataId = null;
            resources.ApplyResources(this.columnDateModified, "columnDateModified");
            this.columnDateModified.DisplayFormat.FormatString = "g";
            this.columnDateModified.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.columnDateModified.FieldName = "NullableDateModified";
            this.columnDateModified.Name = "columnDateModified";
            this.columnDateModified.OptionsFilter.AllowFilter = false;
            // 
            // columnModifier
            // 
            this.columnModifier.BoundedDataId = null;
            resources.ApplyResources(this.columnModifier, "columnModifier");
            this.columnModifier.FieldName = "UserModified";
            this.columnModifier.Name = "columnModifier";
            this.columnModifier.OptionsFilter.AllowFilter = false;
            this.columnModifier.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // columnMarkConfirm
            // 
            this.columnMarkConfirm.BoundedDataId = null;
            resources.ApplyResources(this.columnMarkConfirm, "columnMarkConfirm");
            this.columnMarkConfirm.ColumnEdit = this.repositoryItemImageComboBoxMarkConfirm;
            this.columnMarkConfirm.FieldName = "MarkConfirm";
            this.columnMarkConfirm.Name = "columnMarkConfirm";
            this.columnMarkConfirm.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // repositoryItemImageComboBoxMarkConfirm
            // 
            resources.ApplyResources(this.repositoryItemImageComboBoxMarkConfirm, "repositoryItemImageComboBoxMarkConfirm");
            this.repositoryItemImageComboBoxMarkConfirm.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemImageComboBoxMarkConfirm.Buttons"))))});
            this.repositoryItemImageComboBoxMarkConfirm.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxMarkConfirm.Items"), resources.GetObject("repositoryItemImageComboBoxMarkConfirm.Items1"), ((int)(resources.GetObject("repositoryItemImageComboBoxMarkConfirm.Items2")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxMarkConfirm.Items3"), resources.GetObject("repositoryItemImageComboBoxMarkConfirm.Items4"), ((int)(resources.GetObject("repositoryItemImageComboBoxMarkConfirm.Items5")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxMarkConfirm.Items6"), resources.GetObject("repositoryItemImageComboBoxMarkConfirm.Items7"), ((int)(resources.GetObject("repositoryItemImageComboBoxMarkConfirm.Items8")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxMarkConfirm.Items9"), resources.GetObject("repositoryItemImageComboBoxMarkConfirm.Items10"), ((int)(resources.GetObject("repositoryItemImageComboBoxMarkConfirm.Items11")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxMarkConfirm.Items12"), resources.GetObject("repositoryItemImageComboBoxMarkConfirm.Items13"), ((int)(resources.GetObject("repositoryItemImageComboBoxMarkConfirm.Items14"))))});
            this.repositoryItemImageComboBoxMarkConfirm.Name = "repositoryItemImageComboBoxMarkConfirm";
            this.repositoryItemImageComboBoxMarkConfirm.SmallImages = this.imageCollection;
            // 
            // columnReasonType
            // 
            this.columnReasonType.BoundedDataId = null;
            resources.ApplyResources(this.columnReasonType, "columnReasonType");
            this.columnReasonType.FieldName = "ReasonType";
            this.columnReasonType.Name = "columnReasonType";
            this.columnReasonType.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // columnMarks
            // 
            this.columnMarks.BoundedDataId = null;
            resources.ApplyResources(this.columnMarks, "columnMarks");
            this.columnMarks.FieldName = "MarksText";
            this.columnMarks.Name = "columnMarks";
            this.columnMarks.OptionsColumn.FixedWidth = true;
            // 
            // columnDifference
            // 
            this.columnDifference.BoundedDataId = null;
            resources.ApplyResources(this.columnDifference, "columnDifference");
            this.columnDifference.ColumnEdit = this.repositoryItemImageComboBoxDifference;
            this.columnDifference.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.columnDifference.FieldName = "HasDifference";
            this.columnDifference.Name = "columnDifference";
            // 
            // repositoryItemImageComboBoxDifference
            // 
            resources.ApplyResources(this.repositoryItemImageComboBoxDifference, "repositoryItemImageComboBoxDifference");
            this.repositoryItemImageComboBoxDifference.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemImageComboBoxDifference.Buttons"))))});
            this.repositoryItemImageComboBoxDifference.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxDifference.Items"), resources.GetObject("repositoryItemImageComboBoxDifference.Items1"), ((int)(resources.GetObject("repositoryItemImageComboBoxDifference.Items2"))))});
            this.repositoryItemImageComboBoxDifference.Name = "repositoryItemImageComboBoxDifference";
            this.repositoryItemImageComboBoxDifference.SmallImages = this.imageCollection;
            // 
            // barManager
            // 
            this.barManager.DockingEnabled = false;
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemOpen,
            this.barButtonItemConfirmIncomingInvoice,
            this.barButtonItemRejectIncomingInvoice,
            this.barButtonItemCreateInvoice,
            this.barButtonItemRemove,
            this.barButtonItemRestore,
            this.barButtonItemShowChanges,
            this.barButtonItemCreateReturnedInvoice,
            this.barButtonItemSend,
            this.barButtonItemConfirmOutgoingInvoice,
            this.barButtonItemRejectOutgoingInvoice,
            this.barButtonItemNewBalanceRequest,
            this.barButtonItemNewTransferToShop,
            this.barButtonItemNewTransferFromShop,
            this.barButtonItemNewOutgoingInvoice,
            this.barButtonItemNewShopWriteoff,
            this.barButtonItemNewShopIncoming,
            this.barButtonItemNewQueryProduct,
            this.barButtonItemMakeShopIncomingByWriteoff,
            this.barButtonItemMakeTransferToShopByInvoice,
            this.barButtonItemMakeShopWriteoffByInvoice,
            this.barButtonItemMakeTransferToShopByBalance,
            this.barButtonItemMakeTransferFromShopByBalance,
            this.barButtonItemMakeShopWriteoffByBalance,
            this.barButtonItemNewQueryOrganization,
            this.barButtonItemMakeOutgoingInvoice,
            this.barButtonItemNewQueryFormA,
            this.barButtonItemStopUpdates,
            this.barButtonItemNewQueryMarkBalance,
            this.barButtonItemNewFixMark,
            this.barButtonItemNewUnFixMark,
            this.barButtonItemNewQueryNotAnsweredInvoices,
            this.barButtonItemNewQueryResendInvoice,
            this.barButtonItemRequestRepeal,
            this.barButtonItemRepealSelected,
            this.barButtonItemConfirmRequestRepeal,
            this.barButtonItemRejectRequestRepeal,
            this.barButtonItemAllowEditInvoice,
            this.barButtonItemRequestMarkBalances});
            this.barManager.MaxItemId = 51;
            // 
            // barButtonItemOpen
            // 
            resources.ApplyResources(this.barButtonItemOpen, "barButtonItemOpen");
            this.barButtonItemOpen.Id = 0;
            this.barButtonItemOpen.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemOpen.ImageOptions.Image")));
            this.barButtonItemOpen.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemOpen.ImageOptions.LargeImage")));
            this.barButtonItemOpen.Name = "barButtonItemOpen";
            this.barButtonItemOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemOpen_Click);
            // 
            // barButtonItemConfirmIncomingInvoice
            // 
            resources.ApplyResources(this.barButtonItemConfirmIncomingInvoice, "barButtonItemConfirmIncomingInvoice");
            this.barButtonItemConfirmIncomingInvoice.Id = 1;
            this.barButtonItemConfirmIncomingInvoice.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemConfirmIncomingInvoice.ImageOptions.Image")));
            this.barButtonItemConfirmIncomingInvoice.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemConfirmIncomingInvoice.ImageOptions.LargeImage")));
            this.barButtonItemConfirmIncomingInvoice.Name = "barButtonItemConfirmIncomingInvoice";
            this.barButtonItemConfirmIncomingInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemConfirmIncomingInvoice_Click);
            // 
            // barButtonItemRejectIncomingInvoice
            // 
            resources.ApplyResources(this.barButtonItemRejectIncomingInvoice, "barButtonItemRejectIncomingInvoice");
            this.barButtonItemRejectIncomingInvoice.Id = 2;
            this.barButtonItemRejectIncomingInvoice.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemRejectIncomingInvoice.ImageOptions.Image")));
            this.barButtonItemRejectIncomingInvoice.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemRejectIncomingInvoice.ImageOptions.LargeImage")));
            this.barButtonItemRejectIncomingInvoice.Name = "barButtonItemRejectIncomingInvoice";
            this.barButtonItemRejectIncomingInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRejectIncomingInvoice_Click);
            // 
            // barButtonItemCreateInvoice
            // 
            resources.ApplyResources(this.barButtonItemCreateInvoice, "barButtonItemCreateInvoice");
            this.barButtonItemCreateInvoice.Id = 4;
            this.barButtonItemCreateInvoice.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemCreateInvoice.ImageOptions.Image")));
            this.barButtonItemCreateInvoice.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemCreateInvoice.ImageOptions.LargeImage")));
            this.barButtonItemCreateInvoice.Name = "barButtonItemCreateInvoice";
            this.barButtonItemCreateInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCreateInvoice_ItemClick);
            // 
            // barButtonItemRemove
            // 
            resources.ApplyResources(this.barButtonItemRemove, "barButtonItemRemove");
            this.barButtonItemRemove.Id = 5;
            this.barButtonItemRemove.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemRemove.ImageOptions.Image")));
            this.barButtonItemRemove.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemRemove.ImageOptions.LargeImage")));
            this.barButtonItemRemove.Name = "barButtonItemRemove";
            this.barButtonItemRemove.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRemove_ItemClick);
            // 
            // barButtonItemRestore
            // 
            resources.ApplyResources(this.barButtonItemRestore, "barButtonItemRestore");
            this.barButtonItemRestore.Id = 6;
            this.barButtonItemRestore.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemRestore.ImageOptions.Image")));
            this.barButtonItemRestore.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemRestore.ImageOptions.LargeImage")));
            this.barButtonItemRestore.Name = "barButtonItemRestore";
            this.barButtonItemRestore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRestore_ItemClick);
            // 
            // barButtonItemShowChanges
            // 
            resources.ApplyResources(this.barButtonItemShowChanges, "barButtonItemShowChanges");
            this.barButtonItemShowChanges.Id = 7;
            this.barButtonItemShowChanges.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemShowChanges.ImageOptions.Image")));
            this.barButtonItemShowChanges.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemShowChanges.ImageOptions.LargeImage")));
            this.barButtonItemShowChanges.Name = "barButtonItemShowChanges";
            this.barButtonItemShowChanges.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemShowChanges_ItemClick);
            // 
            // barButtonItemCreateReturnedInvoice
            // 
            resources.ApplyResources(this.barButtonItemCreateReturnedInvoice, "barButtonItemCreateReturnedInvoice");
            this.barButtonItemCreateReturnedInvoice.Id = 8;
            this.barButtonItemCreateReturnedInvoice.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemCreateReturnedInvoice.ImageOptions.Image")));
            this.barButtonItemCreateReturnedInvoice.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemCreateReturnedInvoice.ImageOptions.LargeImage")));
            this.barButtonItemCreateReturnedInvoice.Name = "barButtonItemCreateReturnedInvoice";
            this.barButtonItemCreateReturnedInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCreateReturnedInvoice_ItemClick);
            // 
            // barButtonItemSend
            // 
            resources.ApplyResources(this.barButtonItemSend, "barButtonItemSend");
            this.barButtonItemSend.Id = 12;
            this.barButtonItemSend.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemSend.ImageOptions.Image")));
            this.barButtonItemSend.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemSend.ImageOptions.LargeImage")));
            this.barButtonItemSend.Name = "barButtonItemSend";
            this.barButtonItemSend.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSend_ItemClick);
            // 
            // barButtonItemConfirmOutgoingInvoice
            // 
            resources.ApplyResources(this.barButtonItemConfirmOutgoingInvoice, "barButtonItemConfirmOutgoingInvoice");
            this.barButtonItemConfirmOutgoingInvoice.Id = 13;
            this.barButtonItemConfirmOutgoingInvoice.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemConfirmOutgoingInvoice.ImageOptions.Image")));
            this.barButtonItemConfirmOutgoingInvoice.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemConfirmOutgoingInvoice.ImageOptions.LargeImage")));
            this.barButtonItemConfirmOutgoingInvoice.Name = "barButtonItemConfirmOutgoingInvoice";
            this.barButtonItemConfirmOutgoingInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemConfirmOutgoingInvoice_ItemClick);
            // 
            // barButtonItemRejectOutgoingInvoice
            // 
            resources.ApplyResources(this.barButtonItemRejectOutgoingInvoice, "barButtonItemRejectOutgoingInvoice");
            this.barButtonItemRejectOutgoingInvoice.Id = 14;
            this.barButtonItemRejectOutgoingInvoice.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemRejectOutgoingInvoice.ImageOptions.Image")));
            this.barButtonItemRejectOutgoingInvoice.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemRejectOutgoingInvoice.ImageOptions.LargeImage")));
            this.barButtonItemRejectOutgoingInvoice.Name = "barButtonItemRejectOutgoingInvoice";
            this.barButtonItemRejectOutgoingInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRejectOutgoingInvoice_ItemClick);
            // 
            // barButtonItemNewBalanceRequest
            // 
            resources.ApplyResources(this.barButtonItemNewBalanceRequest, "barButtonItemNewBalanceRequest");
            this.barButtonItemNewBalanceRequest.Id = 16;
            this.barButtonItemNewBalanceRequest.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemNewBalanceRequest.ImageOptions.Image")));
            this.barButtonItemNewBalanceRequest.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemNewBalanceRequest.ImageOptions.LargeImage")));
            this.barButtonItemNewBalanceRequest.Name = "barButtonItemNewBalanceRequest";
            this.barButtonItemNewBalanceRequest.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNewBalanceResponce_ItemClick);
            // 
            // barButtonItemNewTransferToShop
            // 
            resources.ApplyResources(this.barButtonItemNewTransferToShop, "barButtonItemNewTransferToShop");
            this.barButtonItemNewTransferToShop.Id = 18;
            this.barButtonItemNewTransferToShop.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemNewTransferToShop.ImageOptions.Image")));
            this.barButtonItemNewTransferToShop.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemNewTransferToShop.ImageOptions.LargeImage")));
            this.barButtonItemNewTransferToShop.Name = "barButtonItemNewTransferToShop";
            this.barButtonItemNewTransferToShop.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNewTransferToShop_ItemClick);
            // 
            // barButtonItemNewTransferFromShop
            // 
            resources.ApplyResources(this.barButtonItemNewTransferFromShop, "barButtonItemNewTransferFromShop");
            this.barButtonItemNewTransferFromShop.Id = 19;
            this.barButtonItemNewTransferFromShop.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemNewTransferFromShop.ImageOptions.Image")));
            this.barButtonItemNewTransferFromShop.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemNewTransferFromShop.ImageOptions.LargeImage")));
            this.barButtonItemNewTransferFromShop.Name = "barButtonItemNewTransferFromShop";
            this.barButtonItemNewTransferFromShop.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNewTransferFromShop_ItemClick);
            // 
            // barButtonItemNewOutgoingInvoice
            // 
            resources.ApplyResources(this.barButtonItemNewOutgoingInvoice, "barButtonItemNewOutgoingInvoice");
            this.barButtonItemNewOutgoingInvoice.Id = 34;
            this.barButtonItemNewOutgoingInvoice.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemNewOutgoingInvoice.ImageOptions.Image")));
            this.barButtonItemNewOutgoingInvoice.Name = "barButtonItemNewOutgoingInvoice";
            this.barButtonItemNewOutgoingInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtontemNewOutgoingInvoice_ItemClick);
            // 
            // barButtonItemNewShopWriteoff
            // 
            resources.ApplyResources(this.barButtonItemNewShopWriteoff, "barButtonItemNewShopWriteoff");
            this.barButtonItemNewShopWriteoff.Id = 23;
            this.barButtonItemNewShopWriteoff.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemNewShopWriteoff.ImageOptions.Image")));
            this.barButtonItemNewShopWriteoff.Name = "barButtonItemNewShopWriteoff";
            this.barButtonItemNewShopWriteoff.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNewShopWriteoff_ItemClick);
            // 
            // barButtonItemNewShopIncoming
            // 
            resources.ApplyResources(this.barButtonItemNewShopIncoming, "barButtonItemNewShopIncoming");
            this.barButtonItemNewShopIncoming.Id = 25;
            this.barButtonItemNewShopIncoming.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemNewShopIncoming.ImageOptions.Image")));
            this.barButtonItemNewShopIncoming.Name = "barButtonItemNewShopIncoming";
            this.barButtonItemNewShopIncoming.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNewShopIncoming_ItemClick);
            // 
            // barButtonItemNewQueryProduct
            // 
            resources.ApplyResources(this.barButtonItemNewQueryProduct, "barButtonItemNewQueryProduct");
            this.barButtonItemNewQueryProduct.Id = 26;
            this.barButtonItemNewQueryProduct.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemNewQueryProduct.ImageOptions.Image")));
            this.barButtonItemNewQueryProduct.Name = "barButtonItemNewQueryProduct";
            this.barButtonItemNewQueryProduct.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNewQueryProduct_ItemClick);
            // 
            // barButtonItemMakeShopIncomingByWriteoff
            // 
            resources.ApplyResources(this.barButtonItemMakeShopIncomingByWriteoff, "barButtonItemMakeShopIncomingByWriteoff");
            this.barButtonItemMakeShopIncomingByWriteoff.Id = 28;
            this.barButtonItemMakeShopIncomingByWriteoff.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemMakeShopIncomingByWriteoff.ImageOptions.Image")));
            this.barButtonItemMakeShopIncomingByWriteoff.Name = "barButtonItemMakeShopIncomingByWriteoff";
            this.barButtonItemMakeShopIncomingByWriteoff.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMakeShopIncomingByWriteoff_ItemClick);
            // 
            // barButtonItemMakeTransferToShopByInvoice
            // 
            resources.ApplyResources(this.barButtonItemMakeTransferToShopByInvoice, "barButtonItemMakeTransferToShopByInvoice");
            this.barButtonItemMakeTransferToShopByInvoice.Id = 29;
            this.barButtonItemMakeTransferToShopByInvoice.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemMakeTransferToShopByInvoice.ImageOptions.Image")));
            this.barButtonItemMakeTransferToShopByInvoice.Name = "barButtonItemMakeTransferToShopByInvoice";
            this.barButtonItemMakeTransferToShopByInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMakeTransferToShopByInvoice_ItemClick);
            // 
            // barButtonItemMakeShopWriteoffByInvoice
            // 
            resources.ApplyResources(this.barButtonItemMakeShopWriteoffByInvoice, "barButtonItemMakeShopWriteoffByInvoice");
            this.barButtonItemMakeShopWriteoffByInvoice.Id = 30;
            this.barButtonItemMakeShopWriteoffByInvoice.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemMakeShopWriteoffByInvoice.ImageOptions.Image")));
            this.barButtonItemMakeShopWriteoffByInvoice.Name = "barButtonItemMakeShopWriteoffByInvoice";
            this.barButtonItemMakeShopWriteoffByInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMakeShopWriteoffByInvoice_ItemClick);
            // 
            // barButtonItemMakeTransferToShopByBalance
            // 
            resources.ApplyResources(this.barButtonItemMakeTransferToShopByBalance, "barButtonItemMakeTransferToShopByBalance");
            this.barButtonItemMakeTransferToShopByBalance.Id = 31;
            this.barButtonItemMakeTransferToShopByBalance.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemMakeTransferToShopByBalance.ImageOptions.Image")));
            this.barButtonItemMakeTransferToShopByBalance.Name = "barButtonItemMakeTransferToShopByBalance";
            this.barButtonItemMakeTransferToShopByBalance.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnMakeShopTransferButtonClick);
            // 
            // barButtonItemMakeTransferFromShopByBalance
            // 
            resources.ApplyResources(this.barButtonItemMakeTransferFromShopByBalance, "barButtonItemMakeTransferFromShopByBalance");
            this.barButtonItemMakeTransferFromShopByBalance.Id = 32;
            this.barButtonItemMakeTransferFromShopByBalance.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemMakeTransferFromShopByBalance.ImageOptions.Image")));
            this.barButtonItemMakeTransferFromShopByBalance.Name = "barButtonItemMakeTransferFromShopByBalance";
            this.barButtonItemMakeTransferFromShopByBalance.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnMakeShopTransferButtonClick);
            // 
            // barButtonItemMakeShopWriteoffByBalance
            // 
            resources.ApplyResources(this.barButtonItemMakeShopWriteoffByBalance, "barButtonItemMakeShopWriteoffByBalance");
            this.barButtonItemMakeShopWriteoffByBalance.Id = 33;
            this.barButtonItemMakeShopWriteoffByBalance.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemMakeShopWriteoffByBalance.ImageOptions.Image")));
            this.barButtonItemMakeShopWriteoffByBalance.Name = "barButtonItemMakeShopWriteoffByBalance";
            this.barButtonItemMakeShopWriteoffByBalance.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMakeShopWriteoffByBalance_ItemClick);
            // 
            // barButtonItemNewQueryOrganization
            // 
            resources.ApplyResources(this.barButtonItemNewQueryOrganization, "barButtonItemNewQueryOrganization");
            this.barButtonItemNewQueryOrganization.Id = 34;
            this.barButtonItemNewQueryOrganization.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemNewQueryOrganization.ImageOptions.Image")));
            this.barButtonItemNewQueryOrganization.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemNewQueryOrganization.ImageOptions.LargeImage")));
            this.barButtonItemNewQueryOrganization.Name = "barButtonItemNewQueryOrganization";
            this.barButtonItemNewQueryOrganization.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNewQueryOrganization_ItemClick);
            // 
            // barButtonItemMakeOutgoingInvoice
            // 
            resources.ApplyResources(this.barButtonItemMakeOutgoingInvoice, "barButtonItemMakeOutgoingInvoice");
            this.barButtonItemMakeOutgoingInvoice.Id = 35;
            this.barButtonItemMakeOutgoingInvoice.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemMakeOutgoingInvoice.ImageOptions.Image")));
            this.barButtonItemMakeOutgoingInvoice.Name = "barButtonItemMakeOutgoingInvoice";
            this.barButtonItemMakeOutgoingInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMakeOutgoingInvoice_ItemClick);
            // 
            // barButtonItemNewQueryFormA
            // 
            resources.ApplyResources(this.barButtonItemNewQueryFormA, "barButtonItemNewQueryFormA");
            this.barButtonItemNewQueryFormA.Id = 36;
            this.barButtonItemNewQueryFormA.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemNewQueryFormA.ImageOptions.Image")));
            this.barButtonItemNewQueryFormA.Name = "barButtonItemNewQueryFormA";
            this.barButtonItemNewQueryFormA.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNewQueryFormA_ItemClick);
            // 
            // barButtonItemStopUpdates
            // 
            resources.ApplyResources(this.barButtonItemStopUpdates, "barButtonItemStopUpdates");
            this.barButtonItemStopUpdates.Id = 37;
            this.barButtonItemStopUpdates.Name = "barButtonItemStopUpdates";
            this.barButtonItemStopUpdates.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemStopUpdates_ItemClick);
            // 
            // barButtonItemNewQueryMarkBalance
            // 
            resources.ApplyResources(this.barButtonItemNewQueryMarkBalance, "barButtonItemNewQueryMarkBalance");
            this.barButtonItemNewQueryMarkBalance.Id = 38;
            this.barButtonItemNewQueryMarkBalance.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemNewQueryMarkBalance.ImageOptions.Image")));
            this.barButtonItemNewQueryMarkBalance.Name = "barButtonItemNewQueryMarkBalance";
            this.barButtonItemNewQueryMarkBalance.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNewQueryMarkBalance_ItemClick);
            // 
            // barButtonItemNewFixMark
            // 
            resources.ApplyResources(this.barButtonItemNewFixMark, "barButtonItemNewFixMark");
            this.barButtonItemNewFixMark.Id = 39;
            this.barButtonItemNewFixMark.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemNewFixMark.ImageOptions.Image")));
            this.barButtonItemNewFixMark.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemNewFixMark.ImageOptions.LargeImage")));
            this.barButtonItemNewFixMark.Name = "barButtonItemNewFixMark";
            this.barButtonItemNewFixMark.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNewActFixMark_ItemClick);
            // 
            // barButtonItemNewUnFixMark
            // 
            resources.ApplyResources(this.barButtonItemNewUnFixMark, "barButtonItemNewUnFixMark");
            this.barButtonItemNewUnFixMark.Id = 41;
            this.barButtonItemNewUnFixMark.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemNewUnFixMark.ImageOptions.Image")));
            this.barButtonItemNewUnFixMark.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemNewUnFixMark.ImageOptions.LargeImage")));
            this.barButtonItemNewUnFixMark.Name = "barButtonItemNewUnFixMark";
            this.barButtonItemNewUnFixMark.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNewUnFixMark_ItemClick);
            // 
            // barButtonItemNewQueryNotAnsweredInvoices
            // 
            resources.ApplyResources(this.barButtonItemNewQueryNotAnsweredInvoices, "barButtonItemNewQueryNotAnsweredInvoices");
            this.barButtonItemNewQueryNotAnsweredInvoices.Id = 42;
            this.barButtonItemNewQueryNotAnsweredInvoices.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemNewQueryNotAnsweredInvoices.ImageOptions.Image")));
            this.barButtonItemNewQueryNotAnsweredInvoices.Name = "barButtonItemNewQueryNotAnsweredInvoices";
            this.barButtonItemNewQueryNotAnsweredInvoices.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNewQueryNotAnsweredInvoices_ItemClick);
            // 
            // barButtonItemNewQueryResendInvoice
            // 
            resources.ApplyResources(this.barButtonItemNewQueryResendInvoice, "barButtonItemNewQueryResendInvoice");
            this.barButtonItemNewQueryResendInvoice.Id = 43;
            this.barButtonItemNewQueryResendInvoice.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemNewQueryResendInvoice.ImageOptions.Image")));
            this.barButtonItemNewQueryResendInvoice.Name = "barButtonItemNewQueryResendInvoice";
            this.barButtonItemNewQueryResendInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNewQueryResendInvoice_ItemClick);
            // 
            // barButtonItemRequestRepeal
            // 
            resources.ApplyResources(this.barButtonItemRequestRepeal, "barButtonItemRequestRepeal");
            this.barButtonItemRequestRepeal.Id = 44;
            this.barButtonItemRequestRepeal.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemRequestRepeal.ImageOptions.Image")));
            this.barButtonItemRequestRepeal.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemRequestRepeal.ImageOptions.LargeImage")));
            this.barButtonItemRequestRepeal.Name = "barButtonItemRequestRepeal";
            this.barButtonItemRequestRepeal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNewRequestRepeal_ItemClick);
            // 
            // barButtonItemRepealSelected
            // 
            resources.ApplyResources(this.barButtonItemRepealSelected, "barButtonItemRepealSelected");
            this.barButtonItemRepealSelected.Id = 45;
            this.barButtonItemRepealSelected.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemRepealSelected.ImageOptions.Image")));
            this.barButtonItemRepealSelected.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemRepealSelected.ImageOptions.LargeImage")));
            this.barButtonItemRepealSelected.Name = "barButtonItemRepealSelected";
            this.barButtonItemRepealSelected.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRepealSelected_ItemClick);
            // 
            // barButtonItemConfirmRequestRepeal
            // 
            resources.ApplyResources(this.barButtonItemConfirmRequestRepeal, "barButtonItemConfirmRequestRepeal");
            this.barButtonItemConfirmRequestRepeal.Id = 46;
            this.barButtonItemConfirmRequestRepeal.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemConfirmRequestRepeal.ImageOptions.Image")));
            this.barButtonItemConfirmRequestRepeal.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemConfirmRequestRepeal.ImageOptions.LargeImage")));
            this.barButtonItemConfirmRequestRepeal.Name = "barButtonItemConfirmRequestRepeal";
            this.barButtonItemConfirmRequestRepeal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemConfirmRequestRepeal_ItemClick);
            // 
            // barButtonItemRejectRequestRepeal
            // 
            resources.ApplyResources(this.barButtonItemRejectRequestRepeal, "barButtonItemRejectRequestRepeal");
            this.barButtonItemRejectRequestRepeal.Id = 47;
            this.barButtonItemRejectRequestRepeal.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemRejectRequestRepeal.ImageOptions.Image")));
            this.barButtonItemRejectRequestRepeal.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemRejectRequestRepeal.ImageOptions.LargeImage")));
            this.barButtonItemRejectRequestRepeal.Name = "barButtonItemRejectRequestRepeal";
            this.barButtonItemRejectRequestRepeal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRejectRequestRepeal_ItemClick);
            // 
            // barButtonItemAllowEditInvoice
            // 
            resources.ApplyResources(this.barButtonItemAllowEditInvoice, "barButtonItemAllowEditInvoice");
            this.barButtonItemAllowEditInvoice.Id = 48;
            this.barButtonItemAllowEditInvoice.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemAllowEditInvoice.ImageOptions.Image")));
            this.barButtonItemAllowEditInvoice.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemAllowEditInvoice.ImageOptions.LargeImage")));
            this.barButtonItemAllowEditInvoice.Name = "barButtonItemAllowEditInvoice";
            this.barButtonItemAllowEditInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAllowEditInvoice_ItemClick);
            // 
            // barButtonItemRequestMarkBalances
            // 
            resources.ApplyResources(this.barButtonItemRequestMarkBalances, "barButtonItemRequestMarkBalances");
            this.barButtonItemRequestMarkBalances.Id = 50;
            this.barButtonItemRequestMarkBalances.Name = "barButtonItemRequestMarkBalances";
            this.barButtonItemRequestMarkBalances.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRequestMarkBalances_ItemClick);
            // 
            // toolTipController
            // 
            this.toolTipController.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController_GetActiveObjectInfo);
            // 
            // periodControl
            // 
            this.periodControl.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("periodControl.Appearance.BackColor")));
            this.periodControl.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.periodControl, "periodControl");
            this.tableLayoutPanel.SetColumnSpan(this.periodControl, 2);
            this.periodControl.CurrentPeriodOnly = false;
            this.periodControl.CustomPeriodsVisible = true;
            this.periodControl.DateFrom = new System.DateTime(0L);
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
            // checkEditExtended
            // 
            this.tableLayoutPanel.SetColumnSpan(this.checkEditExtended, 2);
            resources.ApplyResources(this.checkEditExtended, "checkEditExtended");
            this.checkEditExtended.Name = "checkEditExtended";
            this.checkEditExtended.Properties.Caption = resources.GetString("checkEditExtended.Properties.Caption");
            this.checkEditExtended.CheckedChanged += new System.EventHandler(this.checkEditExtended_CheckedChanged);
            // 
            // checkEditShowQueries
            // 
            resources.ApplyResources(this.checkEditShowQueries, "checkEditShowQueries");
            this.checkEditShowQueries.Name = "checkEditShowQueries";
            this.checkEditShowQueries.Properties.AutoWidth = true;
            this.checkEditShowQueries.Properties.Caption = resources.GetString("checkEditShowQueries.Properties.Caption");
            this.checkEditShowQueries.CheckedChanged += new System.EventHandler(this.checkEditShowQueries_CheckedChanged);
            // 
            // labelControlDepartment
            // 
            resources.ApplyResources(this.labelControlDepartment, "labelControlDepartment");
            this.labelControlDepartment.Name = "labelControlDepartment";
            // 
            // brarovoCorporativeObjectsChooser
            // 
            resources.ApplyResources(this.brarovoCorporativeObjectsChooser, "brarovoCorporativeObjectsChooser");
            this.brarovoCorporativeObjectsChooser.Name = "brarovoCorporativeObjectsChooser";
            this.brarovoCorporativeObjectsChooser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("brarovoCorporativeObjectsChooser.Properties.Buttons"))))});
            // 
            // buttonGetData
            // 
            this.buttonGetData.Image = ((System.Drawing.Image)(resources.GetObject("buttonGetData.Image")));
            resources.ApplyResources(this.buttonGetData, "buttonGetData");
            this.buttonGetData.Name = "buttonGetData";
            this.buttonGetData.Click += new System.EventHandler(this.buttonGetData_Click);
            // 
            // dropDownButtonActions
            // 
            this.dropDownButtonActions.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Hide;
            this.dropDownButtonActions.DropDownControl = this.popupMenuActions;
            resources.ApplyResources(this.dropDownButtonActions, "dropDownButtonActions");
            this.dropDownButtonActions.MenuManager = this.barManager;
            this.dropDownButtonActions.Name = "dropDownButtonActions";
            // 
            // popupMenuActions
            // 
            this.popupMenuActions.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNewBalanceRequest, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNewQueryProduct),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNewQueryOrganization),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNewQueryFormA),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNewQueryMarkBalance),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNewQueryNotAnsweredInvoices),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNewQueryResendInvoice),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNewTransferToShop, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNewTransferFromShop),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNewOutgoingInvoice),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNewShopWriteoff, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNewShopIncoming),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNewFixMark),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNewUnFixMark),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRequestRepeal)});
            this.popupMenuActions.Manager = this.barManager;
            this.popupMenuActions.Name = "popupMenuActions";
            // 
            // checkEditShowDeleted
            // 
            resources.ApplyResources(this.checkEditShowDeleted, "checkEditShowDeleted");
            this.checkEditShowDeleted.Name = "checkEditShowDeleted";
            this.checkEditShowDeleted.Properties.Caption = resources.GetString("checkEditShowDeleted.Properties.Caption");
            this.checkEditShowDeleted.CheckedChanged += new System.EventHandler(this.checkEditShowDeleted_CheckedChanged);
            // 
            // popupMenuGrid
            // 
            this.popupMenuGrid.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemOpen),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemConfirmIncomingInvoice, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRejectIncomingInvoice),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRepealSelected),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAllowEditInvoice),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemConfirmOutgoingInvoice, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRejectOutgoingInvoice),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemConfirmRequestRepeal, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRejectRequestRepeal),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCreateInvoice, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCreateReturnedInvoice),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMakeOutgoingInvoice),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMakeTransferToShopByInvoice),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMakeShopWriteoffByInvoice),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMakeShopIncomingByWriteoff, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemStopUpdates),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMakeTransferToShopByBalance, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMakeTransferFromShopByBalance),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMakeShopWriteoffByBalance),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRequestMarkBalances),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSend, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRemove, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemShowChanges),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRestore)});
            this.popupMenuGrid.Manager = this.barManager;
            this.popupMenuGrid.Name = "popupMenuGrid";
            this.popupMenuGrid.BeforePopup += new System.ComponentModel.CancelEventHandler(this.popupMenuGrid_BeforePopup);
            // 
            // EgaisDocumentsGrid
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "EgaisDocumentsGrid";
            this.Load += new System.EventHandler(this.EgaisDocumentsGrid_Load);
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxInvoiceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditStatusAck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxMarkConfirm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxDifference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExtended.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowQueries.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoCorporativeObjectsChooser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuActions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowDeleted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuGrid)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
