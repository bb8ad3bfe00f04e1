namespace Brarovo.UI.Egais.Controls
{
    public partial class EgaisInternalDocumentGridControl 
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EgaisInternalDocumentGridControl));
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gridControl = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridView = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
            this.columnNum = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnProductNum = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.completionProductCode = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
            this.columnProduct = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.completionProduct = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
            this.columnEgaisAlcoCode = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.repositoryItemCompletionEgaisAlcoCode = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
            this.columnEgaisProduct = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.repositoryItemCompletionEgaisProduct = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
            this.columnVolume = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.repositoryItemEditVolume = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.columnAmount = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.repositoryItemEditAmount = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.columnCapacity = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.repositoryItemEditCapacity = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.columnPacked = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.repositoryItemCheckPacked = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.columnAlcoholClass = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.repositoryItemCompletionAlcoClass = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
            this.columnProducer = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnImporter = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnSumSale = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.repositoryItemEditSumSale = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.columnMarks = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.buttonEditMarkEditor = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.columnBRegIdWithCompletion = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.completionBRegId = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
            this.columnBReIdString = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnPrevBRegId = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.repositoryItemEditString = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemStubb = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionProductCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCompletionEgaisAlcoCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCompletionEgaisProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemEditVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemEditAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemEditCapacity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckPacked)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCompletionAlcoClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemEditSumSale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditMarkEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionBRegId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemEditString)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemStubb)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl
            // 
            this.gridControl.ColumnsRemovingAvailable = true;
            this.gridControl.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.gridControl, "gridControl");
            this.gridControl.MainView = this.gridView;
            this.gridControl.MenuItemsFactory = defaultMenuItemsFactory1;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.completionProductCode,
            this.completionProduct,
            this.repositoryItemEditString,
            this.repositoryItemEditAmount,
            this.repositoryItemEditCapacity,
            this.repositoryItemCompletionAlcoClass,
            this.repositoryItemCompletionEgaisAlcoCode,
            this.repositoryItemCompletionEgaisProduct,
            this.repositoryItemStubb,
            this.repositoryItemCheckPacked,
            this.buttonEditMarkEditor,
            this.repositoryItemEditSumSale,
            this.completionBRegId,
            this.repositoryItemEditVolume});
            this.gridControl.RestoreLayout = true;
            this.gridControl.ShowAddMenuItem = false;
            this.gridControl.ShowClipboardMenu = true;
            this.gridControl.ShowContextMenu = true;
            this.gridControl.ShowDeleteMenuItem = true;
            this.gridControl.ShowEditMenuItem = false;
            this.gridControl.ToolTipController = this.toolTipController;
            this.gridControl.UseMultyColumnSortHelper = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            this.gridControl.ContextAction += new Brarovo.UI.Common.Controls.BrarovoGrid.ContextActionDelegate(this.gridControl_ContextAction);
            this.gridControl.OnShowContextMenu += new Brarovo.UI.Common.Controls.BrarovoGrid.ContexMenuShowedDelegate(this.gridControl_OnShowContextMenu);
            this.gridControl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridControl_KeyDown);
            // 
            // gridView
            // 
            this.gridView.AllowCopy = true;
            this.gridView.AllowCut = true;
            this.gridView.AllowPaste = true;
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
            this.columnNum,
            this.columnProductNum,
            this.columnProduct,
            this.columnEgaisAlcoCode,
            this.columnEgaisProduct,
            this.columnVolume,
            this.columnAmount,
            this.columnCapacity,
            this.columnPacked,
            this.columnAlcoholClass,
            this.columnProducer,
            this.columnImporter,
            this.columnSumSale,
            this.columnMarks,
            this.columnBRegIdWithCompletion,
            this.columnBReIdString,
            this.columnPrevBRegId});
            this.gridView.ExcelExportGridHeader = null;
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView.OptionsDetail.EnableMasterViewMode = false;
            this.gridView.OptionsFind.AlwaysVisible = true;
            this.gridView.OptionsFind.FindDelay = 500;
            this.gridView.OptionsFind.ShowCloseButton = false;
            this.gridView.OptionsFind.ShowFindButton = false;
            this.gridView.OptionsMenu.EnableColumnMenu = false;
            this.gridView.OptionsMenu.EnableFooterMenu = false;
            this.gridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsView.EnableAppearanceOddRow = true;
            this.gridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.columnNum, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView_RowCellStyle);
            this.gridView.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridView_CustomRowCellEdit);
            this.gridView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridView_ShowingEditor);
            this.gridView.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridView_InitNewRow);
            this.gridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_FocusedRowChanged);
            this.gridView.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.gridView_FocusedColumnChanged);
            this.gridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_CellValueChanged);
            // 
            // columnNum
            // 
            this.columnNum.AllowPaste = false;
            this.columnNum.BoundedDataId = null;
            resources.ApplyResources(this.columnNum, "columnNum");
            this.columnNum.FieldName = "Num";
            this.columnNum.Name = "columnNum";
            this.columnNum.OptionsColumn.ReadOnly = true;
            // 
            // columnProductNum
            // 
            this.columnProductNum.AllowPaste = false;
            this.columnProductNum.BoundedDataId = "";
            resources.ApplyResources(this.columnProductNum, "columnProductNum");
            this.columnProductNum.ColumnEdit = this.completionProductCode;
            this.columnProductNum.FieldName = "ProductNum";
            this.columnProductNum.Name = "columnProductNum";
            this.columnProductNum.OptionsColumn.AllowShowHide = false;
            // 
            // completionProductCode
            // 
            this.completionProductCode.AddIfNotExists = false;
            this.completionProductCode.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.completionProductCode, "completionProductCode");
            this.completionProductCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionProductCode.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionProductCode.Buttons1"))), resources.GetString("completionProductCode.Buttons2"), ((int)(resources.GetObject("completionProductCode.Buttons3"))), ((bool)(resources.GetObject("completionProductCode.Buttons4"))), ((bool)(resources.GetObject("completionProductCode.Buttons5"))), ((bool)(resources.GetObject("completionProductCode.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionProductCode.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionProductCode.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("completionProductCode.Buttons9"), resources.GetObject("completionProductCode.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionProductCode.Buttons11"))), ((bool)(resources.GetObject("completionProductCode.Buttons12"))))});
            this.completionProductCode.CurrentObject = null;
            this.completionProductCode.DataModel = null;
            this.completionProductCode.DropDownRows = 13;
            this.completionProductCode.ExactNameDeletedITemsShow = true;
            this.completionProductCode.FirstColumnWidth = 20;
            this.completionProductCode.HotTrackItems = false;
            this.completionProductCode.ImmediatePopup = true;
            this.completionProductCode.Name = "completionProductCode";
            this.completionProductCode.ShowAddButton = true;
            this.completionProductCode.ShowEditButton = true;
            this.completionProductCode.ShowFooter = false;
            this.completionProductCode.ShowHeader = false;
            this.completionProductCode.ShowPopupShadow = false;
            this.completionProductCode.SortData = true;
            this.completionProductCode.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionProductCode.ValidateOnEnterKey = true;
            this.completionProductCode.EditValueChanged += new System.EventHandler(this.OnProductEditValueChanged);
            // 
            // columnProduct
            // 
            this.columnProduct.BoundedDataId = "Product";
            resources.ApplyResources(this.columnProduct, "columnProduct");
            this.columnProduct.ColumnEdit = this.completionProduct;
            this.columnProduct.FieldName = "Product";
            this.columnProduct.Name = "columnProduct";
            this.columnProduct.OptionsColumn.AllowShowHide = false;
            // 
            // completionProduct
            // 
            this.completionProduct.AddIfNotExists = false;
            this.completionProduct.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.completionProduct, "completionProduct");
            this.completionProduct.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionProduct.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionProduct.Buttons1"))), resources.GetString("completionProduct.Buttons2"), ((int)(resources.GetObject("completionProduct.Buttons3"))), ((bool)(resources.GetObject("completionProduct.Buttons4"))), ((bool)(resources.GetObject("completionProduct.Buttons5"))), ((bool)(resources.GetObject("completionProduct.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionProduct.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionProduct.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, resources.GetString("completionProduct.Buttons9"), resources.GetObject("completionProduct.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionProduct.Buttons11"))), ((bool)(resources.GetObject("completionProduct.Buttons12"))))});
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
            this.completionProduct.CustomCreateEntity += new System.Action<Brarovo.UI.Common.BrarovoCompletionCreateEntityEventArgs>(this.completionProduct_CustomCreateEntity);
            this.completionProduct.EditValueChanged += new System.EventHandler(this.OnProductEditValueChanged);
            // 
            // columnEgaisAlcoCode
            // 
            this.columnEgaisAlcoCode.BoundedDataId = "ProductInfo";
            resources.ApplyResources(this.columnEgaisAlcoCode, "columnEgaisAlcoCode");
            this.columnEgaisAlcoCode.ColumnEdit = this.repositoryItemCompletionEgaisAlcoCode;
            this.columnEgaisAlcoCode.FieldName = "NullableProductInfo";
            this.columnEgaisAlcoCode.Name = "columnEgaisAlcoCode";
            this.columnEgaisAlcoCode.OptionsColumn.AllowShowHide = false;
            // 
            // repositoryItemCompletionEgaisAlcoCode
            // 
            this.repositoryItemCompletionEgaisAlcoCode.AddIfNotExists = false;
            this.repositoryItemCompletionEgaisAlcoCode.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.repositoryItemCompletionEgaisAlcoCode, "repositoryItemCompletionEgaisAlcoCode");
            this.repositoryItemCompletionEgaisAlcoCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCompletionEgaisAlcoCode.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCompletionEgaisAlcoCode.Buttons1"))), resources.GetString("repositoryItemCompletionEgaisAlcoCode.Buttons2"), ((int)(resources.GetObject("repositoryItemCompletionEgaisAlcoCode.Buttons3"))), ((bool)(resources.GetObject("repositoryItemCompletionEgaisAlcoCode.Buttons4"))), ((bool)(resources.GetObject("repositoryItemCompletionEgaisAlcoCode.Buttons5"))), ((bool)(resources.GetObject("repositoryItemCompletionEgaisAlcoCode.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("repositoryItemCompletionEgaisAlcoCode.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("repositoryItemCompletionEgaisAlcoCode.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, resources.GetString("repositoryItemCompletionEgaisAlcoCode.Buttons9"), resources.GetObject("repositoryItemCompletionEgaisAlcoCode.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("repositoryItemCompletionEgaisAlcoCode.Buttons11"))), ((bool)(resources.GetObject("repositoryItemCompletionEgaisAlcoCode.Buttons12"))))});
            this.repositoryItemCompletionEgaisAlcoCode.CurrentObject = null;
            this.repositoryItemCompletionEgaisAlcoCode.DataModel = null;
            this.repositoryItemCompletionEgaisAlcoCode.DropDownRows = 13;
            this.repositoryItemCompletionEgaisAlcoCode.ExactNameDeletedITemsShow = true;
            this.repositoryItemCompletionEgaisAlcoCode.FirstColumnWidth = 5;
            this.repositoryItemCompletionEgaisAlcoCode.HotTrackItems = false;
            this.repositoryItemCompletionEgaisAlcoCode.ImmediatePopup = true;
            this.repositoryItemCompletionEgaisAlcoCode.Name = "repositoryItemCompletionEgaisAlcoCode";
            this.repositoryItemCompletionEgaisAlcoCode.ShowAddButton = true;
            this.repositoryItemCompletionEgaisAlcoCode.ShowEditButton = true;
            this.repositoryItemCompletionEgaisAlcoCode.ShowFooter = false;
            this.repositoryItemCompletionEgaisAlcoCode.ShowHeader = false;
            this.repositoryItemCompletionEgaisAlcoCode.ShowPopupShadow = false;
            this.repositoryItemCompletionEgaisAlcoCode.SortData = true;
            this.repositoryItemCompletionEgaisAlcoCode.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repositoryItemCompletionEgaisAlcoCode.ValidateOnEnterKey = true;
            this.repositoryItemCompletionEgaisAlcoCode.EditValueChanged += new System.EventHandler(this.OnEgaisProductChanged);
            // 
            // columnEgaisProduct
            // 
            this.columnEgaisProduct.AllowPaste = false;
            this.columnEgaisProduct.BoundedDataId = null;
            resources.ApplyResources(this.columnEgaisProduct, "columnEgaisProduct");
            this.columnEgaisProduct.ColumnEdit = this.repositoryItemCompletionEgaisProduct;
            this.columnEgaisProduct.FieldName = "NullableProductInfo";
            this.columnEgaisProduct.Name = "columnEgaisProduct";
            this.columnEgaisProduct.OptionsColumn.AllowShowHide = false;
            this.columnEgaisProduct.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemCompletionEgaisProduct
            // 
            this.repositoryItemCompletionEgaisProduct.AddIfNotExists = false;
            this.repositoryItemCompletionEgaisProduct.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.repositoryItemCompletionEgaisProduct, "repositoryItemCompletionEgaisProduct");
            this.repositoryItemCompletionEgaisProduct.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCompletionEgaisProduct.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCompletionEgaisProduct.Buttons1"))), resources.GetString("repositoryItemCompletionEgaisProduct.Buttons2"), ((int)(resources.GetObject("repositoryItemCompletionEgaisProduct.Buttons3"))), ((bool)(resources.GetObject("repositoryItemCompletionEgaisProduct.Buttons4"))), ((bool)(resources.GetObject("repositoryItemCompletionEgaisProduct.Buttons5"))), ((bool)(resources.GetObject("repositoryItemCompletionEgaisProduct.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("repositoryItemCompletionEgaisProduct.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("repositoryItemCompletionEgaisProduct.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, resources.GetString("repositoryItemCompletionEgaisProduct.Buttons9"), resources.GetObject("repositoryItemCompletionEgaisProduct.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("repositoryItemCompletionEgaisProduct.Buttons11"))), ((bool)(resources.GetObject("repositoryItemCompletionEgaisProduct.Buttons12"))))});
            this.repositoryItemCompletionEgaisProduct.CurrentObject = null;
            this.repositoryItemCompletionEgaisProduct.DataModel = null;
            this.repositoryItemCompletionEgaisProduct.DropDownRows = 13;
            this.repositoryItemCompletionEgaisProduct.ExactNameDeletedITemsShow = true;
            this.repositoryItemCompletionEgaisProduct.FirstColumnWidth = 20;
            this.repositoryItemCompletionEgaisProduct.HotTrackItems = false;
            this.repositoryItemCompletionEgaisProduct.ImmediatePopup = true;
            this.repositoryItemCompletionEgaisProduct.Name = "repositoryItemCompletionEgaisProduct";
            this.repositoryItemCompletionEgaisProduct.ShowAddButton = true;
            this.repositoryItemCompletionEgaisProduct.ShowEditButton = true;
            this.repositoryItemCompletionEgaisProduct.ShowFooter = false;
            this.repositoryItemCompletionEgaisProduct.ShowHeader = false;
            this.repositoryItemCompletionEgaisProduct.ShowPopupShadow = false;
            this.repositoryItemCompletionEgaisProduct.SortData = true;
            this.repositoryItemCompletionEgaisProduct.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repositoryItemCompletionEgaisProduct.ValidateOnEnterKey = true;
            this.repositoryItemCompletionEgaisProduct.EditValueChanged += new System.EventHandler(this.OnEgaisProductChanged);
            // 
            // columnVolume
            // 
            this.columnVolume.BoundedDataId = null;
            resources.ApplyResources(this.columnVolume, "columnVolume");
            this.columnVolume.ColumnEdit = this.repositoryItemEditVolume;
            this.columnVolume.FieldName = "Volume";
            this.columnVolume.Name = "columnVolume";
            this.columnVolume.OptionsColumn.AllowShowHide = false;
            // 
            // repositoryItemEditVolume
            // 
            resources.ApplyResources(this.repositoryItemEditVolume, "repositoryItemEditVolume");
            this.repositoryItemEditVolume.Mask.EditMask = resources.GetString("repositoryItemEditVolume.Mask.EditMask");
            this.repositoryItemEditVolume.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemEditVolume.Mask.MaskType")));
            this.repositoryItemEditVolume.MaxLength = 9;
            this.repositoryItemEditVolume.Name = "repositoryItemEditVolume";
            this.repositoryItemEditVolume.EditValueChanged += new System.EventHandler(this.repositoryItemEditVolume_EditValueChanged);
            // 
            // columnAmount
            // 
            this.columnAmount.BoundedDataId = "Amount";
            resources.ApplyResources(this.columnAmount, "columnAmount");
            this.columnAmount.ColumnEdit = this.repositoryItemEditAmount;
            this.columnAmount.FieldName = "Amount";
            this.columnAmount.Name = "columnAmount";
            this.columnAmount.OptionsColumn.AllowShowHide = false;
            this.columnAmount.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemEditAmount
            // 
            resources.ApplyResources(this.repositoryItemEditAmount, "repositoryItemEditAmount");
            this.repositoryItemEditAmount.Mask.EditMask = resources.GetString("repositoryItemEditAmount.Mask.EditMask");
            this.repositoryItemEditAmount.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemEditAmount.Mask.MaskType")));
            this.repositoryItemEditAmount.MaxLength = 13;
            this.repositoryItemEditAmount.Name = "repositoryItemEditAmount";
            this.repositoryItemEditAmount.EditValueChanged += new System.EventHandler(this.repositoryItemEditAmount_EditValueChanged);
            // 
            // columnCapacity
            // 
            this.columnCapacity.AllowPaste = false;
            this.columnCapacity.BoundedDataId = null;
            resources.ApplyResources(this.columnCapacity, "columnCapacity");
            this.columnCapacity.ColumnEdit = this.repositoryItemEditCapacity;
            this.columnCapacity.FieldName = "DisplayCapacity";
            this.columnCapacity.Name = "columnCapacity";
            this.columnCapacity.OptionsColumn.AllowEdit = false;
            this.columnCapacity.OptionsColumn.AllowShowHide = false;
            this.columnCapacity.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemEditCapacity
            // 
            resources.ApplyResources(this.repositoryItemEditCapacity, "repositoryItemEditCapacity");
            this.repositoryItemEditCapacity.Mask.EditMask = resources.GetString("repositoryItemEditCapacity.Mask.EditMask");
            this.repositoryItemEditCapacity.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemEditCapacity.Mask.MaskType")));
            this.repositoryItemEditCapacity.Name = "repositoryItemEditCapacity";
            this.repositoryItemEditCapacity.EditValueChanged += new System.EventHandler(this.OnGridControlEditValueChanged);
            // 
            // columnPacked
            // 
            this.columnPacked.AllowCopy = false;
            this.columnPacked.AllowPaste = false;
            this.columnPacked.BoundedDataId = null;
            resources.ApplyResources(this.columnPacked, "columnPacked");
            this.columnPacked.ColumnEdit = this.repositoryItemCheckPacked;
            this.columnPacked.FieldName = "Packed";
            this.columnPacked.Name = "columnPacked";
            this.columnPacked.OptionsColumn.AllowEdit = false;
            this.columnPacked.OptionsColumn.AllowShowHide = false;
            this.columnPacked.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemCheckPacked
            // 
            resources.ApplyResources(this.repositoryItemCheckPacked, "repositoryItemCheckPacked");
            this.repositoryItemCheckPacked.Name = "repositoryItemCheckPacked";
            this.repositoryItemCheckPacked.CheckedChanged += new System.EventHandler(this.OnGridControlEditValueChanged);
            // 
            // columnAlcoholClass
            // 
            this.columnAlcoholClass.AllowPaste = false;
            this.columnAlcoholClass.BoundedDataId = null;
            resources.ApplyResources(this.columnAlcoholClass, "columnAlcoholClass");
            this.columnAlcoholClass.ColumnEdit = this.repositoryItemCompletionAlcoClass;
            this.columnAlcoholClass.FieldName = "AlcoholClass";
            this.columnAlcoholClass.Name = "columnAlcoholClass";
            this.columnAlcoholClass.OptionsColumn.AllowEdit = false;
            this.columnAlcoholClass.OptionsColumn.AllowShowHide = false;
            this.columnAlcoholClass.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemCompletionAlcoClass
            // 
            this.repositoryItemCompletionAlcoClass.AddIfNotExists = false;
            this.repositoryItemCompletionAlcoClass.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.repositoryItemCompletionAlcoClass, "repositoryItemCompletionAlcoClass");
            this.repositoryItemCompletionAlcoClass.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCompletionAlcoClass.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCompletionAlcoClass.Buttons1"))), resources.GetString("repositoryItemCompletionAlcoClass.Buttons2"), ((int)(resources.GetObject("repositoryItemCompletionAlcoClass.Buttons3"))), ((bool)(resources.GetObject("repositoryItemCompletionAlcoClass.Buttons4"))), ((bool)(resources.GetObject("repositoryItemCompletionAlcoClass.Buttons5"))), ((bool)(resources.GetObject("repositoryItemCompletionAlcoClass.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("repositoryItemCompletionAlcoClass.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("repositoryItemCompletionAlcoClass.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, resources.GetString("repositoryItemCompletionAlcoClass.Buttons9"), resources.GetObject("repositoryItemCompletionAlcoClass.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("repositoryItemCompletionAlcoClass.Buttons11"))), ((bool)(resources.GetObject("repositoryItemCompletionAlcoClass.Buttons12"))))});
            this.repositoryItemCompletionAlcoClass.CurrentObject = null;
            this.repositoryItemCompletionAlcoClass.DataModel = null;
            this.repositoryItemCompletionAlcoClass.DropDownRows = 13;
            this.repositoryItemCompletionAlcoClass.ExactNameDeletedITemsShow = true;
            this.repositoryItemCompletionAlcoClass.FirstColumnWidth = 20;
            this.repositoryItemCompletionAlcoClass.HotTrackItems = false;
            this.repositoryItemCompletionAlcoClass.ImmediatePopup = true;
            this.repositoryItemCompletionAlcoClass.Name = "repositoryItemCompletionAlcoClass";
            this.repositoryItemCompletionAlcoClass.ShowAddButton = true;
            this.repositoryItemCompletionAlcoClass.ShowEditButton = true;
            this.repositoryItemCompletionAlcoClass.ShowFooter = false;
            this.repositoryItemCompletionAlcoClass.ShowHeader = false;
            this.repositoryItemCompletionAlcoClass.ShowPopupShadow = false;
            this.repositoryItemCompletionAlcoClass.SortData = true;
            this.repositoryItemCompletionAlcoClass.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repositoryItemCompletionAlcoClass.ValidateOnEnterKey = true;
            this.repositoryItemCompletionAlcoClass.EditValueChanged += new System.EventHandler(this.OnGridControlEditValueChanged);
            // 
            // columnProducer
            // 
            this.columnProducer.AllowPaste = false;
            this.columnProducer.BoundedDataId = null;
            resources.ApplyResources(this.columnProducer, "columnProducer");
            this.columnProducer.FieldName = "Producer";
            this.columnProducer.Name = "columnProducer";
            this.columnProducer.OptionsColumn.AllowShowHide = false;
            this.columnProducer.OptionsColumn.ReadOnly = true;
            this.columnProducer.OptionsFilter.AllowFilter = false;
            // 
            // columnImporter
            // 
            this.columnImporter.AllowPaste = false;
            this.columnImporter.BoundedDataId = null;
            resources.ApplyResources(this.columnImporter, "columnImporter");
            this.columnImporter.FieldName = "Importer";
            this.columnImporter.Name = "columnImporter";
            this.columnImporter.OptionsColumn.AllowShowHide = false;
            this.columnImporter.OptionsColumn.ReadOnly = true;
            this.columnImporter.OptionsFilter.AllowFilter = false;
            // 
            // columnSumSale
            // 
            this.columnSumSale.BoundedDataId = "SaleSum";
            resources.ApplyResources(this.columnSumSale, "columnSumSale");
            this.columnSumSale.ColumnEdit = this.repositoryItemEditSumSale;
            this.columnSumSale.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnSumSale.FieldName = "SaleSum";
            this.columnSumSale.Name = "columnSumSale";
            this.columnSumSale.OptionsColumn.AllowShowHide = false;
            // 
            // repositoryItemEditSumSale
            // 
            resources.ApplyResources(this.repositoryItemEditSumSale, "repositoryItemEditSumSale");
            this.repositoryItemEditSumSale.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemEditSumSale.Mask.MaskType")));
            this.repositoryItemEditSumSale.Name = "repositoryItemEditSumSale";
            // 
            // columnMarks
            // 
            this.columnMarks.BoundedDataId = null;
            resources.ApplyResources(this.columnMarks, "columnMarks");
            this.columnMarks.ColumnEdit = this.buttonEditMarkEditor;
            this.columnMarks.FieldName = "MarkCount";
            this.columnMarks.Name = "columnMarks";
            this.columnMarks.OptionsColumn.AllowShowHide = false;
            // 
            // buttonEditMarkEditor
            // 
            resources.ApplyResources(this.buttonEditMarkEditor, "buttonEditMarkEditor");
            this.buttonEditMarkEditor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEditMarkEditor.Name = "buttonEditMarkEditor";
            this.buttonEditMarkEditor.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditMarkEditor_ButtonClick);
            // 
            // columnBRegIdWithCompletion
            // 
            this.columnBRegIdWithCompletion.BoundedDataId = "TransactionBRegId";
            resources.ApplyResources(this.columnBRegIdWithCompletion, "columnBRegIdWithCompletion");
            this.columnBRegIdWithCompletion.ColumnEdit = this.completionBRegId;
            this.columnBRegIdWithCompletion.FieldName = "TransactionBRegId";
            this.columnBRegIdWithCompletion.Name = "columnBRegIdWithCompletion";
            this.columnBRegIdWithCompletion.OptionsColumn.AllowShowHide = false;
            // 
            // completionBRegId
            // 
            this.completionBRegId.AddIfNotExists = true;
            this.completionBRegId.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.completionBRegId, "completionBRegId");
            this.completionBRegId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionBRegId.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionBRegId.Buttons1"))), resources.GetString("completionBRegId.Buttons2"), ((int)(resources.GetObject("completionBRegId.Buttons3"))), ((bool)(resources.GetObject("completionBRegId.Buttons4"))), ((bool)(resources.GetObject("completionBRegId.Buttons5"))), ((bool)(resources.GetObject("completionBRegId.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionBRegId.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionBRegId.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, resources.GetString("completionBRegId.Buttons9"), resources.GetObject("completionBRegId.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionBRegId.Buttons11"))), ((bool)(resources.GetObject("completionBRegId.Buttons12"))))});
            this.completionBRegId.CurrentObject = null;
            this.completionBRegId.DataModel = null;
            this.completionBRegId.DropDownRows = 13;
            this.completionBRegId.ExactNameDeletedITemsShow = true;
            this.completionBRegId.FirstColumnWidth = 20;
            this.completionBRegId.HotTrackItems = false;
            this.completionBRegId.ImmediatePopup = true;
            this.completionBRegId.Name = "completionBRegId";
            this.completionBRegId.ShowAddButton = true;
            this.completionBRegId.ShowEditButton = true;
            this.completionBRegId.ShowFooter = false;
            this.completionBRegId.ShowHeader = false;
            this.completionBRegId.ShowPopupShadow = false;
            this.completionBRegId.SortData = false;
            this.completionBRegId.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionBRegId.ValidateOnEnterKey = true;
            this.completionBRegId.ProcessNewValue += new DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler(this.completionBRegId_ProcessNewValue);
            this.completionBRegId.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.completionBRegId_ButtonClick);
            this.completionBRegId.EditValueChanged += new System.EventHandler(this.completionBRegId_EditValueChanged);
            // 
            // columnBReIdString
            // 
            this.columnBReIdString.BoundedDataId = "BRegId";
            resources.ApplyResources(this.columnBReIdString, "columnBReIdString");
            this.columnBReIdString.FieldName = "BRegId";
            this.columnBReIdString.Name = "columnBReIdString";
            this.columnBReIdString.OptionsColumn.AllowShowHide = false;
            // 
            // columnPrevBRegId
            // 
            this.columnPrevBRegId.BoundedDataId = "PrevBRegId";
            resources.ApplyResources(this.columnPrevBRegId, "columnPrevBRegId");
            this.columnPrevBRegId.FieldName = "PrevBRegId";
            this.columnPrevBRegId.Name = "columnPrevBRegId";
            this.columnPrevBRegId.OptionsColumn.AllowShowHide = false;
            // 
            // repositoryItemEditString
            // 
            resources.ApplyResources(this.repositoryItemEditString, "repositoryItemEditString");
            this.repositoryItemEditString.Name = "repositoryItemEditString";
            this.repositoryItemEditString.EditValueChanged += new System.EventHandler(this.OnGridControlEditValueChanged);
            // 
            // repositoryItemStubb
            // 
            resources.ApplyResources(this.repositoryItemStubb, "repositoryItemStubb");
            this.repositoryItemStubb.Name = "repositoryItemStubb";
            this.repositoryItemStubb.ReadOnly = true;
            // 
            // toolTipController
            // 
            this.toolTipController.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController_GetActiveObjectInfo);
            // 
            // EgaisInternalDocumentGridControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Name = "EgaisInternalDocumentGridControl";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionProductCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCompletionEgaisAlcoCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCompletionEgaisProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemEditVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemEditAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemEditCapacity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckPacked)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCompletionAlcoClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemEditSumSale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditMarkEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionBRegId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemEditString)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemStubb)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid gridControl;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView gridView;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnNum;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnProductNum;
        private Brarovo.UI.Common.RepositoryItemBrarovoCompletion completionProductCode;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnProduct;
        private Brarovo.UI.Common.RepositoryItemBrarovoCompletion completionProduct;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnEgaisAlcoCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemEditString;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnEgaisProduct;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnAmount;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemEditAmount;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnCapacity;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemEditCapacity;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnAlcoholClass;
        private Brarovo.UI.Common.RepositoryItemBrarovoCompletion repositoryItemCompletionAlcoClass;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnProducer;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnImporter;
        private DevExpress.Utils.ToolTipController toolTipController;
        private Brarovo.UI.Common.RepositoryItemBrarovoCompletion repositoryItemCompletionEgaisAlcoCode;
        private Brarovo.UI.Common.RepositoryItemBrarovoCompletion repositoryItemCompletionEgaisProduct;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemStubb;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnPacked;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckPacked;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnSumSale;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnMarks;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit buttonEditMarkEditor;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemEditSumSale;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnBRegIdWithCompletion;
        private Brarovo.UI.Common.RepositoryItemBrarovoCompletion completionBRegId;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnBReIdString;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnPrevBRegId;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnVolume;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemEditVolume;
    }
}
