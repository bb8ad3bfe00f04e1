namespace Brarovo.UI.Egais.Balances
{
    partial class EgaisBalancesForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EgaisBalancesForm));
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory resFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            this.tableLayoutPanelHeader = new System.Windows.Forms.TableLayoutPanel();
            this.excelExportControl = new Brarovo.UI.Common.ExcelExportControl();
            this.textEditEgaisDocNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelDocNumber = new DevExpress.XtraEditors.LabelControl();
            this.labelDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEditDate = new Brarovo.UI.Common.BrarovoDateEdit();
            this.labelDocType = new DevExpress.XtraEditors.LabelControl();
            this.labelOrganisation = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditBalanceType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.egaisFsRarIdComboBox = new Brarovo.UI.Common.Controls.EGAIS.EgaisFsRarIdComboBox();
            this.egaisStatusLabel = new Brarovo.UI.Egais.Controls.EgaisStatusLabel();
            this.buttonActions = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenuActions = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonSend = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonMakeTransferToShop = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonMakeTransferFromShop = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonMakeShopWriteoff = new DevExpress.XtraBars.BarButtonItem();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.gridControl = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridView = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
            this.columnNumber = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnEgaisProductCode = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnEgaisProductName = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnAmount = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnContainer = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.repositoryItemTextEditCapacity = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.columnARegId = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnBRegId = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnProductInfo = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.buttonsPanelControl = new Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl();
            this.tableLayoutPanelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEgaisDocNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditBalanceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuActions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditCapacity)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanelHeader
            // 
            resources.ApplyResources(this.tableLayoutPanelHeader, "tableLayoutPanelHeader");
            this.tableLayoutPanelHeader.Controls.Add(this.excelExportControl, 5, 0);
            this.tableLayoutPanelHeader.Controls.Add(this.textEditEgaisDocNumber, 1, 0);
            this.tableLayoutPanelHeader.Controls.Add(this.labelDocNumber, 0, 0);
            this.tableLayoutPanelHeader.Controls.Add(this.labelDate, 0, 1);
            this.tableLayoutPanelHeader.Controls.Add(this.dateEditDate, 1, 1);
            this.tableLayoutPanelHeader.Controls.Add(this.labelDocType, 2, 0);
            this.tableLayoutPanelHeader.Controls.Add(this.labelOrganisation, 2, 1);
            this.tableLayoutPanelHeader.Controls.Add(this.comboBoxEditBalanceType, 3, 0);
            this.tableLayoutPanelHeader.Controls.Add(this.egaisFsRarIdComboBox, 3, 1);
            this.tableLayoutPanelHeader.Controls.Add(this.egaisStatusLabel, 4, 0);
            this.tableLayoutPanelHeader.Controls.Add(this.buttonActions, 5, 1);
            this.tableLayoutPanelHeader.Name = "tableLayoutPanelHeader";
            // 
            // excelExportControl
            // 
            resources.ApplyResources(this.excelExportControl, "excelExportControl");
            this.excelExportControl.Name = "excelExportControl";
            // 
            // textEditEgaisDocNumber
            // 
            resources.ApplyResources(this.textEditEgaisDocNumber, "textEditEgaisDocNumber");
            this.textEditEgaisDocNumber.Name = "textEditEgaisDocNumber";
            this.textEditEgaisDocNumber.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditEgaisDocNumber.Properties.AppearanceReadOnly.BackColor")));
            this.textEditEgaisDocNumber.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEditEgaisDocNumber.Properties.MaxLength = 20;
            this.textEditEgaisDocNumber.EditValueChanged += new System.EventHandler(this.control_EditValueChanged);
            // 
            // labelDocNumber
            // 
            resources.ApplyResources(this.labelDocNumber, "labelDocNumber");
            this.labelDocNumber.Name = "labelDocNumber";
            // 
            // labelDate
            // 
            resources.ApplyResources(this.labelDate, "labelDate");
            this.labelDate.Name = "labelDate";
            // 
            // dateEditDate
            // 
            resources.ApplyResources(this.dateEditDate, "dateEditDate");
            this.dateEditDate.Name = "dateEditDate";
            this.dateEditDate.Properties.AllowEnterDateBeforeCurrentPeriod = true;
            this.dateEditDate.Properties.AllowNull = true;
            this.dateEditDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEditDate.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("dateEditDate.Properties.Appearance.BackColor")));
            this.dateEditDate.Properties.Appearance.Options.UseBackColor = true;
            this.dateEditDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditDate.Properties.CurrentPeriodOnly = true;
            this.dateEditDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.dateEditDate.Properties.KeepTimeOnTodayButtonPressed = true;
            this.dateEditDate.Properties.Mask.EditMask = resources.GetString("dateEditDate.Properties.Mask.EditMask");
            this.dateEditDate.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dateEditDate.Properties.Mask.MaskType")));
            this.dateEditDate.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dateEditDate.Properties.Mask.UseMaskAsDisplayFormat")));
            this.dateEditDate.Properties.ReadOnly = true;
            this.dateEditDate.Properties.ShowClearButton = false;
            this.dateEditDate.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.dateEditDate.Properties.ShowPopupShadow = false;
            this.dateEditDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelDocType
            // 
            resources.ApplyResources(this.labelDocType, "labelDocType");
            this.labelDocType.Name = "labelDocType";
            // 
            // labelOrganisation
            // 
            resources.ApplyResources(this.labelOrganisation, "labelOrganisation");
            this.labelOrganisation.Name = "labelOrganisation";
            // 
            // comboBoxEditBalanceType
            // 
            resources.ApplyResources(this.comboBoxEditBalanceType, "comboBoxEditBalanceType");
            this.comboBoxEditBalanceType.Name = "comboBoxEditBalanceType";
            this.comboBoxEditBalanceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditBalanceType.Properties.Buttons")))),
            });
            this.comboBoxEditBalanceType.Properties.NullText = resources.GetString("comboBoxEditBalanceType.Properties.NullText");
            this.comboBoxEditBalanceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditBalanceType.EditValueChanged += new System.EventHandler(this.control_EditValueChanged);
            // 
            // egaisFsRarIdComboBox
            // 
            resources.ApplyResources(this.egaisFsRarIdComboBox, "egaisFsRarIdComboBox");
            this.egaisFsRarIdComboBox.Name = "egaisFsRarIdComboBox";
            this.egaisFsRarIdComboBox.EditValueChanged += new System.EventHandler(this.control_EditValueChanged);
            // 
            // egaisStatusLabel
            // 
            this.egaisStatusLabel.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.egaisStatusLabel, "egaisStatusLabel");
            this.egaisStatusLabel.Document = null;
            this.egaisStatusLabel.Name = "egaisStatusLabel";
            this.tableLayoutPanelHeader.SetRowSpan(this.egaisStatusLabel, 2);
            // 
            // buttonActions
            // 
            this.buttonActions.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Show;
            this.buttonActions.DropDownControl = this.popupMenuActions;
            resources.ApplyResources(this.buttonActions, "buttonActions");
            this.buttonActions.MenuManager = this.barManager;
            this.buttonActions.Name = "buttonActions";
            // 
            // popupMenuActions
            // 
            this.popupMenuActions.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonSend),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonMakeTransferToShop),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonMakeTransferFromShop),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonMakeShopWriteoff)});
            this.popupMenuActions.Manager = this.barManager;
            this.popupMenuActions.Name = "popupMenuActions";
            // 
            // barButtonSend
            // 
            resources.ApplyResources(this.barButtonSend, "barButtonSend");
            this.barButtonSend.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonSend.Glyph")));
            this.barButtonSend.Id = 0;
            this.barButtonSend.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonSend.LargeGlyph")));
            this.barButtonSend.Name = "barButtonSend";
            this.barButtonSend.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSend_ItemClick);
            // 
            // barButtonMakeTransferToShop
            // 
            resources.ApplyResources(this.barButtonMakeTransferToShop, "barButtonMakeTransferToShop");
            this.barButtonMakeTransferToShop.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonMakeTransferToShop.Glyph")));
            this.barButtonMakeTransferToShop.Id = 1;
            this.barButtonMakeTransferToShop.Name = "barButtonMakeTransferToShop";
            this.barButtonMakeTransferToShop.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonMakeTransferToShop.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnMakeShopTransferButtonClick);
            // 
            // barButtonMakeTransferFromShop
            // 
            resources.ApplyResources(this.barButtonMakeTransferFromShop, "barButtonMakeTransferFromShop");
            this.barButtonMakeTransferFromShop.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonMakeTransferFromShop.Glyph")));
            this.barButtonMakeTransferFromShop.Id = 2;
            this.barButtonMakeTransferFromShop.Name = "barButtonMakeTransferFromShop";
            this.barButtonMakeTransferFromShop.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonMakeTransferFromShop.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnMakeShopTransferButtonClick);
            // 
            // barButtonMakeShopWriteoff
            // 
            resources.ApplyResources(this.barButtonMakeShopWriteoff, "barButtonMakeShopWriteoff");
            this.barButtonMakeShopWriteoff.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonMakeShopWriteoff.Glyph")));
            this.barButtonMakeShopWriteoff.Id = 3;
            this.barButtonMakeShopWriteoff.Name = "barButtonMakeShopWriteoff";
            this.barButtonMakeShopWriteoff.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonMakeShopWriteoff.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonMakeShopWriteoff_ItemClick);
            // 
            // barManager
            // 
            this.barManager.DockingEnabled = false;
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonSend,
            this.barButtonMakeTransferToShop,
            this.barButtonMakeTransferFromShop,
            this.barButtonMakeShopWriteoff});
            this.barManager.MaxItemId = 4;
            // 
            // gridControl
            // 
            this.gridControl.ColumnsRemovingAvailable = true;
            this.gridControl.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.gridControl, "gridControl");
            this.gridControl.MainView = this.gridView;
            this.gridControl.MenuItemsFactory = resFactory1;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEditCapacity});
            this.gridControl.RestoreLayout = true;
            this.gridControl.ShowAddMenuItem = false;
            this.gridControl.ShowClipboardMenu = true;
            this.gridControl.ShowContextMenu = true;
            this.gridControl.ShowDeleteMenuItem = false;
            this.gridControl.ShowEditMenuItem = false;
            this.gridControl.UseMultyColumnSortHelper = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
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
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columnNumber,
            this.columnEgaisProductCode,
            this.columnEgaisProductName,
            this.columnAmount,
            this.columnContainer,
            this.columnARegId,
            this.columnBRegId,
            this.columnProductInfo});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.ReadOnly = true;
            this.gridView.OptionsFind.AlwaysVisible = true;
            this.gridView.OptionsFind.FindDelay = 500;
            this.gridView.OptionsFind.ShowCloseButton = false;
            this.gridView.OptionsFind.ShowFindButton = false;
            this.gridView.OptionsMenu.EnableColumnMenu = false;
            this.gridView.OptionsMenu.EnableFooterMenu = false;
            this.gridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsView.EnableAppearanceOddRow = true;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // columnNumber
            // 
            this.columnNumber.BoundedDataId = null;
            resources.ApplyResources(this.columnNumber, "columnNumber");
            this.columnNumber.FieldName = "Num";
            this.columnNumber.Name = "columnNumber";
            this.columnNumber.OptionsColumn.AllowMove = false;
            this.columnNumber.OptionsColumn.AllowShowHide = false;
            this.columnNumber.OptionsFilter.AllowFilter = false;
            // 
            // columnEgaisProductCode
            // 
            this.columnEgaisProductCode.AllowCopy = false;
            this.columnEgaisProductCode.AllowPaste = false;
            this.columnEgaisProductCode.BoundedDataId = "";
            resources.ApplyResources(this.columnEgaisProductCode, "columnEgaisProductCode");
            this.columnEgaisProductCode.FieldName = "EgaisAlcCode";
            this.columnEgaisProductCode.Name = "columnEgaisProductCode";
            this.columnEgaisProductCode.OptionsColumn.AllowMove = false;
            this.columnEgaisProductCode.OptionsColumn.AllowShowHide = false;
            this.columnEgaisProductCode.OptionsFilter.AllowFilter = false;
            this.columnEgaisProductCode.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // columnEgaisProductName
            // 
            this.columnEgaisProductName.AllowCopy = false;
            this.columnEgaisProductName.AllowPaste = false;
            this.columnEgaisProductName.BoundedDataId = "";
            resources.ApplyResources(this.columnEgaisProductName, "columnEgaisProductName");
            this.columnEgaisProductName.FieldName = "EgaisProductFullName";
            this.columnEgaisProductName.Name = "columnEgaisProductName";
            this.columnEgaisProductName.OptionsColumn.AllowMove = false;
            this.columnEgaisProductName.OptionsColumn.AllowShowHide = false;
            this.columnEgaisProductName.OptionsFilter.AllowFilter = false;
            this.columnEgaisProductName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // columnAmount
            // 
            this.columnAmount.AllowPaste = false;
            this.columnAmount.BoundedDataId = "Amount";
            resources.ApplyResources(this.columnAmount, "columnAmount");
            this.columnAmount.FieldName = "Amount";
            this.columnAmount.Name = "columnAmount";
            this.columnAmount.OptionsColumn.AllowMove = false;
            this.columnAmount.OptionsColumn.AllowShowHide = false;
            this.columnAmount.OptionsFilter.AllowFilter = false;
            this.columnAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnAmount.Summary"))), resources.GetString("columnAmount.Summary1"), resources.GetString("columnAmount.Summary2"))});
            // 
            // columnContainer
            // 
            this.columnContainer.AllowCopy = false;
            this.columnContainer.AllowPaste = false;
            this.columnContainer.BoundedDataId = "";
            resources.ApplyResources(this.columnContainer, "columnContainer");
            this.columnContainer.ColumnEdit = this.repositoryItemTextEditCapacity;
            this.columnContainer.FieldName = "DisplayCapacity";
            this.columnContainer.Name = "columnContainer";
            this.columnContainer.OptionsColumn.AllowMove = false;
            this.columnContainer.OptionsColumn.AllowShowHide = false;
            this.columnContainer.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemTextEditCapacity
            // 
            resources.ApplyResources(this.repositoryItemTextEditCapacity, "repositoryItemTextEditCapacity");
            this.repositoryItemTextEditCapacity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEditCapacity.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEditCapacity.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEditCapacity.Mask.MaskType")));
            this.repositoryItemTextEditCapacity.Name = "repositoryItemTextEditCapacity";
            // 
            // columnARegId
            // 
            this.columnARegId.AllowPaste = false;
            this.columnARegId.BoundedDataId = "ARegId";
            resources.ApplyResources(this.columnARegId, "columnARegId");
            this.columnARegId.FieldName = "ARegId";
            this.columnARegId.Name = "columnARegId";
            this.columnARegId.OptionsColumn.AllowMove = false;
            this.columnARegId.OptionsColumn.AllowShowHide = false;
            this.columnARegId.OptionsFilter.AllowFilter = false;
            this.columnARegId.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // columnBRegId
            // 
            this.columnBRegId.AllowPaste = false;
            this.columnBRegId.BoundedDataId = "BRegId";
            resources.ApplyResources(this.columnBRegId, "columnBRegId");
            this.columnBRegId.FieldName = "BRegId";
            this.columnBRegId.Name = "columnBRegId";
            this.columnBRegId.OptionsColumn.AllowMove = false;
            this.columnBRegId.OptionsColumn.AllowShowHide = false;
            this.columnBRegId.OptionsFilter.AllowFilter = false;
            this.columnBRegId.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // columnProductInfo
            // 
            this.columnProductInfo.AllowPaste = false;
            this.columnProductInfo.BoundedDataId = "ProductInfo";
            resources.ApplyResources(this.columnProductInfo, "columnProductInfo");
            this.columnProductInfo.FieldName = "ProductInfo";
            this.columnProductInfo.Name = "columnProductInfo";
            // 
            // buttonsPanelControl
            // 
            this.buttonsPanelControl.ButtonApply.Enabled = true;
            this.buttonsPanelControl.ButtonApply.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Apply;
            this.buttonsPanelControl.ButtonApply.Visible = false;
            this.buttonsPanelControl.ButtonCancel.Enabled = true;
            this.buttonsPanelControl.ButtonCancel.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Cancel;
            this.buttonsPanelControl.ButtonCancel.Visible = false;
            this.buttonsPanelControl.ButtonClose.Enabled = true;
            this.buttonsPanelControl.ButtonClose.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Close;
            this.buttonsPanelControl.ButtonClose.Visible = false;
            this.buttonsPanelControl.ButtonExitWithoutSave.Enabled = true;
            this.buttonsPanelControl.ButtonExitWithoutSave.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.ExitWithoutSave;
            this.buttonsPanelControl.ButtonExitWithoutSave.Visible = true;
            this.buttonsPanelControl.ButtonOk.Enabled = false;
            this.buttonsPanelControl.ButtonOk.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Ok;
            this.buttonsPanelControl.ButtonOk.Visible = false;
            this.buttonsPanelControl.ButtonRefresh.Enabled = true;
            this.buttonsPanelControl.ButtonRefresh.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Refresh;
            this.buttonsPanelControl.ButtonRefresh.Visible = true;
            this.buttonsPanelControl.ButtonSave.Enabled = false;
            this.buttonsPanelControl.ButtonSave.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Save;
            this.buttonsPanelControl.ButtonSave.Visible = true;
            this.buttonsPanelControl.ButtonSaveAndClose.Enabled = false;
            this.buttonsPanelControl.ButtonSaveAndClose.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.SaveAndClose;
            this.buttonsPanelControl.ButtonSaveAndClose.Visible = true;
            resources.ApplyResources(this.buttonsPanelControl, "buttonsPanelControl");
            this.buttonsPanelControl.Name = "buttonsPanelControl";
            this.buttonsPanelControl.ClickExitWithoutSave += new System.EventHandler(this.buttonsPanelControl_ClickExitWithoutSave);
            this.buttonsPanelControl.ClickRefresh += new System.EventHandler(this.buttonsPanelControl_ClickRefresh);
            this.buttonsPanelControl.ClickSave += new System.EventHandler(this.buttonsPanelControl_ClickSave);
            this.buttonsPanelControl.ClickSaveAndClose += new System.EventHandler(this.buttonsPanelControl_ClickSaveAndClose);
            // 
            // EgaisBalancesForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.buttonsPanelControl);
            this.Controls.Add(this.tableLayoutPanelHeader);
            this.MinimumSize = new System.Drawing.Size(820, 400);
            this.Name = "EgaisBalancesForm";
            this.tableLayoutPanelHeader.ResumeLayout(false);
            this.tableLayoutPanelHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEgaisDocNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditBalanceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuActions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditCapacity)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelHeader;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid gridControl;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView gridView;
        private Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl buttonsPanelControl;
        private DevExpress.XtraEditors.LabelControl labelDocNumber;
        private DevExpress.XtraEditors.LabelControl labelDate;
        protected DevExpress.XtraEditors.TextEdit textEditEgaisDocNumber;
        protected Brarovo.UI.Common.BrarovoDateEdit dateEditDate;
        private DevExpress.XtraEditors.LabelControl labelDocType;
        private DevExpress.XtraEditors.LabelControl labelOrganisation;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditBalanceType;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnNumber;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnEgaisProductCode;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnEgaisProductName;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnAmount;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnContainer;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnARegId;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnBRegId;
        protected Brarovo.UI.Common.ExcelExportControl excelExportControl;
        private Brarovo.UI.Common.Controls.EGAIS.EgaisFsRarIdComboBox egaisFsRarIdComboBox;
        private Brarovo.UI.Egais.Controls.EgaisStatusLabel egaisStatusLabel;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditCapacity;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnProductInfo;
        private DevExpress.XtraEditors.DropDownButton buttonActions;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarButtonItem barButtonSend;
        private DevExpress.XtraBars.BarButtonItem barButtonMakeTransferToShop;
        private DevExpress.XtraBars.BarButtonItem barButtonMakeTransferFromShop;
        private DevExpress.XtraBars.BarButtonItem barButtonMakeShopWriteoff;
        private DevExpress.XtraBars.PopupMenu popupMenuActions;
    }
}
