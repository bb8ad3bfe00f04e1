namespace Brarovo.UI.Egais.OrganizationReference
{
    partial class EgaisOrganizationsReferenceGrid
    {
        /// <summary>
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private Common.Controls.BrarovoGrid.BrarovoGridColumn columnName;
        private Common.Controls.BrarovoGrid.BrarovoGridColumn columnRar;
        private Common.Controls.BrarovoGrid.BrarovoGridColumn columnTaxpayerNumber;
        private Common.Controls.BrarovoGrid.BrarovoGridColumn columnAccountingReasonCode;
        private Common.Controls.BrarovoGrid.BrarovoGridColumn columnAddress;
        private Common.Controls.BrarovoGrid.BrarovoGridColumn columnFullName;
        private Common.Controls.BrarovoGrid.BrarovoGridColumn columnNumber;
        private Common.Controls.BrarovoGrid.BrarovoGridColumn columnDate;
        private Common.Controls.BrarovoGrid.BrarovoGridColumn columnStatus;
        private Brarovo.Framework.UI.Common.ActiveButton buttonRefresh;
        private Common.ExcelExportControl excelExportControl;
        private Brarovo.Framework.UI.Common.ActiveButton buttonRequestOrganization;
        private Common.PeriodControl periodControl;
        private DevExpress.XtraEditors.CheckEdit checkEditShowQueries;
        private DevExpress.XtraEditors.CheckEdit checkEditShowDeleted;
        private DevExpress.XtraEditors.LabelControl labelControlDepartment;
        private Common.BrarovoCorporativeObjectsChooser brarovoCorporativeObjectsChooser;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarButtonItem barButtonItemOpen;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDelete;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRestore;
        private DevExpress.XtraBars.BarButtonItem barButtonItemShowChanges;
        private DevExpress.XtraBars.PopupMenu popupMenuGrid;
        private Common.Controls.BrarovoGrid.BrarovoGridColumn columnDeleted;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox;
        private DevExpress.Utils.ImageCollection imageCollection;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSend;
        private DevExpress.XtraBars.BarButtonItem barButtonItemOrganizationCard;
        private Common.Controls.BrarovoGrid.BrarovoGridColumn columnLicenseNumber;
        private Common.Controls.BrarovoGrid.BrarovoGrid gridControl;
        private Common.Controls.BrarovoGrid.BrarovoGridView gridView;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EgaisOrganizationsReferenceGrid));
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.checkEditShowDeleted = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditShowQueries = new DevExpress.XtraEditors.CheckEdit();
            this.gridControl = new Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridView = new Common.Controls.BrarovoGrid.BrarovoGridView();
            this.columnName = new Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnRar = new Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnTaxpayerNumber = new Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnAccountingReasonCode = new Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnAddress = new Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnFullName = new Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnLicenseNumber = new Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnNumber = new Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnDate = new Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnStatus = new Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnDeleted = new Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.repositoryItemImageComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.brarovoCorporativeObjectsChooser = new Brarovo.UI.Common.BrarovoCorporativeObjectsChooser();
            this.labelControlDepartment = new DevExpress.XtraEditors.LabelControl();
            this.periodControl = new Brarovo.UI.Common.PeriodControl();
            this.excelExportControl = new Brarovo.UI.Common.ExcelExportControl();
            this.buttonRefresh = new Brarovo.Framework.UI.Common.ActiveButton();
            this.buttonRequestOrganization = new Brarovo.Framework.UI.Common.ActiveButton();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barButtonItemOpen = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSend = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRestore = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemShowChanges = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemOrganizationCard = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuGrid = new DevExpress.XtraBars.PopupMenu(this.components);
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowDeleted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowQueries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoCorporativeObjectsChooser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.Controls.Add(this.checkEditShowDeleted, 4, 1);
            this.tableLayoutPanel.Controls.Add(this.checkEditShowQueries, 3, 1);
            this.tableLayoutPanel.Controls.Add(this.gridControl, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.brarovoCorporativeObjectsChooser, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.labelControlDepartment, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.periodControl, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.excelExportControl, 4, 0);
            this.tableLayoutPanel.Controls.Add(this.buttonRefresh, 3, 0);
            this.tableLayoutPanel.Controls.Add(this.buttonRequestOrganization, 2, 0);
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
            // checkEditShowQueries
            // 
            resources.ApplyResources(this.checkEditShowQueries, "checkEditShowQueries");
            this.checkEditShowQueries.Name = "checkEditShowQueries";
            this.checkEditShowQueries.Properties.AutoWidth = true;
            this.checkEditShowQueries.Properties.Caption = resources.GetString("checkEditShowQueries.Properties.Caption");
            this.checkEditShowQueries.CheckedChanged += new System.EventHandler(this.checkEditShowQueries_CheckedChanged);
            // 
            // gridControl
            // 
            this.tableLayoutPanel.SetColumnSpan(this.gridControl, 5);
            this.gridControl.ColumnsRemovingAvailable = false;
            this.gridControl.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.gridControl, "gridControl");
            this.gridControl.MainView = this.gridView;
            this.gridControl.MenuItemsFactory = defaultMenuItemsFactory;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox});
            this.gridControl.RestoreLayout = true;
            this.gridControl.ShowAddMenuItem = false;
            this.gridControl.ShowClipboardMenu = false;
            this.gridControl.ShowContextMenu = false;
            this.gridControl.ShowDeleteMenuItem = false;
            this.gridControl.ShowEditMenuItem = false;
            this.gridControl.UseMultyColumnSortHelper = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            this.gridControl.RowDoubleClicked += new Common.Controls.BrarovoGrid.RowDoubleClicked(this.gridControl_RowDoubleClicked);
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
            this.columnName,
            this.columnRar,
            this.columnTaxpayerNumber,
            this.columnAccountingReasonCode,
            this.columnAddress,
            this.columnFullName,
            this.columnLicenseNumber,
            this.columnNumber,
            this.columnDate,
            this.columnStatus,
            this.columnDeleted});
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
            this.gridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_FocusedRowChanged);
            this.gridView.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.gridView_FocusedColumnChanged);
            this.gridView.CustomRowFilter += new DevExpress.XtraGrid.Views.Base.RowFilterEventHandler(this.gridView_CustomRowFilter);
            // 
            // columnName
            // 
            this.columnName.BoundedDataId = null;
            resources.ApplyResources(this.columnName, "columnName");
            this.columnName.FieldName = "ShortName";
            this.columnName.Name = "columnName";
            this.columnName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // columnRar
            // 
            this.columnRar.BoundedDataId = null;
            resources.ApplyResources(this.columnRar, "columnRar");
            this.columnRar.FieldName = "RarId";
            this.columnRar.Name = "columnRar";
            this.columnRar.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // columnTaxpayerNumber
            // 
            this.columnTaxpayerNumber.BoundedDataId = null;
            resources.ApplyResources(this.columnTaxpayerNumber, "columnTaxpayerNumber");
            this.columnTaxpayerNumber.FieldName = "TaxpayerIdNumber";
            this.columnTaxpayerNumber.Name = "columnTaxpayerNumber";
            this.columnTaxpayerNumber.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // columnAccountingReasonCode
            // 
            this.columnAccountingReasonCode.BoundedDataId = null;
            resources.ApplyResources(this.columnAccountingReasonCode, "columnAccountingReasonCode");
            this.columnAccountingReasonCode.FieldName = "AccountingReasonCode";
            this.columnAccountingReasonCode.Name = "columnAccountingReasonCode";
            this.columnAccountingReasonCode.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // columnAddress
            // 
            this.columnAddress.BoundedDataId = null;
            resources.ApplyResources(this.columnAddress, "columnAddress");
            this.columnAddress.FieldName = "Address";
            this.columnAddress.Name = "columnAddress";
            this.columnAddress.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // columnFullName
            // 
            this.columnFullName.BoundedDataId = null;
            resources.ApplyResources(this.columnFullName, "columnFullName");
            this.columnFullName.FieldName = "FullName";
            this.columnFullName.Name = "columnFullName";
            this.columnFullName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // columnLicenseNumber
            // 
            this.columnLicenseNumber.BoundedDataId = null;
            resources.ApplyResources(this.columnLicenseNumber, "columnLicenseNumber");
            this.columnLicenseNumber.FieldName = "LicenseNumber";
            this.columnLicenseNumber.Name = "columnLicenseNumber";
            // 
            // columnNumber
            // 
            this.columnNumber.BoundedDataId = null;
            resources.ApplyResources(this.columnNumber, "columnNumber");
            this.columnNumber.FieldName = "Number";
            this.columnNumber.Name = "columnNumber";
            this.columnNumber.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // columnDate
            // 
            this.columnDate.BoundedDataId = null;
            resources.ApplyResources(this.columnDate, "columnDate");
            this.columnDate.FieldName = "Date";
            this.columnDate.Name = "columnDate";
            this.columnDate.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.columnDate.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            // 
            // columnStatus
            // 
            this.columnStatus.BoundedDataId = null;
            resources.ApplyResources(this.columnStatus, "columnStatus");
            this.columnStatus.FieldName = "Status";
            this.columnStatus.Name = "columnStatus";
            this.columnStatus.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // columnDeleted
            // 
            this.columnDeleted.BoundedDataId = null;
            resources.ApplyResources(this.columnDeleted, "columnDeleted");
            this.columnDeleted.FieldName = "Deleted";
            this.columnDeleted.Name = "columnDeleted";
            this.columnDeleted.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // repositoryItemImageComboBox
            // 
            resources.ApplyResources(this.repositoryItemImageComboBox, "repositoryItemImageComboBox");
            this.repositoryItemImageComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemImageComboBox.Buttons"))))});
            this.repositoryItemImageComboBox.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox.Items"), ((object)(resources.GetString("repositoryItemImageComboBox.Items1"))), ((int)(resources.GetObject("repositoryItemImageComboBox.Items2"))))});
            this.repositoryItemImageComboBox.Name = "repositoryItemImageComboBox";
            this.repositoryItemImageComboBox.SmallImages = this.imageCollection;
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
            // brarovoCorporativeObjectsChooser
            // 
            resources.ApplyResources(this.brarovoCorporativeObjectsChooser, "brarovoCorporativeObjectsChooser");
            this.brarovoCorporativeObjectsChooser.Name = "brarovoCorporativeObjectsChooser";
            this.brarovoCorporativeObjectsChooser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("brarovoCorporativeObjectsChooser.Properties.Buttons"))))});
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
            // excelExportControl
            // 
            resources.ApplyResources(this.excelExportControl, "excelExportControl");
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
            // buttonRequestOrganization
            // 
            this.buttonRequestOrganization.AutoWidthInLayoutControl = true;
            resources.ApplyResources(this.buttonRequestOrganization, "buttonRequestOrganization");
            this.buttonRequestOrganization.Name = "buttonRequestOrganization";
            this.buttonRequestOrganization.SubscribedControls = new Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap[0];
            this.buttonRequestOrganization.Type = Brarovo.Framework.UI.Common.ActiveButtonType.SensitiveButton;
            this.buttonRequestOrganization.Click += new System.EventHandler(this.buttonRequestOrganization_Click);
            // 
            // barManager
            // 
            this.barManager.DockingEnabled = false;
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemOpen,
            this.barButtonItemSend,
            this.barButtonItemDelete,
            this.barButtonItemRestore,
            this.barButtonItemShowChanges,
            this.barButtonItemOrganizationCard});
            this.barManager.MaxItemId = 36;
            // 
            // barButtonItemOpen
            // 
            resources.ApplyResources(this.barButtonItemOpen, "barButtonItemOpen");
            this.barButtonItemOpen.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemOpen.Glyph")));
            this.barButtonItemOpen.Id = 0;
            this.barButtonItemOpen.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemOpen.LargeGlyph")));
            this.barButtonItemOpen.Name = "barButtonItemOpen";
            this.barButtonItemOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemOpen_ItemClick);
            // 
            // barButtonItemSend
            // 
            resources.ApplyResources(this.barButtonItemSend, "barButtonItemSend");
            this.barButtonItemSend.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemSend.Glyph")));
            this.barButtonItemSend.Id = 34;
            this.barButtonItemSend.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemSend.LargeGlyph")));
            this.barButtonItemSend.Name = "barButtonItemSend";
            this.barButtonItemSend.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSend_ItemClick);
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
            // barButtonItemRestore
            // 
            resources.ApplyResources(this.barButtonItemRestore, "barButtonItemRestore");
            this.barButtonItemRestore.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemRestore.Glyph")));
            this.barButtonItemRestore.Id = 6;
            this.barButtonItemRestore.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemRestore.LargeGlyph")));
            this.barButtonItemRestore.Name = "barButtonItemRestore";
            this.barButtonItemRestore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRestore_ItemClick);
            // 
            // barButtonItemShowChanges
            // 
            resources.ApplyResources(this.barButtonItemShowChanges, "barButtonItemShowChanges");
            this.barButtonItemShowChanges.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemShowChanges.Glyph")));
            this.barButtonItemShowChanges.Id = 7;
            this.barButtonItemShowChanges.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemShowChanges.LargeGlyph")));
            this.barButtonItemShowChanges.Name = "barButtonItemShowChanges";
            this.barButtonItemShowChanges.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemShowChanges_ItemClick);
            // 
            // barButtonItemOrganizationCard
            // 
            resources.ApplyResources(this.barButtonItemOrganizationCard, "barButtonItemOrganizationCard");
            this.barButtonItemOrganizationCard.Id = 35;
            this.barButtonItemOrganizationCard.Name = "barButtonItemOrganizationCard";
            this.barButtonItemOrganizationCard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemOrganizationCard_ItemClick);
            // 
            // popupMenuGrid
            // 
            this.popupMenuGrid.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemOrganizationCard),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemOpen, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSend),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemShowChanges),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRestore)});
            this.popupMenuGrid.Manager = this.barManager;
            this.popupMenuGrid.Name = "popupMenuGrid";
            this.popupMenuGrid.BeforePopup += new System.ComponentModel.CancelEventHandler(this.popupMenuGrid_BeforePopup);
            // 
            // EgaisOrganizationsReferenceGrid
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel);
            this.MinimumSize = new System.Drawing.Size(915, 510);
            this.Name = "EgaisOrganizationsReferenceGrid";
            this.Load += new System.EventHandler(this.EgaisOrganizationsReferenceGrid_Load);
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowDeleted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowQueries.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoCorporativeObjectsChooser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
