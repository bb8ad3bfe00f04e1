using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.UI.Common.Controls.BrarovoGrid;

namespace Brarovo.UI.EGAIS.ProductReference
{
    partial class EgaisProductReferenceGrid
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EgaisProductReferenceGrid));
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.checkEditHistory = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditShowDeleted = new DevExpress.XtraEditors.CheckEdit();
            this.dropDownButtonActions = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenuActions = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItemEditProduct = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemUndelete = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExpandAll = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCollapseAll = new DevExpress.XtraBars.BarButtonItem();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barButtonItemUserCard = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRenew = new DevExpress.XtraBars.BarButtonItem();
            this.gridControl = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridView = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
            this.columnName = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnRar = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnMinimumRetailPrice = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.repositoryItemBrarovoTextEditMinimumRetailPrice = new Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit();
            this.columnDateModified = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnAlcoholClassCode = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnPacked = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnCapacity = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.repositoryItemBrarovoTextEditCapacity = new Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit();
            this.columnAlcoholVolume = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnProducer = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnDeleted = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnModifier = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnAlcoholClassName = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.excelExportControl = new Brarovo.UI.Common.ExcelExportControl();
            this.buttonRefresh = new Brarovo.Framework.UI.Common.ActiveButton();
            this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.popupMenuGrid = new DevExpress.XtraBars.PopupMenu(this.components);
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditHistory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowDeleted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuActions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEditMinimumRetailPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEditCapacity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.Controls.Add(this.checkEditHistory, 4, 1);
            this.tableLayoutPanel.Controls.Add(this.checkEditShowDeleted, 3, 1);
            this.tableLayoutPanel.Controls.Add(this.dropDownButtonActions, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.gridControl, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.excelExportControl, 4, 0);
            this.tableLayoutPanel.Controls.Add(this.buttonRefresh, 3, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // checkEditHistory
            // 
            resources.ApplyResources(this.checkEditHistory, "checkEditHistory");
            this.checkEditHistory.Name = "checkEditHistory";
            this.checkEditHistory.Properties.AutoWidth = true;
            this.checkEditHistory.Properties.Caption = resources.GetString("checkEditHistory.Properties.Caption");
            this.checkEditHistory.CheckedChanged += new System.EventHandler(this.checkEditHistory_CheckedChanged);
            // 
            // checkEditShowDeleted
            // 
            resources.ApplyResources(this.checkEditShowDeleted, "checkEditShowDeleted");
            this.checkEditShowDeleted.Name = "checkEditShowDeleted";
            this.checkEditShowDeleted.Properties.AutoWidth = true;
            this.checkEditShowDeleted.Properties.Caption = resources.GetString("checkEditShowDeleted.Properties.Caption");
            this.checkEditShowDeleted.CheckedChanged += new System.EventHandler(this.checkEditShowDeleted_CheckedChanged);
            // 
            // dropDownButtonActions
            // 
            this.dropDownButtonActions.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Show;
            this.dropDownButtonActions.DropDownControl = this.popupMenuActions;
            resources.ApplyResources(this.dropDownButtonActions, "dropDownButtonActions");
            this.dropDownButtonActions.MenuManager = this.barManager;
            this.dropDownButtonActions.Name = "dropDownButtonActions";
            // 
            // popupMenuActions
            // 
            this.popupMenuActions.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEditProduct),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemUndelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExpandAll, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCollapseAll)});
            this.popupMenuActions.Manager = this.barManager;
            this.popupMenuActions.Name = "popupMenuActions";
            this.popupMenuActions.BeforePopup += new System.ComponentModel.CancelEventHandler(this.popupMenuActions_BeforePopup);
            // 
            // barButtonItemEditProduct
            // 
            resources.ApplyResources(this.barButtonItemEditProduct, "barButtonItemEditProduct");
            this.barButtonItemEditProduct.Id = 36;
            this.barButtonItemEditProduct.Name = "barButtonItemEditProduct";
            this.barButtonItemEditProduct.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEditProduct_ItemClick);
            // 
            // barButtonItemDelete
            // 
            resources.ApplyResources(this.barButtonItemDelete, "barButtonItemDelete");
            this.barButtonItemDelete.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemDelete.Glyph")));
            this.barButtonItemDelete.Id = 5;
            this.barButtonItemDelete.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemDelete.LargeGlyph")));
            this.barButtonItemDelete.Name = "barButtonItemDelete";
            this.barButtonItemDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDelete_ItemClick);
            // 
            // barButtonItemUndelete
            // 
            resources.ApplyResources(this.barButtonItemUndelete, "barButtonItemUndelete");
            this.barButtonItemUndelete.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemUndelete.Glyph")));
            this.barButtonItemUndelete.Id = 6;
            this.barButtonItemUndelete.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemUndelete.LargeGlyph")));
            this.barButtonItemUndelete.Name = "barButtonItemUndelete";
            this.barButtonItemUndelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemUndelete_ItemClick);
            // 
            // barButtonItemExpandAll
            // 
            resources.ApplyResources(this.barButtonItemExpandAll, "barButtonItemExpandAll");
            this.barButtonItemExpandAll.Id = 38;
            this.barButtonItemExpandAll.Name = "barButtonItemExpandAll";
            this.barButtonItemExpandAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExpandAll_ItemClick);
            // 
            // barButtonItemCollapseAll
            // 
            resources.ApplyResources(this.barButtonItemCollapseAll, "barButtonItemCollapseAll");
            this.barButtonItemCollapseAll.Id = 39;
            this.barButtonItemCollapseAll.Name = "barButtonItemCollapseAll";
            this.barButtonItemCollapseAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCollapseAll_ItemClick);
            // 
            // barManager
            // 
            this.barManager.DockingEnabled = false;
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemDelete,
            this.barButtonItemUndelete,
            this.barButtonItemUserCard,
            this.barButtonItemEditProduct,
            this.barButtonItemRenew,
            this.barButtonItemExpandAll,
            this.barButtonItemCollapseAll});
            this.barManager.MaxItemId = 40;
            // 
            // barButtonItemUserCard
            // 
            resources.ApplyResources(this.barButtonItemUserCard, "barButtonItemUserCard");
            this.barButtonItemUserCard.Id = 35;
            this.barButtonItemUserCard.Name = "barButtonItemUserCard";
            // 
            // barButtonItemRenew
            // 
            resources.ApplyResources(this.barButtonItemRenew, "barButtonItemRenew");
            this.barButtonItemRenew.Id = 37;
            this.barButtonItemRenew.Name = "barButtonItemRenew";
            // 
            // gridControl
            // 
            this.tableLayoutPanel.SetColumnSpan(this.gridControl, 5);
            this.gridControl.ColumnsRemovingAvailable = false;
            this.gridControl.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.gridControl, "gridControl");
            this.gridControl.MainView = this.gridView;
            this.gridControl.MenuItemsFactory = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            this.gridControl.MenuManager = this.barManager;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemBrarovoTextEditMinimumRetailPrice,
            this.repositoryItemBrarovoTextEditCapacity});
            this.gridControl.RestoreLayout = true;
            this.gridControl.ShowAddMenuItem = false;
            this.gridControl.ShowClipboardMenu = false;
            this.gridControl.ShowContextMenu = false;
            this.gridControl.ShowDeleteMenuItem = false;
            this.gridControl.ShowEditMenuItem = false;
            this.gridControl.UseMultyColumnSortHelper = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            this.gridControl.RowDoubleClicked += new Brarovo.UI.Common.Controls.BrarovoGrid.RowDoubleClicked(this.gridControl_RowDoubleClicked);
            this.gridControl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridControl_KeyDown);
            // 
            // gridView
            // 
            this.gridView.AllowCopy = true;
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
            this.columnName,
            this.columnRar,
            this.columnMinimumRetailPrice,
            this.columnDateModified,
            this.columnAlcoholClassCode,
            this.columnPacked,
            this.columnCapacity,
            this.columnAlcoholVolume,
            this.columnProducer,
            this.columnDeleted,
            this.columnModifier,
            this.columnAlcoholClassName});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView.OptionsDetail.EnableMasterViewMode = false;
            this.gridView.OptionsFind.AlwaysVisible = true;
            this.gridView.OptionsFind.ShowCloseButton = false;
            this.gridView.OptionsFind.ShowFindButton = false;
            this.gridView.OptionsMenu.EnableColumnMenu = false;
            this.gridView.OptionsMenu.EnableFooterMenu = false;
            this.gridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.EnableAppearanceOddRow = true;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridView.OptionsView.ShowFooter = true;
            this.gridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView_RowCellStyle);
            this.gridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_PopupMenuShowing);
            this.gridView.CustomRowFilter += new DevExpress.XtraGrid.Views.Base.RowFilterEventHandler(this.gridView_CustomRowFilter);
            // 
            // columnName
            // 
            this.columnName.BoundedDataId = null;
            resources.ApplyResources(this.columnName, "columnName");
            this.columnName.FieldName = "Name";
            this.columnName.Name = "columnName";
            this.columnName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // columnRar
            // 
            this.columnRar.BoundedDataId = null;
            resources.ApplyResources(this.columnRar, "columnRar");
            this.columnRar.FieldName = "EgaisAlcCode";
            this.columnRar.Name = "columnRar";
            this.columnRar.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // columnMinimumRetailPrice
            // 
            this.columnMinimumRetailPrice.BoundedDataId = null;
            resources.ApplyResources(this.columnMinimumRetailPrice, "columnMinimumRetailPrice");
            this.columnMinimumRetailPrice.ColumnEdit = this.repositoryItemBrarovoTextEditMinimumRetailPrice;
            this.columnMinimumRetailPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnMinimumRetailPrice.FieldName = "EgaisPrice";
            this.columnMinimumRetailPrice.Name = "columnMinimumRetailPrice";
            this.columnMinimumRetailPrice.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // repositoryItemBrarovoTextEditMinimumRetailPrice
            // 
            resources.ApplyResources(this.repositoryItemBrarovoTextEditMinimumRetailPrice, "repositoryItemBrarovoTextEditMinimumRetailPrice");
            this.repositoryItemBrarovoTextEditMinimumRetailPrice.Name = "repositoryItemBrarovoTextEditMinimumRetailPrice";
            // 
            // columnDateModified
            // 
            this.columnDateModified.BoundedDataId = null;
            resources.ApplyResources(this.columnDateModified, "columnDateModified");
            this.columnDateModified.FieldName = "DateModified";
            this.columnDateModified.Name = "columnDateModified";
            // 
            // columnAlcoholClassCode
            // 
            this.columnAlcoholClassCode.BoundedDataId = null;
            resources.ApplyResources(this.columnAlcoholClassCode, "columnAlcoholClassCode");
            this.columnAlcoholClassCode.FieldName = "EgaisAlcClassCode";
            this.columnAlcoholClassCode.Name = "columnAlcoholClassCode";
            // 
            // columnPacked
            // 
            this.columnPacked.BoundedDataId = null;
            resources.ApplyResources(this.columnPacked, "columnPacked");
            this.columnPacked.FieldName = "Packed";
            this.columnPacked.Name = "columnPacked";
            // 
            // columnCapacity
            // 
            this.columnCapacity.AppearanceCell.Options.UseTextOptions = true;
            this.columnCapacity.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.columnCapacity.BoundedDataId = null;
            resources.ApplyResources(this.columnCapacity, "columnCapacity");
            this.columnCapacity.ColumnEdit = this.repositoryItemBrarovoTextEditCapacity;
            this.columnCapacity.FieldName = "Capacity";
            this.columnCapacity.Name = "columnCapacity";
            // 
            // repositoryItemBrarovoTextEditCapacity
            // 
            resources.ApplyResources(this.repositoryItemBrarovoTextEditCapacity, "repositoryItemBrarovoTextEditCapacity");
            this.repositoryItemBrarovoTextEditCapacity.Name = "repositoryItemBrarovoTextEditCapacity";
            // 
            // columnAlcoholVolume
            // 
            this.columnAlcoholVolume.BoundedDataId = null;
            resources.ApplyResources(this.columnAlcoholVolume, "columnAlcoholVolume");
            this.columnAlcoholVolume.DisplayFormat.FormatString = "n1";
            this.columnAlcoholVolume.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnAlcoholVolume.FieldName = "AlcoholVolume";
            this.columnAlcoholVolume.Name = "columnAlcoholVolume";
            // 
            // columnProducer
            // 
            this.columnProducer.BoundedDataId = null;
            resources.ApplyResources(this.columnProducer, "columnProducer");
            this.columnProducer.FieldName = "Producer";
            this.columnProducer.Name = "columnProducer";
            // 
            // columnDeleted
            // 
            this.columnDeleted.BoundedDataId = null;
            resources.ApplyResources(this.columnDeleted, "columnDeleted");
            this.columnDeleted.FieldName = "Deleted";
            this.columnDeleted.Name = "columnDeleted";
            // 
            // columnModifier
            // 
            this.columnModifier.BoundedDataId = null;
            resources.ApplyResources(this.columnModifier, "columnModifier");
            this.columnModifier.FieldName = "ModifierUser";
            this.columnModifier.Name = "columnModifier";
            // 
            // columnAlcoholClassName
            // 
            this.columnAlcoholClassName.BoundedDataId = null;
            resources.ApplyResources(this.columnAlcoholClassName, "columnAlcoholClassName");
            this.columnAlcoholClassName.FieldName = "EgaisAlcClassName";
            this.columnAlcoholClassName.Name = "columnAlcoholClassName";
            // 
            // excelExportControl
            // 
            resources.ApplyResources(this.excelExportControl, "excelExportControl");
            this.excelExportControl.DataSource = this.gridControl;
            this.excelExportControl.Name = "excelExportControl";
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.AutoWidthInLayoutControl = true;
            resources.ApplyResources(this.buttonRefresh, "buttonRefresh");
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.SubscribedControls = new Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap[0];
            this.buttonRefresh.Type = Brarovo.Framework.UI.Common.ActiveButtonType.RefreshButton;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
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
            // 
            // popupMenuGrid
            // 
            this.popupMenuGrid.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEditProduct),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemUndelete)});
            this.popupMenuGrid.Manager = this.barManager;
            this.popupMenuGrid.Name = "popupMenuGrid";
            this.popupMenuGrid.BeforePopup += new System.ComponentModel.CancelEventHandler(this.popupMenuGrid_BeforePopup);
            // 
            // EgaisProductReferenceGrid
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel);
            this.MinimumSize = new System.Drawing.Size(915, 510);
            this.Name = "EgaisProductReferenceGrid";
            this.tableLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditHistory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowDeleted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuActions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEditMinimumRetailPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEditCapacity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuGrid)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private readonly IList<EgaisProductReferenceGridRecord> records = new List<EgaisProductReferenceGridRecord>();
        private TableLayoutPanel tableLayoutPanel;
        private Framework.UI.Common.ActiveButton buttonRefresh;
        private Common.ExcelExportControl excelExportControl;
        private BrarovoGrid gridControl;
        private BrarovoGridView gridView;
        private BrarovoGridColumn columnName;
        private BrarovoGridColumn columnRar;
        private BrarovoGridColumn columnMinimumRetailPrice;
        private PopupMenu popupMenuGrid;
        private DevExpress.Utils.ImageCollection imageCollection;
        private BrarovoGridColumn columnDateModified;
        private Framework.UI.Common.RepositoryItemBrarovoTextEdit repositoryItemBrarovoTextEditMinimumRetailPrice;
        private DevExpress.XtraEditors.DropDownButton dropDownButtonActions;
        private BrarovoGridColumn columnAlcoholClassCode;
        private BrarovoGridColumn columnPacked;
        private BrarovoGridColumn columnCapacity;
        private BrarovoGridColumn columnAlcoholVolume;
        private BrarovoGridColumn columnProducer;
        private BrarovoGridColumn columnDeleted;
        private DevExpress.XtraEditors.CheckEdit checkEditShowDeleted;
        private BarManager barManager;
        private BarButtonItem barButtonItemDelete;
        private BarButtonItem barButtonItemUndelete;
        private BarButtonItem barButtonItemUserCard;
        private BarButtonItem barButtonItemEditProduct;
        private BarButtonItem barButtonItemRenew;
        private BrarovoGridColumn columnModifier;
        private DevExpress.XtraEditors.CheckEdit checkEditHistory;
        private BrarovoGridColumn columnAlcoholClassName;
        private Framework.UI.Common.RepositoryItemBrarovoTextEdit repositoryItemBrarovoTextEditCapacity;
        private PopupMenu popupMenuActions;
        private BarButtonItem barButtonItemExpandAll;
        private BarButtonItem barButtonItemCollapseAll;
    }
}
