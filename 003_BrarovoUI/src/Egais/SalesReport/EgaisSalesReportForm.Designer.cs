namespace Brarovo.UI.EGAIS.SalesReport
{
    partial class EgaisSalesReportForm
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EgaisSalesReportForm));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.checkEditShowDeleted = new DevExpress.XtraEditors.CheckEdit();
            this.egaisFsRarIdComboBox = new Brarovo.UI.Common.Controls.EGAIS.EgaisFsRarIdComboBox();
            this.labelControlDepartment = new DevExpress.XtraEditors.LabelControl();
            this.periodControl = new Brarovo.UI.Common.PeriodControl();
            this.excelExportControl = new Brarovo.UI.Common.ExcelExportControl();
            this.treeList = new DevExpress.XtraTreeList.TreeList();
            this.columnDate = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemBrarovoTextEdit = new Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit();
            this.columnStatus = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.columnDateFirstTry = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.columnNumber = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.columnCashRegister = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.columnShift = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.columnBarman = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.columnDocumentNumber = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.columnEgaisAlcCode = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.columnEgaisProductName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.columnCapacity = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.columnVolume = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.columnMark = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.columnProduct = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.completionProduct = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
            this.columnEan = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.columnPrice = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.columnError = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.columnDeleted = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barButtonItemDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemUndelete = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemUserCard = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemOpenDocument = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRenew = new DevExpress.XtraBars.BarButtonItem();
            this.buttonRefresh = new Brarovo.Framework.UI.Common.ActiveButton();
            this.popupMenuGrid = new DevExpress.XtraBars.PopupMenu(this.components);
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowDeleted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.Controls.Add(this.checkEditShowDeleted, 5, 1);
            this.tableLayoutPanel.Controls.Add(this.egaisFsRarIdComboBox, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.labelControlDepartment, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.periodControl, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.excelExportControl, 5, 0);
            this.tableLayoutPanel.Controls.Add(this.buttonRefresh, 4, 0);
            this.tableLayoutPanel.Controls.Add(this.treeList, 0, 2);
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
            this.excelExportControl.DataSource = this.treeList;
            this.excelExportControl.Name = "excelExportControl";
            this.excelExportControl.AfterExport += new System.Action(this.excelExportControl_AfterExport);
            this.excelExportControl.BeforeExport += new System.Action(this.excelExportControl_BeforeExport);
            // 
            // treeList
            // 
            this.treeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.columnDate,
            this.columnStatus,
            this.columnDateFirstTry,
            this.columnNumber,
            this.columnCashRegister,
            this.columnShift,
            this.columnBarman,
            this.columnDocumentNumber,
            this.columnEgaisAlcCode,
            this.columnEgaisProductName,
            this.columnCapacity,
            this.columnVolume,
            this.columnMark,
            this.columnProduct,
            this.columnEan,
            this.columnPrice,
            this.columnError,
            this.columnDeleted});
            this.tableLayoutPanel.SetColumnSpan(this.treeList, 6);
            this.treeList.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.treeList, "treeList");
            this.treeList.KeyFieldName = "Id";
            this.treeList.MenuManager = this.barManager;
            this.treeList.Name = "treeList";
            this.treeList.OptionsBehavior.EnableFiltering = true;
            this.treeList.OptionsCustomization.AllowQuickHideColumns = false;
            this.treeList.OptionsFilter.FilterMode = DevExpress.XtraTreeList.FilterMode.Extended;
            this.treeList.OptionsFind.AllowFindPanel = true;
            this.treeList.OptionsFind.AlwaysVisible = true;
            this.treeList.OptionsMenu.EnableColumnMenu = false;
            this.treeList.ParentFieldName = "ParentId";
            this.treeList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.completionProduct,
            this.repositoryItemBrarovoTextEdit});
            this.treeList.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.treeList_NodeCellStyle);
            this.treeList.PopupMenuShowing += new DevExpress.XtraTreeList.PopupMenuShowingEventHandler(this.treeList_PopupMenuShowing);
            this.treeList.FilterNode += new DevExpress.XtraTreeList.FilterNodeEventHandler(this.treeList_FilterNode);
            // 
            // columnDate
            // 
            resources.ApplyResources(this.columnDate, "columnDate");
            this.columnDate.ColumnEdit = this.repositoryItemBrarovoTextEdit;
            this.columnDate.FieldName = "Date";
            this.columnDate.Format.FormatString = "d";
            this.columnDate.Format.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.columnDate.Name = "columnDate";
            this.columnDate.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemBrarovoTextEdit
            // 
            resources.ApplyResources(this.repositoryItemBrarovoTextEdit, "repositoryItemBrarovoTextEdit");
            this.repositoryItemBrarovoTextEdit.Name = "repositoryItemBrarovoTextEdit";
            // 
            // columnStatus
            // 
            resources.ApplyResources(this.columnStatus, "columnStatus");
            this.columnStatus.FieldName = "EgaisSaleEventStatus";
            this.columnStatus.Name = "columnStatus";
            // 
            // columnDateFirstTry
            // 
            resources.ApplyResources(this.columnDateFirstTry, "columnDateFirstTry");
            this.columnDateFirstTry.ColumnEdit = this.repositoryItemBrarovoTextEdit;
            this.columnDateFirstTry.FieldName = "DateFirstTry";
            this.columnDateFirstTry.Format.FormatString = "d";
            this.columnDateFirstTry.Format.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.columnDateFirstTry.Name = "columnDateFirstTry";
            // 
            // columnNumber
            // 
            resources.ApplyResources(this.columnNumber, "columnNumber");
            this.columnNumber.FieldName = "Number";
            this.columnNumber.Name = "columnNumber";
            // 
            // columnCashRegister
            // 
            resources.ApplyResources(this.columnCashRegister, "columnCashRegister");
            this.columnCashRegister.FieldName = "CashRegister";
            this.columnCashRegister.Name = "columnCashRegister";
            // 
            // columnShift
            // 
            resources.ApplyResources(this.columnShift, "columnShift");
            this.columnShift.FieldName = "Shift";
            this.columnShift.Name = "columnShift";
            // 
            // columnBarman
            // 
            resources.ApplyResources(this.columnBarman, "columnBarman");
            this.columnBarman.FieldName = "Barman";
            this.columnBarman.Name = "columnBarman";
            // 
            // columnDocumentNumber
            // 
            resources.ApplyResources(this.columnDocumentNumber, "columnDocumentNumber");
            this.columnDocumentNumber.FieldName = "DocumentNumber";
            this.columnDocumentNumber.Name = "columnDocumentNumber";
            // 
            // columnEgaisAlcCode
            // 
            resources.ApplyResources(this.columnEgaisAlcCode, "columnEgaisAlcCode");
            this.columnEgaisAlcCode.FieldName = "EgaisAlcCode";
            this.columnEgaisAlcCode.Name = "columnEgaisAlcCode";
            // 
            // columnEgaisProductName
            // 
            resources.ApplyResources(this.columnEgaisProductName, "columnEgaisProductName");
            this.columnEgaisProductName.FieldName = "EgaisProductName";
            this.columnEgaisProductName.Name = "columnEgaisProductName";
            // 
            // columnCapacity
            // 
            resources.ApplyResources(this.columnCapacity, "columnCapacity");
            this.columnCapacity.FieldName = "Capacity";
            this.columnCapacity.Name = "columnCapacity";
            // 
            // columnVolume
            // 
            resources.ApplyResources(this.columnVolume, "columnVolume");
            this.columnVolume.FieldName = "Volume";
            this.columnVolume.Name = "columnVolume";
            // 
            // columnMark
            // 
            resources.ApplyResources(this.columnMark, "columnMark");
            this.columnMark.FieldName = "EgaisMarkCode";
            this.columnMark.Name = "columnMark";
            // 
            // columnProduct
            // 
            resources.ApplyResources(this.columnProduct, "columnProduct");
            this.columnProduct.ColumnEdit = this.completionProduct;
            this.columnProduct.FieldName = "Product";
            this.columnProduct.Name = "columnProduct";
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
            // columnEan
            // 
            resources.ApplyResources(this.columnEan, "columnEan");
            this.columnEan.FieldName = "Ean";
            this.columnEan.Name = "columnEan";
            // 
            // columnPrice
            // 
            resources.ApplyResources(this.columnPrice, "columnPrice");
            this.columnPrice.FieldName = "Price";
            this.columnPrice.Name = "columnPrice";
            // 
            // columnError
            // 
            resources.ApplyResources(this.columnError, "columnError");
            this.columnError.FieldName = "ProcessingError";
            this.columnError.Name = "columnError";
            // 
            // columnDeleted
            // 
            resources.ApplyResources(this.columnDeleted, "columnDeleted");
            this.columnDeleted.FieldName = "Deleted";
            this.columnDeleted.Name = "columnDeleted";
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
            // EgaisSalesReportForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "EgaisSalesReportForm";
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowDeleted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuGrid)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private Brarovo.Framework.UI.Common.ActiveButton buttonRefresh;
        private Brarovo.UI.Common.ExcelExportControl excelExportControl;
        private Brarovo.UI.Common.PeriodControl periodControl;
        private DevExpress.XtraEditors.LabelControl labelControlDepartment;
        private Brarovo.UI.Common.Controls.EGAIS.EgaisFsRarIdComboBox egaisFsRarIdComboBox;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDelete;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUndelete;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUserCard;
        private DevExpress.XtraBars.PopupMenu popupMenuGrid;
        private DevExpress.XtraBars.BarButtonItem barButtonItemOpenDocument;
        private DevExpress.XtraEditors.CheckEdit checkEditShowDeleted;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRenew;
        private DevExpress.XtraTreeList.TreeList treeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn columnDate;
        private DevExpress.XtraTreeList.Columns.TreeListColumn columnStatus;
        private DevExpress.XtraTreeList.Columns.TreeListColumn columnDateFirstTry;
        private DevExpress.XtraTreeList.Columns.TreeListColumn columnNumber;
        private DevExpress.XtraTreeList.Columns.TreeListColumn columnCashRegister;
        private DevExpress.XtraTreeList.Columns.TreeListColumn columnShift;
        private DevExpress.XtraTreeList.Columns.TreeListColumn columnBarman;
        private DevExpress.XtraTreeList.Columns.TreeListColumn columnDocumentNumber;
        private DevExpress.XtraTreeList.Columns.TreeListColumn columnEgaisAlcCode;
        private DevExpress.XtraTreeList.Columns.TreeListColumn columnEgaisProductName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn columnCapacity;
        private DevExpress.XtraTreeList.Columns.TreeListColumn columnVolume;
        private DevExpress.XtraTreeList.Columns.TreeListColumn columnMark;
        private DevExpress.XtraTreeList.Columns.TreeListColumn columnProduct;
        private DevExpress.XtraTreeList.Columns.TreeListColumn columnEan;
        private DevExpress.XtraTreeList.Columns.TreeListColumn columnPrice;
        private DevExpress.XtraTreeList.Columns.TreeListColumn columnError;
        private Brarovo.UI.Common.RepositoryItemBrarovoCompletion completionProduct;
        private DevExpress.XtraTreeList.Columns.TreeListColumn columnDeleted;
        private Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit repositoryItemBrarovoTextEdit;
    }
}
