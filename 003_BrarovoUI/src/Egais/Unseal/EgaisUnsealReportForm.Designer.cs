namespace Brarovo.UI.Egais.Unseal
{
    partial class EgaisUnsealReportForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EgaisUnsealReportForm));
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.checkEditShowDeleted = new DevExpress.XtraEditors.CheckEdit();
            this.egaisFsRarIdComboBox = new Brarovo.UI.Common.Controls.EGAIS.EgaisFsRarIdComboBox();
            this.gridControl = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridView = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
            this.columnDate = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.repositoryItemTextEditStub = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.columnAction = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnWriteoffType = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnEgaisAlcCode = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnEgaisProductName = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnEgaisMarkCode = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnProduct = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.completionProduct = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
            this.columnProductBarCode = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnBarman = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnDateFirstTry = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnDocumentNumber = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.buttonEditDocument = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.columnEgaisUnsealEventStatus = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnGroup = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnProcessingError = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnDeleted = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnPacked = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnCapacity = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnAmount = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barButtonItemDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemUndelete = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemUserCard = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemOpenDocument = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRenew = new DevExpress.XtraBars.BarButtonItem();
            this.labelControlDepartment = new DevExpress.XtraEditors.LabelControl();
            this.periodControl = new Brarovo.UI.Common.PeriodControl();
            this.excelExportControl = new Brarovo.UI.Common.ExcelExportControl();
            this.buttonRefresh = new Brarovo.Framework.UI.Common.ActiveButton();
            this.popupMenuGrid = new DevExpress.XtraBars.PopupMenu(this.components);
            this.columnVolume = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowDeleted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditStub)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.Controls.Add(this.checkEditShowDeleted, 5, 1);
            this.tableLayoutPanel.Controls.Add(this.egaisFsRarIdComboBox, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.gridControl, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.labelControlDepartment, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.periodControl, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.excelExportControl, 5, 0);
            this.tableLayoutPanel.Controls.Add(this.buttonRefresh, 4, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // checkEditShowDeleted
            // 
            resources.ApplyResources(this.checkEditShowDeleted, "checkEditShowDeleted");
            this.checkEditShowDeleted.Name = "checkEditShowDeleted";
            this.checkEditShowDeleted.Properties.AutoWidth = true;
            this.checkEditShowDeleted.Properties.Caption = resources.GetString("checkEditShowDeleted.Properties.Caption");
            this.checkEditShowDeleted.CheckedChanged += new System.EventHandler(this.checkEditShowDeleted_CheckedChanged);
            // 
            // egaisFsRarIdComboBox
            // 
            resources.ApplyResources(this.egaisFsRarIdComboBox, "egaisFsRarIdComboBox");
            this.egaisFsRarIdComboBox.Name = "egaisFsRarIdComboBox";
            // 
            // gridControl
            // 
            this.tableLayoutPanel.SetColumnSpan(this.gridControl, 6);
            this.gridControl.ColumnsRemovingAvailable = false;
            this.gridControl.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.gridControl, "gridControl");
            this.gridControl.MainView = this.gridView;
            this.gridControl.MenuItemsFactory = defaultMenuItemsFactory1;
            this.gridControl.MenuManager = this.barManager;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.completionProduct,
            this.repositoryItemTextEditStub,
            this.buttonEditDocument});
            this.gridControl.RestoreLayout = true;
            this.gridControl.ShowAddMenuItem = false;
            this.gridControl.ShowClipboardMenu = false;
            this.gridControl.ShowContextMenu = false;
            this.gridControl.ShowDeleteMenuItem = false;
            this.gridControl.ShowEditMenuItem = false;
            this.gridControl.UseMultyColumnSortHelper = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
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
            this.columnDate,
            this.columnAction,
            this.columnWriteoffType,
            this.columnEgaisAlcCode,
            this.columnEgaisProductName,
            this.columnEgaisMarkCode,
            this.columnProduct,
            this.columnProductBarCode,
            this.columnBarman,
            this.columnDateFirstTry,
            this.columnDocumentNumber,
            this.columnEgaisUnsealEventStatus,
            this.columnGroup,
            this.columnProcessingError,
            this.columnDeleted,
            this.columnPacked,
            this.columnCapacity,
            this.columnAmount,
            this.columnVolume});
            this.gridView.ExcelExportGridHeader = null;
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.ReadOnly = true;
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
            this.gridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.columnDate, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView_RowCellStyle);
            this.gridView.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridView_CustomRowCellEdit);
            this.gridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_PopupMenuShowing);
            this.gridView.CustomRowFilter += new DevExpress.XtraGrid.Views.Base.RowFilterEventHandler(this.gridView_CustomRowFilter);
            this.gridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView_KeyDown);
            // 
            // columnDate
            // 
            this.columnDate.BoundedDataId = null;
            resources.ApplyResources(this.columnDate, "columnDate");
            this.columnDate.ColumnEdit = this.repositoryItemTextEditStub;
            this.columnDate.FieldName = "Date";
            this.columnDate.Name = "columnDate";
            this.columnDate.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            // 
            // repositoryItemTextEditStub
            // 
            resources.ApplyResources(this.repositoryItemTextEditStub, "repositoryItemTextEditStub");
            this.repositoryItemTextEditStub.Name = "repositoryItemTextEditStub";
            // 
            // columnAction
            // 
            this.columnAction.BoundedDataId = null;
            resources.ApplyResources(this.columnAction, "columnAction");
            this.columnAction.FieldName = "Action";
            this.columnAction.Name = "columnAction";
            this.columnAction.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // columnWriteoffType
            // 
            this.columnWriteoffType.BoundedDataId = null;
            resources.ApplyResources(this.columnWriteoffType, "columnWriteoffType");
            this.columnWriteoffType.FieldName = "WriteoffType";
            this.columnWriteoffType.Name = "columnWriteoffType";
            this.columnWriteoffType.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // columnEgaisAlcCode
            // 
            this.columnEgaisAlcCode.BoundedDataId = null;
            resources.ApplyResources(this.columnEgaisAlcCode, "columnEgaisAlcCode");
            this.columnEgaisAlcCode.FieldName = "EgaisAlcCode";
            this.columnEgaisAlcCode.Name = "columnEgaisAlcCode";
            this.columnEgaisAlcCode.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // columnEgaisProductName
            // 
            this.columnEgaisProductName.BoundedDataId = null;
            resources.ApplyResources(this.columnEgaisProductName, "columnEgaisProductName");
            this.columnEgaisProductName.FieldName = "EgaisProductName";
            this.columnEgaisProductName.Name = "columnEgaisProductName";
            // 
            // columnEgaisMarkCode
            // 
            this.columnEgaisMarkCode.BoundedDataId = null;
            resources.ApplyResources(this.columnEgaisMarkCode, "columnEgaisMarkCode");
            this.columnEgaisMarkCode.FieldName = "EgaisMarkCode";
            this.columnEgaisMarkCode.Name = "columnEgaisMarkCode";
            this.columnEgaisMarkCode.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // columnProduct
            // 
            this.columnProduct.BoundedDataId = null;
            resources.ApplyResources(this.columnProduct, "columnProduct");
            this.columnProduct.ColumnEdit = this.completionProduct;
            this.columnProduct.FieldName = "Product";
            this.columnProduct.Name = "columnProduct";
            this.columnProduct.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // completionProduct
            // 
            this.completionProduct.AddIfNotExists = false;
            this.completionProduct.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.completionProduct, "completionProduct");
            this.completionProduct.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionProduct.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionProduct.Buttons1"))), resources.GetString("completionProduct.Buttons2"), ((int)(resources.GetObject("completionProduct.Buttons3"))), ((bool)(resources.GetObject("completionProduct.Buttons4"))), ((bool)(resources.GetObject("completionProduct.Buttons5"))), ((bool)(resources.GetObject("completionProduct.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionProduct.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionProduct.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("completionProduct.Buttons9"), resources.GetObject("completionProduct.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionProduct.Buttons11"))), ((bool)(resources.GetObject("completionProduct.Buttons12"))))});
            this.completionProduct.CurrentObject = null;
            this.completionProduct.DataModel = null;
            this.completionProduct.DropDownRows = 13;
            this.completionProduct.ExactNameDeletedITemsShow = true;
            this.completionProduct.FirstColumnWidth = 20;
            this.completionProduct.HotTrackItems = false;
            this.completionProduct.ImmediatePopup = true;
            this.completionProduct.Name = "completionProduct";
            this.completionProduct.ShowAddButton = true;
            this.completionProduct.ShowEditButton = true;
            this.completionProduct.ShowFooter = false;
            this.completionProduct.ShowHeader = false;
            this.completionProduct.ShowPopupShadow = false;
            this.completionProduct.SortData = true;
            this.completionProduct.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionProduct.ValidateOnEnterKey = true;
            // 
            // columnProductBarCode
            // 
            this.columnProductBarCode.BoundedDataId = null;
            resources.ApplyResources(this.columnProductBarCode, "columnProductBarCode");
            this.columnProductBarCode.FieldName = "ProductBarCode";
            this.columnProductBarCode.Name = "columnProductBarCode";
            this.columnProductBarCode.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // columnBarman
            // 
            this.columnBarman.BoundedDataId = null;
            resources.ApplyResources(this.columnBarman, "columnBarman");
            this.columnBarman.FieldName = "Barman";
            this.columnBarman.Name = "columnBarman";
            this.columnBarman.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // columnDateFirstTry
            // 
            this.columnDateFirstTry.BoundedDataId = null;
            resources.ApplyResources(this.columnDateFirstTry, "columnDateFirstTry");
            this.columnDateFirstTry.ColumnEdit = this.repositoryItemTextEditStub;
            this.columnDateFirstTry.FieldName = "DateFirstTry";
            this.columnDateFirstTry.Name = "columnDateFirstTry";
            this.columnDateFirstTry.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // columnDocumentNumber
            // 
            this.columnDocumentNumber.BoundedDataId = null;
            resources.ApplyResources(this.columnDocumentNumber, "columnDocumentNumber");
            this.columnDocumentNumber.ColumnEdit = this.buttonEditDocument;
            this.columnDocumentNumber.FieldName = "DocumentNumber";
            this.columnDocumentNumber.Name = "columnDocumentNumber";
            this.columnDocumentNumber.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // buttonEditDocument
            // 
            resources.ApplyResources(this.buttonEditDocument, "buttonEditDocument");
            this.buttonEditDocument.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEditDocument.Name = "buttonEditDocument";
            this.buttonEditDocument.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditDocument_ButtonClick);
            // 
            // columnEgaisUnsealEventStatus
            // 
            this.columnEgaisUnsealEventStatus.BoundedDataId = null;
            resources.ApplyResources(this.columnEgaisUnsealEventStatus, "columnEgaisUnsealEventStatus");
            this.columnEgaisUnsealEventStatus.FieldName = "EgaisUnsealEventStatus";
            this.columnEgaisUnsealEventStatus.Name = "columnEgaisUnsealEventStatus";
            this.columnEgaisUnsealEventStatus.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // columnGroup
            // 
            this.columnGroup.BoundedDataId = null;
            resources.ApplyResources(this.columnGroup, "columnGroup");
            this.columnGroup.FieldName = "Group";
            this.columnGroup.Name = "columnGroup";
            // 
            // columnProcessingError
            // 
            this.columnProcessingError.BoundedDataId = null;
            resources.ApplyResources(this.columnProcessingError, "columnProcessingError");
            this.columnProcessingError.FieldName = "ProcessingError";
            this.columnProcessingError.Name = "columnProcessingError";
            // 
            // columnDeleted
            // 
            this.columnDeleted.BoundedDataId = null;
            resources.ApplyResources(this.columnDeleted, "columnDeleted");
            this.columnDeleted.FieldName = "Deleted";
            this.columnDeleted.Name = "columnDeleted";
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
            this.columnCapacity.BoundedDataId = null;
            resources.ApplyResources(this.columnCapacity, "columnCapacity");
            this.columnCapacity.FieldName = "Capacity";
            this.columnCapacity.Name = "columnCapacity";
            // 
            // columnAmount
            // 
            this.columnAmount.BoundedDataId = null;
            resources.ApplyResources(this.columnAmount, "columnAmount");
            this.columnAmount.FieldName = "Amount";
            this.columnAmount.Name = "columnAmount";
            // 
            // barManager
            // 
            this.barManager.DockingEnabled = false;
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemDelete,
            this.barButtonItemUndelete,
            this.barButtonItemUserCard,
            this.barButtonItemOpenDocument,
            this.barButtonItemRenew});
            this.barManager.MaxItemId = 38;
            // 
            // barButtonItemDelete
            // 
            resources.ApplyResources(this.barButtonItemDelete, "barButtonItemDelete");
            this.barButtonItemDelete.Id = 5;
            this.barButtonItemDelete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemDelete.ImageOptions.Image")));
            this.barButtonItemDelete.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemDelete.ImageOptions.LargeImage")));
            this.barButtonItemDelete.Name = "barButtonItemDelete";
            this.barButtonItemDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDelete_ItemClick);
            // 
            // barButtonItemUndelete
            // 
            resources.ApplyResources(this.barButtonItemUndelete, "barButtonItemUndelete");
            this.barButtonItemUndelete.Id = 6;
            this.barButtonItemUndelete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemUndelete.ImageOptions.Image")));
            this.barButtonItemUndelete.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemUndelete.ImageOptions.LargeImage")));
            this.barButtonItemUndelete.Name = "barButtonItemUndelete";
            this.barButtonItemUndelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemUndelete_ItemClick);
            // 
            // barButtonItemUserCard
            // 
            resources.ApplyResources(this.barButtonItemUserCard, "barButtonItemUserCard");
            this.barButtonItemUserCard.Id = 35;
            this.barButtonItemUserCard.Name = "barButtonItemUserCard";
            this.barButtonItemUserCard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemUserCard_ItemClick);
            // 
            // barButtonItemOpenDocument
            // 
            resources.ApplyResources(this.barButtonItemOpenDocument, "barButtonItemOpenDocument");
            this.barButtonItemOpenDocument.Id = 36;
            this.barButtonItemOpenDocument.Name = "barButtonItemOpenDocument";
            this.barButtonItemOpenDocument.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemOpenDocument_ItemClick);
            // 
            // barButtonItemRenew
            // 
            resources.ApplyResources(this.barButtonItemRenew, "barButtonItemRenew");
            this.barButtonItemRenew.Id = 37;
            this.barButtonItemRenew.Name = "barButtonItemRenew";
            this.barButtonItemRenew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRenew_ItemClick);
            // 
            // labelControlDepartment
            // 
            resources.ApplyResources(this.labelControlDepartment, "labelControlDepartment");
            this.labelControlDepartment.Name = "labelControlDepartment";
            // 
            // periodControl
            // 
            this.periodControl.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("periodControl.Appearance.BackColor")));
            this.periodControl.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.periodControl, "periodControl");
            this.tableLayoutPanel.SetColumnSpan(this.periodControl, 3);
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
            // excelExportControl
            // 
            resources.ApplyResources(this.excelExportControl, "excelExportControl");
            this.excelExportControl.DataSource = this.gridControl;
            this.excelExportControl.Name = "excelExportControl";
            this.excelExportControl.AfterExport += new System.Action(this.excelExportControl_AfterExport);
            this.excelExportControl.BeforeExport += new System.Action(this.excelExportControl_BeforeExport);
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
            // popupMenuGrid
            // 
            this.popupMenuGrid.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemUndelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRenew),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemOpenDocument, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemUserCard, true)});
            this.popupMenuGrid.Manager = this.barManager;
            this.popupMenuGrid.Name = "popupMenuGrid";
            this.popupMenuGrid.BeforePopup += new System.ComponentModel.CancelEventHandler(this.popupMenuGrid_BeforePopup);
            // 
            // columnVolume
            // 
            this.columnVolume.BoundedDataId = null;
            resources.ApplyResources(this.columnVolume, "columnVolume");
            this.columnVolume.FieldName = "Volume";
            this.columnVolume.Name = "columnVolume";
            // 
            // EgaisUnsealReportForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "EgaisUnsealReportForm";
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowDeleted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditStub)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuGrid)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private Brarovo.Framework.UI.Common.ActiveButton buttonRefresh;
        private Brarovo.UI.Common.ExcelExportControl excelExportControl;
        private Brarovo.UI.Common.PeriodControl periodControl;
        private DevExpress.XtraEditors.LabelControl labelControlDepartment;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid gridControl;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView gridView;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnEgaisAlcCode;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnEgaisMarkCode;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnAction;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnEgaisUnsealEventStatus;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnWriteoffType;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnBarman;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnDateFirstTry;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnDocumentNumber;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnProduct;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnProductBarCode;
        private Brarovo.UI.Common.Controls.EGAIS.EgaisFsRarIdComboBox egaisFsRarIdComboBox;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDelete;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUndelete;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUserCard;
        private DevExpress.XtraBars.PopupMenu popupMenuGrid;
        private DevExpress.XtraBars.BarButtonItem barButtonItemOpenDocument;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnEgaisProductName;
        private Brarovo.UI.Common.RepositoryItemBrarovoCompletion completionProduct;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditStub;
        private DevExpress.XtraEditors.CheckEdit checkEditShowDeleted;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnDate;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnProcessingError;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit buttonEditDocument;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnDeleted;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRenew;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnGroup;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnPacked;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnCapacity;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnAmount;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnVolume;
    }
}
