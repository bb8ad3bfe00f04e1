namespace Brarovo.UI.LoadBankStatements {
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    
    
    public partial class LoadBankStatements {
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Windows Form Designer generated code
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoadBankStatements));
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.tlpHeader = new System.Windows.Forms.TableLayoutPanel();
            this.buttonEditFilePath = new DevExpress.XtraEditors.ButtonEdit();
            this.labelFilePath = new System.Windows.Forms.Label();
            this.buttonGetData = new DevExpress.XtraEditors.SimpleButton();
            this.tlpFooter = new System.Windows.Forms.TableLayoutPanel();
            this.buttonLoadInBraratro = new DevExpress.XtraEditors.SimpleButton();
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
            this.columnBraratroCounterpart = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.completionBraratroCounterparts = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
            this.columnPaymentSum = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnBraratroDocumentNumbers = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.cmbBraratroDocumentNumbers = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.columnAccount = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.completionAccounts = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
            this.columnCorrAccount = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.completionCorrAccounts = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
            this.columnComment = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.memoComment = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.columnDepartments = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.cmbDepartment = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.columnConception = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.cmbConceptions = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.columnCashFlowCategory = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.completionCashFlowCategories = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barButtonEditCommonParams = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonLoadFromClosedPeriod = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonDistribute = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.tlpHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditFilePath.Properties)).BeginInit();
            this.tlpFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridBankStatments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionBraratroCounterparts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBraratroDocumentNumbers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionCorrAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoComment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDepartment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbConceptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionCashFlowCategories)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpHeader
            // 
            resources.ApplyResources(this.tlpHeader, "tlpHeader");
            this.tlpHeader.Controls.Add(this.buttonEditFilePath, 1, 0);
            this.tlpHeader.Controls.Add(this.labelFilePath, 0, 0);
            this.tlpHeader.Controls.Add(this.buttonGetData, 2, 0);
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
            // tlpFooter
            // 
            resources.ApplyResources(this.tlpFooter, "tlpFooter");
            this.tlpFooter.Controls.Add(this.buttonLoadInBraratro, 1, 0);
            this.tlpFooter.Name = "tlpFooter";
            // 
            // buttonLoadInBraratro
            // 
            resources.ApplyResources(this.buttonLoadInBraratro, "buttonLoadInBraratro");
            this.buttonLoadInBraratro.Name = "buttonLoadInBraratro";
            this.buttonLoadInBraratro.Click += new System.EventHandler(this.buttonLoadInBRARATRO_Click);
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
            this.cmbBraratroDocumentNumbers,
            this.completionBraratroCounterparts,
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
            this.columnBraratroCounterpart,
            this.columnPaymentSum,
            this.columnBraratroDocumentNumbers,
            this.columnAccount,
            this.columnCorrAccount,
            this.columnComment,
            this.columnDepartments,
            this.columnConception,
            this.columnCashFlowCategory});
            this.gridViewControl.CustomizationFormBounds = new System.Drawing.Rectangle(816, 395, 208, 168);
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
            // columnBraratroCounterpart
            // 
            this.columnBraratroCounterpart.AddToFieldChooser = false;
            this.columnBraratroCounterpart.AppearanceCell.Options.UseImage = true;
            this.columnBraratroCounterpart.BoundedDataId = null;
            resources.ApplyResources(this.columnBraratroCounterpart, "columnBraratroCounterpart");
            this.columnBraratroCounterpart.ColumnEdit = this.completionBraratroCounterparts;
            this.columnBraratroCounterpart.FieldName = "BraratroCounterpart";
            this.columnBraratroCounterpart.Name = "columnBraratroCounterpart";
            this.columnBraratroCounterpart.OptionsColumn.AllowMove = false;
            // 
            // completionBraratroCounterparts
            // 
            this.completionBraratroCounterparts.AddIfNotExists = false;
            this.completionBraratroCounterparts.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.completionBraratroCounterparts, "completionBraratroCounterparts");
            this.completionBraratroCounterparts.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionBraratroCounterparts.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionBraratroCounterparts.Buttons1"))), resources.GetString("completionBraratroCounterparts.Buttons2"), ((int)(resources.GetObject("completionBraratroCounterparts.Buttons3"))), ((bool)(resources.GetObject("completionBraratroCounterparts.Buttons4"))), ((bool)(resources.GetObject("completionBraratroCounterparts.Buttons5"))), ((bool)(resources.GetObject("completionBraratroCounterparts.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionBraratroCounterparts.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionBraratroCounterparts.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("completionBraratroCounterparts.Buttons9"), resources.GetObject("completionBraratroCounterparts.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionBraratroCounterparts.Buttons11"))), ((bool)(resources.GetObject("completionBraratroCounterparts.Buttons12"))))});
            this.completionBraratroCounterparts.CurrentObject = null;
            this.completionBraratroCounterparts.DataModel = null;
            this.completionBraratroCounterparts.DropDownRows = 13;
            this.completionBraratroCounterparts.ExactNameDeletedITemsShow = true;
            this.completionBraratroCounterparts.FirstColumnWidth = 20;
            this.completionBraratroCounterparts.HotTrackItems = false;
            this.completionBraratroCounterparts.ImmediatePopup = true;
            this.completionBraratroCounterparts.Name = "completionBraratroCounterparts";
            this.completionBraratroCounterparts.ShowAddButton = true;
            this.completionBraratroCounterparts.ShowEditButton = true;
            this.completionBraratroCounterparts.ShowFooter = false;
            this.completionBraratroCounterparts.ShowHeader = false;
            this.completionBraratroCounterparts.ShowPopupShadow = false;
            this.completionBraratroCounterparts.SortData = true;
            this.completionBraratroCounterparts.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionBraratroCounterparts.ValidateOnEnterKey = true;
            this.completionBraratroCounterparts.EditValueChanged += new System.EventHandler(this.OnEditValueChanged);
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
            // columnBraratroDocumentNumbers
            // 
            this.columnBraratroDocumentNumbers.AddToFieldChooser = false;
            this.columnBraratroDocumentNumbers.BoundedDataId = null;
            resources.ApplyResources(this.columnBraratroDocumentNumbers, "columnBraratroDocumentNumbers");
            this.columnBraratroDocumentNumbers.ColumnEdit = this.cmbBraratroDocumentNumbers;
            this.columnBraratroDocumentNumbers.FieldName = "BraratroDocumentIds";
            this.columnBraratroDocumentNumbers.Name = "columnBraratroDocumentNumbers";
            this.columnBraratroDocumentNumbers.OptionsColumn.AllowMove = false;
            // 
            // cmbBraratroDocumentNumbers
            // 
            resources.ApplyResources(this.cmbBraratroDocumentNumbers, "cmbBraratroDocumentNumbers");
            this.cmbBraratroDocumentNumbers.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbBraratroDocumentNumbers.Buttons"))))});
            this.cmbBraratroDocumentNumbers.DisplayMember = "Title";
            this.cmbBraratroDocumentNumbers.Name = "cmbBraratroDocumentNumbers";
            this.cmbBraratroDocumentNumbers.PopupFormSize = new System.Drawing.Size(370, 100);
            this.cmbBraratroDocumentNumbers.SelectAllItemVisible = false;
            this.cmbBraratroDocumentNumbers.ValueMember = "DocumentId";
            this.cmbBraratroDocumentNumbers.EditValueChanged += new System.EventHandler(this.cmbBraratroDocumentNumbers_EditValueChanged);
            this.cmbBraratroDocumentNumbers.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.cmbBraratroDocumentNumbers_CustomDisplayText);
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
            // barManager
            // 
            this.barManager.DockingEnabled = false;
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonEditCommonParams,
            this.barButtonLoadFromClosedPeriod,
            this.barButtonDistribute});
            this.barManager.MaxItemId = 5;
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
            // popupMenu
            // 
            this.popupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonEditCommonParams),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonLoadFromClosedPeriod),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonDistribute)});
            this.popupMenu.Manager = this.barManager;
            this.popupMenu.Name = "popupMenu";
            // 
            // LoadBankStatements
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridBankStatments);
            this.Controls.Add(this.tlpFooter);
            this.Controls.Add(this.tlpHeader);
            this.Name = "LoadBankStatements";
            this.tlpHeader.ResumeLayout(false);
            this.tlpHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditFilePath.Properties)).EndInit();
            this.tlpFooter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridBankStatments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionBraratroCounterparts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBraratroDocumentNumbers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionAccounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionCorrAccounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoComment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDepartment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbConceptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionCashFlowCategories)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
