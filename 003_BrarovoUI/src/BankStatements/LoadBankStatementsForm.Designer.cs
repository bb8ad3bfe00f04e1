using System;
using DevExpress.XtraEditors;
using Brarovo.UI.Common.Controls;

namespace Brarovo.UI.BankStatements
{
    partial class LoadBankStatementsForm
    {
        /// <summary>
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Brarovo.UI.BankStatements.LoadBankStatementsForm));
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.tlpHeader = new System.Windows.Forms.TableLayoutPanel();
            this.buttonEditFilePath = new DevExpress.XtraEditors.ButtonEdit();
            this.labelFilePath = new System.Windows.Forms.Label();
            this.buttonGetData = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditUseDirectionDate = new DevExpress.XtraEditors.CheckEdit();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barButtonEditCommonParams = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonLoadFromClosedPeriod = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonDistribute = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCheckLoad = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemUncheckLoad = new DevExpress.XtraBars.BarButtonItem();
            this.tlpFooter = new System.Windows.Forms.TableLayoutPanel();
            this.buttonLoad = new DevExpress.XtraEditors.SimpleButton();
            this.gridBankStatments = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridViewControl = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
            this.columnReadyToLoad = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnStatus = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.cmbStatus = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.columnPaymentDirection = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnPymentNumber = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnPaymentDate = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnCounterpartName = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnCounterpartTin = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnInternalCounterpart = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.completionInternalCounterparts = new UI.Common.RepositoryItemBrarovoCompletion();
            this.columnPaymentSum = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnDocumentNumbers = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.cmbDocumentNumbers = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.columnAccount = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.completionAccounts = new UI.Common.RepositoryItemBrarovoCompletion();
            this.columnCorrAccount = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.completionCorrAccounts = new UI.Common.RepositoryItemBrarovoCompletion();
            this.columnComment = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.memoComment = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.columnDepartments = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.cmbDepartment = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.columnConception = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.cmbConceptions = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.columnCashFlowCategory = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.completionCashFlowCategories = new UI.Common.RepositoryItemBrarovoCompletion();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.tlpHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditFilePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseDirectionDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            this.tlpFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridBankStatments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionInternalCounterparts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDocumentNumbers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionCorrAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoComment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDepartment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbConceptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionCashFlowCategories)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpHeader
            // 
            resources.ApplyResources(this.tlpHeader, "tlpHeader");
            this.tlpHeader.Controls.Add(this.buttonEditFilePath, 1, 0);
            this.tlpHeader.Controls.Add(this.labelFilePath, 0, 0);
            this.tlpHeader.Controls.Add(this.buttonGetData, 2, 0);
            this.tlpHeader.Controls.Add(this.checkEditUseDirectionDate, 4, 0);
            this.tlpHeader.Name = "tlpHeader";
            // 
            // buttonEditFilePath
            // 
            resources.ApplyResources(this.buttonEditFilePath, "buttonEditFilePath");
            this.buttonEditFilePath.Name = "buttonEditFilePath";
            this.buttonEditFilePath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEditFilePath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditFilePath_ButtonClick);
            // 
            // labelFilePath
            // 
            resources.ApplyResources(this.labelFilePath, "labelFilePath");
            this.labelFilePath.Name = "labelFilePath";
            // 
            // buttonGetData
            // 
            resources.ApplyResources(this.buttonGetData, "buttonGetData");
            this.buttonGetData.Name = "buttonGetData";
            this.buttonGetData.Click += new System.EventHandler(this.buttonGetData_Click);
            // 
            // checkEditUseDirectionDate
            // 
            resources.ApplyResources(this.checkEditUseDirectionDate, "checkEditUseDirectionDate");
            this.checkEditUseDirectionDate.MenuManager = this.barManager;
            this.checkEditUseDirectionDate.Name = "checkEditUseDirectionDate";
            this.checkEditUseDirectionDate.Properties.AutoWidth = true;
            this.checkEditUseDirectionDate.Properties.Caption = resources.GetString("checkEditUseDirectionDate.Properties.Caption");
            // 
            // barManager
            // 
            this.barManager.DockingEnabled = false;
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonEditCommonParams,
            this.barButtonLoadFromClosedPeriod,
            this.barButtonDistribute,
            this.barButtonItemCheckLoad,
            this.barButtonItemUncheckLoad});
            this.barManager.MaxItemId = 7;
            // 
            // barButtonEditCommonParams
            // 
            resources.ApplyResources(this.barButtonEditCommonParams, "barButtonEditCommonParams");
            this.barButtonEditCommonParams.Id = 0;
            this.barButtonEditCommonParams.Name = "barButtonEditCommonParams";
            this.barButtonEditCommonParams.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonEditCommonParams_ItemClick);
            // 
            // barButtonLoadFromClosedPeriod
            // 
            resources.ApplyResources(this.barButtonLoadFromClosedPeriod, "barButtonLoadFromClosedPeriod");
            this.barButtonLoadFromClosedPeriod.Id = 3;
            this.barButtonLoadFromClosedPeriod.Name = "barButtonLoadFromClosedPeriod";
            this.barButtonLoadFromClosedPeriod.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonLoadFromClosedPeriod_ItemClick);
            // 
            // barButtonDistribute
            // 
            resources.ApplyResources(this.barButtonDistribute, "barButtonDistribute");
            this.barButtonDistribute.Id = 4;
            this.barButtonDistribute.Name = "barButtonDistribute";
            this.barButtonDistribute.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonDistribute_ItemClick);
            // 
            // barButtonItemCheckLoad
            // 
            resources.ApplyResources(this.barButtonItemCheckLoad, "barButtonItemCheckLoad");
            this.barButtonItemCheckLoad.Id = 5;
            this.barButtonItemCheckLoad.Name = "barButtonItemCheckLoad";
            this.barButtonItemCheckLoad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCheckLoad_ItemClick);
            // 
            // barButtonItemUncheckLoad
            // 
            resources.ApplyResources(this.barButtonItemUncheckLoad, "barButtonItemUncheckLoad");
            this.barButtonItemUncheckLoad.Id = 6;
            this.barButtonItemUncheckLoad.Name = "barButtonItemUncheckLoad";
            this.barButtonItemUncheckLoad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemUncheckLoad_ItemClick);
            // 
            // tlpFooter
            // 
            resources.ApplyResources(this.tlpFooter, "tlpFooter");
            this.tlpFooter.Controls.Add(this.buttonLoad, 1, 0);
            this.tlpFooter.Name = "tlpFooter";
            // 
            // buttonLoad
            // 
            resources.ApplyResources(this.buttonLoad, "buttonLoad");
            this.buttonLoad.Name = "buttonLoad";
            this.buttonLoad.Click += new System.EventHandler(this.buttonLoadInBRARATRO_Click);
            // 
            // gridBankStatments
            // 
            this.gridBankStatments.ColumnsRemovingAvailable = false;
            this.gridBankStatments.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.gridBankStatments, "gridBankStatments");
            this.gridBankStatments.MainView = this.gridViewControl;
            this.gridBankStatments.MenuItemsFactory = defaultMenuItemsFactory1;
            this.gridBankStatments.Name = "gridBankStatments";
            this.gridBankStatments.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cmbConceptions,
            this.cmbDepartment,
            this.memoComment,
            this.cmbDocumentNumbers,
            this.completionInternalCounterparts,
            this.completionAccounts,
            this.completionCorrAccounts,
            this.completionCashFlowCategories,
            this.cmbStatus});
            this.gridBankStatments.RestoreLayout = true;
            this.gridBankStatments.ShowAddMenuItem = false;
            this.gridBankStatments.ShowClipboardMenu = false;
            this.gridBankStatments.ShowContextMenu = true;
            this.gridBankStatments.ShowDeleteMenuItem = false;
            this.gridBankStatments.ShowEditMenuItem = false;
            this.gridBankStatments.ToolTipController = this.toolTipController;
            this.gridBankStatments.UseFieldChooser = true;
            this.gridBankStatments.UseMultyColumnSortHelper = false;
            this.gridBankStatments.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewControl});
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
            this.gridViewControl.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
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
            this.columnReadyToLoad,
            this.columnStatus,
            this.columnPaymentDirection,
            this.columnPymentNumber,
            this.columnPaymentDate,
            this.columnCounterpartName,
            this.columnCounterpartTin,
            this.columnInternalCounterpart,
            this.columnPaymentSum,
            this.columnDocumentNumbers,
            this.columnAccount,
            this.columnCorrAccount,
            this.columnComment,
            this.columnDepartments,
            this.columnConception,
            this.columnCashFlowCategory});
            this.gridViewControl.CustomizationFormBounds = new System.Drawing.Rectangle(816, 395, 208, 168);
            this.gridViewControl.ExcelExportGridHeader = null;
            this.gridViewControl.GridControl = this.gridBankStatments;
            resources.ApplyResources(this.gridViewControl, "gridViewControl");
            this.gridViewControl.Name = "gridViewControl";
            this.gridViewControl.OptionsBehavior.KeepFocusedRowOnUpdate = false;
            this.gridViewControl.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewControl.OptionsMenu.EnableColumnMenu = false;
            this.gridViewControl.OptionsMenu.EnableFooterMenu = false;
            this.gridViewControl.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewControl.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewControl.OptionsSelection.MultiSelect = true;
            this.gridViewControl.OptionsView.ColumnAutoWidth = false;
            this.gridViewControl.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewControl.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridViewControl.OptionsView.ShowAutoFilterRow = true;
            this.gridViewControl.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewControl.OptionsView.ShowGroupPanel = false;
            this.gridViewControl.FocusedDataRecordChanged += new System.EventHandler<Brarovo.UI.Common.Controls.BrarovoGrid.FocusedDataRecordChangedEventArgs>(this.gridViewControl_FocusedDataRecordChanged);
            this.gridViewControl.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewControl_CustomDrawCell);
            this.gridViewControl.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewControl_RowCellStyle);
            this.gridViewControl.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewControl_PopupMenuShowing);
            this.gridViewControl.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridViewControl_ShowingEditor);
            this.gridViewControl.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.gridViewControl_FocusedColumnChanged);
            this.gridViewControl.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewControl_CellValueChanged);
            this.gridViewControl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewControl_KeyDown);
            // 
            // columnReadyToLoad
            // 
            this.columnReadyToLoad.AddToFieldChooser = false;
            this.columnReadyToLoad.BoundedDataId = null;
            resources.ApplyResources(this.columnReadyToLoad, "columnReadyToLoad");
            this.columnReadyToLoad.FieldName = "ReadyToLoad";
            this.columnReadyToLoad.Name = "columnReadyToLoad";
            this.columnReadyToLoad.OptionsColumn.AllowMove = false;
            this.columnReadyToLoad.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.columnReadyToLoad.OptionsFilter.AllowFilter = false;
            // 
            // columnStatus
            // 
            this.columnStatus.AddToFieldChooser = false;
            this.columnStatus.BoundedDataId = null;
            resources.ApplyResources(this.columnStatus, "columnStatus");
            this.columnStatus.ColumnEdit = this.cmbStatus;
            this.columnStatus.FieldName = "Status";
            this.columnStatus.Name = "columnStatus";
            this.columnStatus.OptionsColumn.AllowEdit = false;
            this.columnStatus.OptionsColumn.AllowMove = false;
            this.columnStatus.OptionsColumn.FixedWidth = true;
            this.columnStatus.OptionsColumn.ReadOnly = true;
            // 
            // cmbStatus
            // 
            resources.ApplyResources(this.cmbStatus, "cmbStatus");
            this.cmbStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbStatus.Buttons"))))});
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.SmallImages = this.imageCollection;
            this.cmbStatus.EditValueChanged += new System.EventHandler(this.OnEditValueChanged);
            // 
            // imageCollection
            // 
            this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection.ImageStream")));
            // 
            // columnPaymentDirection
            // 
            this.columnPaymentDirection.AddToFieldChooser = false;
            this.columnPaymentDirection.BoundedDataId = null;
            resources.ApplyResources(this.columnPaymentDirection, "columnPaymentDirection");
            this.columnPaymentDirection.FieldName = "PaymentDirection";
            this.columnPaymentDirection.Name = "columnPaymentDirection";
            this.columnPaymentDirection.OptionsColumn.AllowEdit = false;
            this.columnPaymentDirection.OptionsColumn.AllowMove = false;
            this.columnPaymentDirection.OptionsColumn.FixedWidth = true;
            this.columnPaymentDirection.OptionsColumn.ReadOnly = true;
            // 
            // columnPymentNumber
            // 
            this.columnPymentNumber.AddToFieldChooser = false;
            this.columnPymentNumber.BoundedDataId = null;
            resources.ApplyResources(this.columnPymentNumber, "columnPymentNumber");
            this.columnPymentNumber.FieldName = "PaymentNumber";
            this.columnPymentNumber.Name = "columnPymentNumber";
            this.columnPymentNumber.OptionsColumn.AllowMove = false;
            this.columnPymentNumber.OptionsColumn.FixedWidth = true;
            this.columnPymentNumber.OptionsColumn.ReadOnly = true;
            // 
            // columnPaymentDate
            // 
            this.columnPaymentDate.AddToFieldChooser = false;
            this.columnPaymentDate.BoundedDataId = null;
            resources.ApplyResources(this.columnPaymentDate, "columnPaymentDate");
            this.columnPaymentDate.FieldName = "PaymentDate";
            this.columnPaymentDate.Name = "columnPaymentDate";
            this.columnPaymentDate.OptionsColumn.AllowMove = false;
            this.columnPaymentDate.OptionsColumn.FixedWidth = true;
            this.columnPaymentDate.OptionsColumn.ReadOnly = true;
            // 
            // columnCounterpartName
            // 
            this.columnCounterpartName.AddToFieldChooser = false;
            this.columnCounterpartName.BoundedDataId = null;
            resources.ApplyResources(this.columnCounterpartName, "columnCounterpartName");
            this.columnCounterpartName.FieldName = "CounterpartName";
            this.columnCounterpartName.Name = "columnCounterpartName";
            this.columnCounterpartName.OptionsColumn.AllowMove = false;
            this.columnCounterpartName.OptionsColumn.ReadOnly = true;
            // 
            // columnCounterpartTin
            // 
            this.columnCounterpartTin.BoundedDataId = null;
            resources.ApplyResources(this.columnCounterpartTin, "columnCounterpartTin");
            this.columnCounterpartTin.FieldName = "CounterpartTin";
            this.columnCounterpartTin.Name = "columnCounterpartTin";
            this.columnCounterpartTin.OptionsColumn.AllowMove = false;
            this.columnCounterpartTin.OptionsColumn.ReadOnly = true;
            // 
            // columnInternalCounterpart
            // 
            this.columnInternalCounterpart.AddToFieldChooser = false;
            this.columnInternalCounterpart.AppearanceCell.Options.UseImage = true;
            this.columnInternalCounterpart.BoundedDataId = null;
            resources.ApplyResources(this.columnInternalCounterpart, "columnInternalCounterpart");
            this.columnInternalCounterpart.ColumnEdit = this.completionInternalCounterparts;
            this.columnInternalCounterpart.FieldName = "BraratroCounterpart";
            this.columnInternalCounterpart.Name = "columnInternalCounterpart";
            this.columnInternalCounterpart.OptionsColumn.AllowMove = false;
            // 
            // completionInternalCounterparts
            // 
            this.completionInternalCounterparts.AddIfNotExists = false;
            this.completionInternalCounterparts.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.completionInternalCounterparts, "completionInternalCounterparts");
            this.completionInternalCounterparts.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionInternalCounterparts.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionInternalCounterparts.Buttons1"))), resources.GetString("completionInternalCounterparts.Buttons2"), ((int)(resources.GetObject("completionInternalCounterparts.Buttons3"))), ((bool)(resources.GetObject("completionInternalCounterparts.Buttons4"))), ((bool)(resources.GetObject("completionInternalCounterparts.Buttons5"))), ((bool)(resources.GetObject("completionInternalCounterparts.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionInternalCounterparts.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionInternalCounterparts.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("completionInternalCounterparts.Buttons9"), resources.GetObject("completionInternalCounterparts.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionInternalCounterparts.Buttons11"))), ((bool)(resources.GetObject("completionInternalCounterparts.Buttons12"))))});
            this.completionInternalCounterparts.CurrentObject = null;
            this.completionInternalCounterparts.DataModel = null;
            this.completionInternalCounterparts.DropDownRows = 13;
            this.completionInternalCounterparts.ExactNameDeletedITemsShow = true;
            this.completionInternalCounterparts.FirstColumnWidth = 20;
            this.completionInternalCounterparts.HotTrackItems = false;
            this.completionInternalCounterparts.ImmediatePopup = true;
            this.completionInternalCounterparts.Name = "completionInternalCounterparts";
            this.completionInternalCounterparts.ShowAddButton = true;
            this.completionInternalCounterparts.ShowEditButton = true;
            this.completionInternalCounterparts.ShowFooter = false;
            this.completionInternalCounterparts.ShowHeader = false;
            this.completionInternalCounterparts.ShowPopupShadow = false;
            this.completionInternalCounterparts.SortData = true;
            this.completionInternalCounterparts.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionInternalCounterparts.ValidateOnEnterKey = true;
            this.completionInternalCounterparts.EditValueChanged += new System.EventHandler(this.OnEditValueChanged);
            // 
            // columnPaymentSum
            // 
            this.columnPaymentSum.AddToFieldChooser = false;
            this.columnPaymentSum.BoundedDataId = null;
            resources.ApplyResources(this.columnPaymentSum, "columnPaymentSum");
            this.columnPaymentSum.DisplayFormat.FormatString = "f2";
            this.columnPaymentSum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnPaymentSum.FieldName = "PaymentSum";
            this.columnPaymentSum.Name = "columnPaymentSum";
            this.columnPaymentSum.OptionsColumn.AllowMove = false;
            this.columnPaymentSum.OptionsColumn.ReadOnly = true;
            // 
            // columnDocumentNumbers
            // 
            this.columnDocumentNumbers.AddToFieldChooser = false;
            this.columnDocumentNumbers.BoundedDataId = null;
            resources.ApplyResources(this.columnDocumentNumbers, "columnDocumentNumbers");
            this.columnDocumentNumbers.ColumnEdit = this.cmbDocumentNumbers;
            this.columnDocumentNumbers.FieldName = "BraratroDocumentIds";
            this.columnDocumentNumbers.Name = "columnDocumentNumbers";
            this.columnDocumentNumbers.OptionsColumn.AllowMove = false;
            // 
            // cmbDocumentNumbers
            // 
            resources.ApplyResources(this.cmbDocumentNumbers, "cmbDocumentNumbers");
            this.cmbDocumentNumbers.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbDocumentNumbers.Buttons"))))});
            this.cmbDocumentNumbers.DisplayMember = "Title";
            this.cmbDocumentNumbers.Name = "cmbDocumentNumbers";
            this.cmbDocumentNumbers.PopupFormSize = new System.Drawing.Size(370, 100);
            this.cmbDocumentNumbers.SelectAllItemVisible = false;
            this.cmbDocumentNumbers.ValueMember = "DocumentId";
            this.cmbDocumentNumbers.EditValueChanged += new System.EventHandler(this.cmbBraratroDocumentNumbers_EditValueChanged);
            this.cmbDocumentNumbers.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.cmbBraratroDocumentNumbers_CustomDisplayText);
            // 
            // columnAccount
            // 
            this.columnAccount.AddToFieldChooser = false;
            this.columnAccount.BoundedDataId = null;
            resources.ApplyResources(this.columnAccount, "columnAccount");
            this.columnAccount.ColumnEdit = this.completionAccounts;
            this.columnAccount.FieldName = "Account";
            this.columnAccount.Name = "columnAccount";
            this.columnAccount.OptionsColumn.AllowMove = false;
            // 
            // completionAccounts
            // 
            this.completionAccounts.AddIfNotExists = false;
            this.completionAccounts.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.completionAccounts, "completionAccounts");
            this.completionAccounts.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionAccounts.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionAccounts.Buttons1"))), resources.GetString("completionAccounts.Buttons2"), ((int)(resources.GetObject("completionAccounts.Buttons3"))), ((bool)(resources.GetObject("completionAccounts.Buttons4"))), ((bool)(resources.GetObject("completionAccounts.Buttons5"))), ((bool)(resources.GetObject("completionAccounts.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionAccounts.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionAccounts.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, resources.GetString("completionAccounts.Buttons9"), resources.GetObject("completionAccounts.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionAccounts.Buttons11"))), ((bool)(resources.GetObject("completionAccounts.Buttons12"))))});
            this.completionAccounts.CurrentObject = null;
            this.completionAccounts.DataModel = null;
            this.completionAccounts.DropDownRows = 13;
            this.completionAccounts.ExactNameDeletedITemsShow = true;
            this.completionAccounts.FirstColumnWidth = 20;
            this.completionAccounts.HotTrackItems = false;
            this.completionAccounts.ImmediatePopup = true;
            this.completionAccounts.Name = "completionAccounts";
            this.completionAccounts.ShowAddButton = true;
            this.completionAccounts.ShowEditButton = true;
            this.completionAccounts.ShowFooter = false;
            this.completionAccounts.ShowHeader = false;
            this.completionAccounts.ShowPopupShadow = false;
            this.completionAccounts.SortData = true;
            this.completionAccounts.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionAccounts.ValidateOnEnterKey = true;
            // 
            // columnCorrAccount
            // 
            this.columnCorrAccount.BoundedDataId = null;
            resources.ApplyResources(this.columnCorrAccount, "columnCorrAccount");
            this.columnCorrAccount.ColumnEdit = this.completionCorrAccounts;
            this.columnCorrAccount.FieldName = "CorrAccount";
            this.columnCorrAccount.Name = "columnCorrAccount";
            this.columnCorrAccount.OptionsColumn.AllowMove = false;
            // 
            // completionCorrAccounts
            // 
            this.completionCorrAccounts.AddIfNotExists = false;
            this.completionCorrAccounts.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.completionCorrAccounts, "completionCorrAccounts");
            this.completionCorrAccounts.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionCorrAccounts.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionCorrAccounts.Buttons1"))), resources.GetString("completionCorrAccounts.Buttons2"), ((int)(resources.GetObject("completionCorrAccounts.Buttons3"))), ((bool)(resources.GetObject("completionCorrAccounts.Buttons4"))), ((bool)(resources.GetObject("completionCorrAccounts.Buttons5"))), ((bool)(resources.GetObject("completionCorrAccounts.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionCorrAccounts.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionCorrAccounts.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, resources.GetString("completionCorrAccounts.Buttons9"), resources.GetObject("completionCorrAccounts.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionCorrAccounts.Buttons11"))), ((bool)(resources.GetObject("completionCorrAccounts.Buttons12"))))});
            this.completionCorrAccounts.CurrentObject = null;
            this.completionCorrAccounts.DataModel = null;
            this.completionCorrAccounts.DropDownRows = 13;
            this.completionCorrAccounts.ExactNameDeletedITemsShow = true;
            this.completionCorrAccounts.FirstColumnWidth = 20;
            this.completionCorrAccounts.HotTrackItems = false;
            this.completionCorrAccounts.ImmediatePopup = true;
            this.completionCorrAccounts.Name = "completionCorrAccounts";
            this.completionCorrAccounts.ShowAddButton = true;
            this.completionCorrAccounts.ShowEditButton = true;
            this.completionCorrAccounts.ShowFooter = false;
            this.completionCorrAccounts.ShowHeader = false;
            this.completionCorrAccounts.ShowPopupShadow = false;
            this.completionCorrAccounts.SortData = true;
            this.completionCorrAccounts.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionCorrAccounts.ValidateOnEnterKey = true;
            this.completionCorrAccounts.EditValueChanged += new System.EventHandler(this.OnEditValueChanged);
            // 
            // columnComment
            // 
            this.columnComment.AddToFieldChooser = false;
            this.columnComment.BoundedDataId = null;
            resources.ApplyResources(this.columnComment, "columnComment");
            this.columnComment.ColumnEdit = this.memoComment;
            this.columnComment.FieldName = "Comment";
            this.columnComment.Name = "columnComment";
            this.columnComment.OptionsColumn.AllowMove = false;
            // 
            // memoComment
            // 
            resources.ApplyResources(this.memoComment, "memoComment");
            this.memoComment.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("memoComment.Buttons"))))});
            this.memoComment.Name = "memoComment";
            this.memoComment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.memoComment.ShowIcon = false;
            this.memoComment.EditValueChanged += new System.EventHandler(this.OnEditValueChanged);
            // 
            // columnDepartments
            // 
            this.columnDepartments.AddToFieldChooser = false;
            this.columnDepartments.BoundedDataId = null;
            resources.ApplyResources(this.columnDepartments, "columnDepartments");
            this.columnDepartments.ColumnEdit = this.cmbDepartment;
            this.columnDepartments.FieldName = "Department";
            this.columnDepartments.Name = "columnDepartments";
            this.columnDepartments.OptionsColumn.AllowMove = false;
            // 
            // cmbDepartment
            // 
            resources.ApplyResources(this.cmbDepartment, "cmbDepartment");
            this.cmbDepartment.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbDepartment.Buttons"))))});
            this.cmbDepartment.Name = "cmbDepartment";
            this.cmbDepartment.PopupSizeable = true;
            this.cmbDepartment.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbDepartment.DrawItem += new DevExpress.XtraEditors.ListBoxDrawItemEventHandler(this.cmbDepartment_DrawItem);
            this.cmbDepartment.EditValueChanged += new System.EventHandler(this.cmbDepartment_EditValueChanged);
            this.cmbDepartment.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.cmbDepartment_EditValueChanging);
            // 
            // columnConception
            // 
            this.columnConception.BoundedDataId = null;
            resources.ApplyResources(this.columnConception, "columnConception");
            this.columnConception.ColumnEdit = this.cmbConceptions;
            this.columnConception.FieldName = "Conception";
            this.columnConception.Name = "columnConception";
            this.columnConception.OptionsColumn.AllowMove = false;
            // 
            // cmbConceptions
            // 
            resources.ApplyResources(this.cmbConceptions, "cmbConceptions");
            this.cmbConceptions.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbConceptions.Buttons"))))});
            this.cmbConceptions.Name = "cmbConceptions";
            this.cmbConceptions.PopupSizeable = true;
            this.cmbConceptions.EditValueChanged += new System.EventHandler(this.OnEditValueChanged);
            // 
            // columnCashFlowCategory
            // 
            this.columnCashFlowCategory.BoundedDataId = null;
            resources.ApplyResources(this.columnCashFlowCategory, "columnCashFlowCategory");
            this.columnCashFlowCategory.ColumnEdit = this.completionCashFlowCategories;
            this.columnCashFlowCategory.FieldName = "CashFlowCategory";
            this.columnCashFlowCategory.Name = "columnCashFlowCategory";
            this.columnCashFlowCategory.OptionsColumn.AllowMove = false;
            this.columnCashFlowCategory.OptionsColumn.FixedWidth = true;
            // 
            // completionCashFlowCategories
            // 
            this.completionCashFlowCategories.AddIfNotExists = false;
            this.completionCashFlowCategories.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.completionCashFlowCategories, "completionCashFlowCategories");
            this.completionCashFlowCategories.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionCashFlowCategories.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionCashFlowCategories.Buttons1"))), resources.GetString("completionCashFlowCategories.Buttons2"), ((int)(resources.GetObject("completionCashFlowCategories.Buttons3"))), ((bool)(resources.GetObject("completionCashFlowCategories.Buttons4"))), ((bool)(resources.GetObject("completionCashFlowCategories.Buttons5"))), ((bool)(resources.GetObject("completionCashFlowCategories.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionCashFlowCategories.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionCashFlowCategories.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, resources.GetString("completionCashFlowCategories.Buttons9"), resources.GetObject("completionCashFlowCategories.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionCashFlowCategories.Buttons11"))), ((bool)(resources.GetObject("completionCashFlowCategories.Buttons12"))))});
            this.completionCashFlowCategories.CurrentObject = null;
            this.completionCashFlowCategories.DataModel = null;
            this.completionCashFlowCategories.DropDownRows = 13;
            this.completionCashFlowCategories.ExactNameDeletedITemsShow = true;
            this.completionCashFlowCategories.FirstColumnWidth = 20;
            this.completionCashFlowCategories.HotTrackItems = false;
            this.completionCashFlowCategories.ImmediatePopup = true;
            this.completionCashFlowCategories.Name = "completionCashFlowCategories";
            this.completionCashFlowCategories.ShowAddButton = true;
            this.completionCashFlowCategories.ShowEditButton = true;
            this.completionCashFlowCategories.ShowFooter = false;
            this.completionCashFlowCategories.ShowHeader = false;
            this.completionCashFlowCategories.ShowPopupShadow = false;
            this.completionCashFlowCategories.SortData = true;
            this.completionCashFlowCategories.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionCashFlowCategories.ValidateOnEnterKey = true;
            this.completionCashFlowCategories.EditValueChanged += new System.EventHandler(this.OnEditValueChanged);
            // 
            // toolTipController
            // 
            this.toolTipController.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController_GetActiveObjectInfo);
            // 
            // openFileDialog
            // 
            resources.ApplyResources(this.openFileDialog, "openFileDialog");
            // 
            // popupMenu
            // 
            this.popupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonEditCommonParams),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonLoadFromClosedPeriod),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonDistribute),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCheckLoad, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemUncheckLoad)});
            this.popupMenu.Manager = this.barManager;
            this.popupMenu.Name = "popupMenu";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridBankStatments);
            this.Controls.Add(this.tlpFooter);
            this.Controls.Add(this.tlpHeader);
            this.Name = "LoadBankStatementsForm";
            this.tlpHeader.ResumeLayout(false);
            this.tlpHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditFilePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseDirectionDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            this.tlpFooter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridBankStatments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionInternalCounterparts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDocumentNumbers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionAccounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionCorrAccounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoComment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDepartment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbConceptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionCashFlowCategories)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpHeader;
        private System.Windows.Forms.TableLayoutPanel tlpFooter;
        /// <summary>
        /// Кнопка для загрузки данных в braratro
        /// </summary>
        public SimpleButton buttonLoad;
        /// <summary>
        /// Текст для файла с данными загрузки банковских проводок в braratro
        /// </summary>
        protected System.Windows.Forms.Label labelFilePath;
        /// <summary>
        /// Кнопка для получения данных из файла для загрузки банковских проводок в braratro
        /// </summary>
        public SimpleButton buttonGetData;

        protected Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid gridBankStatments;
        protected Common.Controls.BrarovoGrid.BrarovoGridView gridViewControl;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbConceptions;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit memoComment;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit cmbDocumentNumbers;
        private DevExpress.XtraEditors.ButtonEdit buttonEditFilePath;
        private UI.Common.RepositoryItemBrarovoCompletion completionInternalCounterparts;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbDepartment;
        private UI.Common.RepositoryItemBrarovoCompletion completionAccounts;
        private UI.Common.RepositoryItemBrarovoCompletion completionCorrAccounts;
        private UI.Common.RepositoryItemBrarovoCompletion completionCashFlowCategories;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox cmbStatus;
        private DevExpress.Utils.ImageCollection imageCollection;
        private DevExpress.Utils.ToolTipController toolTipController;
        private UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnReadyToLoad;
        private UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnStatus;
        private UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnPaymentDirection;
        private UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnPymentNumber;
        private UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnPaymentDate;
        private UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnCounterpartName;
        private UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnCounterpartTin;
        private UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnInternalCounterpart;
        private UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnPaymentSum;
        private UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnDocumentNumbers;
        private UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnAccount;
        private UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnCorrAccount;
        private UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnComment;
        private UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnDepartments;
        private UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnConception;
        private UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnCashFlowCategory;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarButtonItem barButtonEditCommonParams;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private DevExpress.XtraBars.BarButtonItem barButtonLoadFromClosedPeriod;
        private DevExpress.XtraBars.BarButtonItem barButtonDistribute;
        private CheckEdit checkEditUseDirectionDate;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCheckLoad;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUncheckLoad;
    }
}
