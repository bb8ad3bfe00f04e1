namespace Brarovo.UI.Egais.InternalDocuments
{
    partial class EgaisMarkConfirmForm
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EgaisMarkConfirmForm));
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory2 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.checkEditAsList = new DevExpress.XtraEditors.CheckEdit();
            this.excelExportControl = new Brarovo.UI.Common.ExcelExportControl();
            this.dateEditDate = new Brarovo.UI.Common.BrarovoDateEdit();
            this.labelDate = new DevExpress.XtraEditors.LabelControl();
            this.egaisStatusLabel = new Brarovo.UI.Egais.Controls.EgaisStatusLabel();
            this.buttonsPanelControl = new Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl();
            this.layoutControlGrids = new DevExpress.XtraLayout.LayoutControl();
            this.gridControl = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridView = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
            this.columnNumber = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnAlcCode = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnName = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnBRegId = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnAmountInUnit = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.repositoryItemBrarovoTextEditCapacity = new Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit();
            this.columnAmount = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnMarks = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.repositoryItemButtonEditMarks = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.columnActualAmount = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.gridControlAsList = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridViewAsList = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
            this.columnNumAsList = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnNameAsList = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnBRegIdAsList = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.ColumnMarkAsList = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnAlcCodeAsList = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemGridAsList = new DevExpress.XtraLayout.LayoutControlItem();
            this.buttonOpenInvoice = new DevExpress.XtraEditors.SimpleButton();
            this.buttonReset = new DevExpress.XtraEditors.SimpleButton();
            this.labelInvoice = new DevExpress.XtraEditors.LabelControl();
            this.textEditInvoice = new DevExpress.XtraEditors.TextEdit();
            this.columnFullName = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnAddress = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnAccountingReasonCode = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnTaxpayerNumber = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnRarId = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAsList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGrids)).BeginInit();
            this.layoutControlGrids.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEditCapacity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditMarks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGridAsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInvoice.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.Controls.Add(this.checkEditAsList, 1, 2);
            this.tableLayoutPanel.Controls.Add(this.excelExportControl, 3, 0);
            this.tableLayoutPanel.Controls.Add(this.dateEditDate, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.labelDate, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.egaisStatusLabel, 2, 0);
            this.tableLayoutPanel.Controls.Add(this.buttonsPanelControl, 2, 4);
            this.tableLayoutPanel.Controls.Add(this.layoutControlGrids, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.buttonOpenInvoice, 3, 1);
            this.tableLayoutPanel.Controls.Add(this.buttonReset, 3, 2);
            this.tableLayoutPanel.Controls.Add(this.labelInvoice, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.textEditInvoice, 1, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // checkEditAsList
            // 
            resources.ApplyResources(this.checkEditAsList, "checkEditAsList");
            this.checkEditAsList.Name = "checkEditAsList";
            this.checkEditAsList.Properties.AutoWidth = true;
            this.checkEditAsList.Properties.Caption = resources.GetString("checkEditAsList.Properties.Caption");
            this.checkEditAsList.CheckedChanged += new System.EventHandler(this.checkEditAsList_CheckedChanged);
            // 
            // excelExportControl
            // 
            resources.ApplyResources(this.excelExportControl, "excelExportControl");
            this.excelExportControl.Name = "excelExportControl";
            // 
            // dateEditDate
            // 
            resources.ApplyResources(this.dateEditDate, "dateEditDate");
            this.dateEditDate.Name = "dateEditDate";
            this.dateEditDate.Properties.AllowNull = false;
            this.dateEditDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEditDate.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("dateEditDate.Properties.Appearance.BackColor")));
            this.dateEditDate.Properties.Appearance.Options.UseBackColor = true;
            this.dateEditDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditDate.Properties.CurrentPeriodOnly = true;
            this.dateEditDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dateEditDate.Properties.KeepCurrentValueOnReset = true;
            this.dateEditDate.Properties.KeepTimeOnTodayButtonPressed = true;
            this.dateEditDate.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dateEditDate.Properties.Mask.MaskType")));
            this.dateEditDate.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dateEditDate.Properties.Mask.UseMaskAsDisplayFormat")));
            this.dateEditDate.Properties.ReadOnly = true;
            this.dateEditDate.Properties.ShowClearButton = false;
            this.dateEditDate.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.dateEditDate.Properties.ShowPopupShadow = false;
            this.dateEditDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelDate
            // 
            resources.ApplyResources(this.labelDate, "labelDate");
            this.labelDate.Name = "labelDate";
            // 
            // egaisStatusLabel
            // 
            this.egaisStatusLabel.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("egaisStatusLabel.Appearance.BackColor")));
            this.egaisStatusLabel.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.egaisStatusLabel, "egaisStatusLabel");
            this.egaisStatusLabel.Document = null;
            this.egaisStatusLabel.Name = "egaisStatusLabel";
            this.tableLayoutPanel.SetRowSpan(this.egaisStatusLabel, 3);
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
            this.tableLayoutPanel.SetColumnSpan(this.buttonsPanelControl, 6);
            resources.ApplyResources(this.buttonsPanelControl, "buttonsPanelControl");
            this.buttonsPanelControl.Name = "buttonsPanelControl";
            this.buttonsPanelControl.ClickExitWithoutSave += new System.EventHandler(this.buttonsPanelControl_ClickExitWithoutSave);
            this.buttonsPanelControl.ClickRefresh += new System.EventHandler(this.buttonsPanelControl_ClickRefresh);
            // 
            // layoutControlGrids
            // 
            this.tableLayoutPanel.SetColumnSpan(this.layoutControlGrids, 4);
            this.layoutControlGrids.Controls.Add(this.gridControl);
            this.layoutControlGrids.Controls.Add(this.gridControlAsList);
            resources.ApplyResources(this.layoutControlGrids, "layoutControlGrids");
            this.layoutControlGrids.Name = "layoutControlGrids";
            this.layoutControlGrids.Root = this.layoutControlGroup;
            // 
            // gridControl
            // 
            this.gridControl.ColumnsRemovingAvailable = false;
            this.gridControl.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.gridControl, "gridControl");
            this.gridControl.MainView = this.gridView;
            this.gridControl.MenuItemsFactory = defaultMenuItemsFactory1;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEditMarks,
            this.repositoryItemBrarovoTextEditCapacity});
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
            this.columnAlcCode,
            this.columnName,
            this.columnBRegId,
            this.columnAmountInUnit,
            this.columnAmount,
            this.columnMarks,
            this.columnActualAmount});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.ReadOnly = true;
            this.gridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView.OptionsDetail.EnableMasterViewMode = false;
            this.gridView.OptionsFind.AlwaysVisible = true;
            this.gridView.OptionsFind.FindDelay = 500;
            this.gridView.OptionsFind.ShowCloseButton = false;
            this.gridView.OptionsFind.ShowFindButton = false;
            this.gridView.OptionsMenu.EnableColumnMenu = false;
            this.gridView.OptionsMenu.EnableFooterMenu = false;
            this.gridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.EnableAppearanceOddRow = true;
            this.gridView.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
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
            this.columnNumber.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // columnAlcCode
            // 
            this.columnAlcCode.BoundedDataId = null;
            resources.ApplyResources(this.columnAlcCode, "columnAlcCode");
            this.columnAlcCode.FieldName = "EgaisAlcCode";
            this.columnAlcCode.Name = "columnAlcCode";
            // 
            // columnName
            // 
            this.columnName.BoundedDataId = null;
            resources.ApplyResources(this.columnName, "columnName");
            this.columnName.FieldName = "EgaisProductFullName";
            this.columnName.Name = "columnName";
            // 
            // columnBRegId
            // 
            this.columnBRegId.BoundedDataId = null;
            resources.ApplyResources(this.columnBRegId, "columnBRegId");
            this.columnBRegId.FieldName = "BRegId";
            this.columnBRegId.Name = "columnBRegId";
            // 
            // columnAmountInUnit
            // 
            this.columnAmountInUnit.BoundedDataId = "";
            resources.ApplyResources(this.columnAmountInUnit, "columnAmountInUnit");
            this.columnAmountInUnit.ColumnEdit = this.repositoryItemBrarovoTextEditCapacity;
            this.columnAmountInUnit.FieldName = "Capacity";
            this.columnAmountInUnit.Name = "columnAmountInUnit";
            // 
            // repositoryItemBrarovoTextEditCapacity
            // 
            resources.ApplyResources(this.repositoryItemBrarovoTextEditCapacity, "repositoryItemBrarovoTextEditCapacity");
            this.repositoryItemBrarovoTextEditCapacity.Name = "repositoryItemBrarovoTextEditCapacity";
            // 
            // columnAmount
            // 
            this.columnAmount.BoundedDataId = null;
            resources.ApplyResources(this.columnAmount, "columnAmount");
            this.columnAmount.FieldName = "Amount";
            this.columnAmount.Name = "columnAmount";
            // 
            // columnMarks
            // 
            this.columnMarks.BoundedDataId = null;
            resources.ApplyResources(this.columnMarks, "columnMarks");
            this.columnMarks.ColumnEdit = this.repositoryItemButtonEditMarks;
            this.columnMarks.FieldName = "MarkCount";
            this.columnMarks.Name = "columnMarks";
            // 
            // repositoryItemButtonEditMarks
            // 
            resources.ApplyResources(this.repositoryItemButtonEditMarks, "repositoryItemButtonEditMarks");
            this.repositoryItemButtonEditMarks.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEditMarks.Name = "repositoryItemButtonEditMarks";
            this.repositoryItemButtonEditMarks.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEditMarks_ButtonClick);
            // 
            // columnActualAmount
            // 
            this.columnActualAmount.BoundedDataId = null;
            resources.ApplyResources(this.columnActualAmount, "columnActualAmount");
            this.columnActualAmount.FieldName = "ActualAmount";
            this.columnActualAmount.Name = "columnActualAmount";
            // 
            // gridControlAsList
            // 
            this.gridControlAsList.ColumnsRemovingAvailable = false;
            this.gridControlAsList.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.gridControlAsList, "gridControlAsList");
            this.gridControlAsList.MainView = this.gridViewAsList;
            this.gridControlAsList.MenuItemsFactory = defaultMenuItemsFactory2;
            this.gridControlAsList.Name = "gridControlAsList";
            this.gridControlAsList.RestoreLayout = true;
            this.gridControlAsList.ShowAddMenuItem = false;
            this.gridControlAsList.ShowClipboardMenu = true;
            this.gridControlAsList.ShowContextMenu = true;
            this.gridControlAsList.ShowDeleteMenuItem = false;
            this.gridControlAsList.ShowEditMenuItem = false;
            this.gridControlAsList.UseMultyColumnSortHelper = false;
            this.gridControlAsList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAsList});
            // 
            // gridViewAsList
            // 
            this.gridViewAsList.AllowCopy = true;
            this.gridViewAsList.AllowCut = false;
            this.gridViewAsList.AllowPaste = false;
            this.gridViewAsList.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewAsList.Appearance.FocusedCell.BackColor")));
            this.gridViewAsList.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewAsList.Appearance.FocusedCell.ForeColor")));
            this.gridViewAsList.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewAsList.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewAsList.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewAsList.Appearance.FocusedRow.BackColor")));
            this.gridViewAsList.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewAsList.Appearance.FocusedRow.ForeColor")));
            this.gridViewAsList.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewAsList.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewAsList.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewAsList.Appearance.HideSelectionRow.BackColor")));
            this.gridViewAsList.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewAsList.Appearance.HideSelectionRow.ForeColor")));
            this.gridViewAsList.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewAsList.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewAsList.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewAsList.Appearance.HorzLine.BackColor")));
            this.gridViewAsList.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewAsList.Appearance.HorzLine.ForeColor")));
            this.gridViewAsList.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewAsList.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridViewAsList.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewAsList.Appearance.OddRow.BackColor")));
            this.gridViewAsList.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewAsList.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewAsList.Appearance.SelectedRow.BackColor")));
            this.gridViewAsList.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewAsList.Appearance.SelectedRow.ForeColor")));
            this.gridViewAsList.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewAsList.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewAsList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columnNumAsList,
            this.columnNameAsList,
            this.columnBRegIdAsList,
            this.ColumnMarkAsList,
            this.columnAlcCodeAsList});
            this.gridViewAsList.GridControl = this.gridControlAsList;
            this.gridViewAsList.Name = "gridViewAsList";
            this.gridViewAsList.OptionsBehavior.ReadOnly = true;
            this.gridViewAsList.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewAsList.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewAsList.OptionsFind.AlwaysVisible = true;
            this.gridViewAsList.OptionsFind.FindDelay = 500;
            this.gridViewAsList.OptionsFind.ShowCloseButton = false;
            this.gridViewAsList.OptionsFind.ShowFindButton = false;
            this.gridViewAsList.OptionsMenu.EnableColumnMenu = false;
            this.gridViewAsList.OptionsMenu.EnableFooterMenu = false;
            this.gridViewAsList.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewAsList.OptionsSelection.MultiSelect = true;
            this.gridViewAsList.OptionsView.ColumnAutoWidth = false;
            this.gridViewAsList.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewAsList.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridViewAsList.OptionsView.ShowAutoFilterRow = true;
            this.gridViewAsList.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewAsList.OptionsView.ShowGroupPanel = false;
            // 
            // columnNumAsList
            // 
            this.columnNumAsList.BoundedDataId = null;
            resources.ApplyResources(this.columnNumAsList, "columnNumAsList");
            this.columnNumAsList.FieldName = "Num";
            this.columnNumAsList.Name = "columnNumAsList";
            this.columnNumAsList.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // columnNameAsList
            // 
            this.columnNameAsList.BoundedDataId = "EgaisProductFullName";
            resources.ApplyResources(this.columnNameAsList, "columnNameAsList");
            this.columnNameAsList.FieldName = "EgaisProductFullName";
            this.columnNameAsList.Name = "columnNameAsList";
            // 
            // columnBRegIdAsList
            // 
            this.columnBRegIdAsList.BoundedDataId = "BRegId";
            resources.ApplyResources(this.columnBRegIdAsList, "columnBRegIdAsList");
            this.columnBRegIdAsList.FieldName = "BRegId";
            this.columnBRegIdAsList.Name = "columnBRegIdAsList";
            // 
            // ColumnMarkAsList
            // 
            this.ColumnMarkAsList.BoundedDataId = "Mark";
            resources.ApplyResources(this.ColumnMarkAsList, "ColumnMarkAsList");
            this.ColumnMarkAsList.FieldName = "Mark";
            this.ColumnMarkAsList.Name = "ColumnMarkAsList";
            // 
            // columnAlcCodeAsList
            // 
            this.columnAlcCodeAsList.BoundedDataId = "EgaisAlcCode";
            resources.ApplyResources(this.columnAlcCodeAsList, "columnAlcCodeAsList");
            this.columnAlcCodeAsList.FieldName = "EgaisAlcCode";
            this.columnAlcCodeAsList.Name = "columnAlcCodeAsList";
            // 
            // layoutControlGroup
            // 
            this.layoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup.GroupBordersVisible = false;
            this.layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemGrid,
            this.layoutControlItemGridAsList});
            this.layoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup.Name = "layoutControlGroup";
            this.layoutControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup.Size = new System.Drawing.Size(1242, 511);
            this.layoutControlGroup.TextVisible = false;
            // 
            // layoutControlItemGrid
            // 
            this.layoutControlItemGrid.Control = this.gridControl;
            this.layoutControlItemGrid.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemGrid.Name = "layoutControlItemGrid";
            this.layoutControlItemGrid.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItemGrid.Size = new System.Drawing.Size(1242, 256);
            this.layoutControlItemGrid.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemGrid.TextVisible = false;
            // 
            // layoutControlItemGridAsList
            // 
            this.layoutControlItemGridAsList.Control = this.gridControlAsList;
            this.layoutControlItemGridAsList.Location = new System.Drawing.Point(0, 256);
            this.layoutControlItemGridAsList.Name = "layoutControlItemGridAsList";
            this.layoutControlItemGridAsList.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItemGridAsList.Size = new System.Drawing.Size(1242, 255);
            this.layoutControlItemGridAsList.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemGridAsList.TextVisible = false;
            // 
            // buttonOpenInvoice
            // 
            resources.ApplyResources(this.buttonOpenInvoice, "buttonOpenInvoice");
            this.buttonOpenInvoice.Name = "buttonOpenInvoice";
            this.buttonOpenInvoice.Click += new System.EventHandler(this.buttonOpenInvoice_Click);
            // 
            // buttonReset
            // 
            resources.ApplyResources(this.buttonReset, "buttonReset");
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.Click += new System.EventHandler(this.buttonReset_Click);
            // 
            // labelInvoice
            // 
            resources.ApplyResources(this.labelInvoice, "labelInvoice");
            this.labelInvoice.Name = "labelInvoice";
            // 
            // textEditInvoice
            // 
            resources.ApplyResources(this.textEditInvoice, "textEditInvoice");
            this.textEditInvoice.Name = "textEditInvoice";
            this.textEditInvoice.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditInvoice.Properties.AppearanceReadOnly.BackColor")));
            this.textEditInvoice.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEditInvoice.Properties.MaxLength = 20;
            // 
            // columnFullName
            // 
            this.columnFullName.BoundedDataId = null;
            resources.ApplyResources(this.columnFullName, "columnFullName");
            this.columnFullName.FieldName = "OrgInfo.FullName";
            this.columnFullName.Name = "columnFullName";
            this.columnFullName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // columnAddress
            // 
            this.columnAddress.BoundedDataId = null;
            resources.ApplyResources(this.columnAddress, "columnAddress");
            this.columnAddress.FieldName = "OrgInfo.Address";
            this.columnAddress.Name = "columnAddress";
            this.columnAddress.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // columnAccountingReasonCode
            // 
            this.columnAccountingReasonCode.BoundedDataId = null;
            resources.ApplyResources(this.columnAccountingReasonCode, "columnAccountingReasonCode");
            this.columnAccountingReasonCode.FieldName = "OrgInfo.Kpp";
            this.columnAccountingReasonCode.Name = "columnAccountingReasonCode";
            this.columnAccountingReasonCode.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // columnTaxpayerNumber
            // 
            this.columnTaxpayerNumber.BoundedDataId = null;
            resources.ApplyResources(this.columnTaxpayerNumber, "columnTaxpayerNumber");
            this.columnTaxpayerNumber.FieldName = "OrgInfo.Inn";
            this.columnTaxpayerNumber.Name = "columnTaxpayerNumber";
            this.columnTaxpayerNumber.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // columnRarId
            // 
            this.columnRarId.BoundedDataId = null;
            resources.ApplyResources(this.columnRarId, "columnRarId");
            this.columnRarId.FieldName = "OrgInfo.ClientRegId";
            this.columnRarId.Name = "columnRarId";
            this.columnRarId.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // EgaisMarkConfirmForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "EgaisMarkConfirmForm";
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAsList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGrids)).EndInit();
            this.layoutControlGrids.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEditCapacity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditMarks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGridAsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInvoice.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevExpress.XtraEditors.LabelControl labelDate;
        protected Brarovo.UI.Common.BrarovoDateEdit dateEditDate;
        private DevExpress.XtraEditors.LabelControl labelInvoice;
        protected DevExpress.XtraEditors.TextEdit textEditInvoice;
        private Brarovo.UI.Egais.Controls.EgaisStatusLabel egaisStatusLabel;
        protected Brarovo.UI.Common.ExcelExportControl excelExportControl;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnFullName;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnAddress;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnAccountingReasonCode;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnTaxpayerNumber;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnRarId;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid gridControlAsList;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView gridViewAsList;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnNumAsList;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnBRegIdAsList;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn ColumnMarkAsList;
        private DevExpress.XtraEditors.CheckEdit checkEditAsList;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnNameAsList;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnAlcCodeAsList;
        private Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl buttonsPanelControl;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid gridControl;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView gridView;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnNumber;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnAlcCode;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnName;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnBRegId;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnAmountInUnit;
        private Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit repositoryItemBrarovoTextEditCapacity;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnAmount;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnMarks;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditMarks;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnActualAmount;
        private DevExpress.XtraLayout.LayoutControl layoutControlGrids;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemGrid;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemGridAsList;
        private DevExpress.XtraEditors.SimpleButton buttonOpenInvoice;
        private DevExpress.XtraEditors.SimpleButton buttonReset;
    }
}
