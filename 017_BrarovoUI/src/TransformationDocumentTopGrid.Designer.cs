namespace Brarovo.UI
{
    partial class TransformationDocumentTopGrid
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransformationDocumentTopGrid));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gridTopForm = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridView = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
            this.columnNumber = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnProductCode = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.completionCode = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
            this.columnProduct = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.repositoryCompletionProduct = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
            this.columnPackageType = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.repositoryComboPackageType = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.columnPackageAmount = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.repositoryTextEditContainerAmount = new Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit();
            this.columnUnit = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnAmount = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.repositoryTextEditAmount = new Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit();
            this.columnCostForOne = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.repositoryTextEditCostForOne = new Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit();
            this.columnCostWhole = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.repositoryTextEditCostWhole = new Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit();
            this.columnProducer = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.repositoryComboProducer = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.gridTopForm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryCompletionProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryComboPackageType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryTextEditContainerAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryTextEditAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryTextEditCostForOne)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryTextEditCostWhole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryComboProducer)).BeginInit();
            this.SuspendLayout();
            // 
            // gridTopForm
            // 
            this.gridTopForm.ColumnsRemovingAvailable = true;
            this.gridTopForm.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.gridTopForm, "gridTopForm");
            gridLevelNode1.RelationName = "Level1";
            this.gridTopForm.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridTopForm.MainView = this.gridView;
            this.gridTopForm.MenuItemsFactory = defaultMenuItemsFactory1;
            this.gridTopForm.Name = "gridTopForm";
            this.gridTopForm.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryCompletionProduct,
            this.completionCode,
            this.repositoryComboPackageType,
            this.repositoryTextEditAmount,
            this.repositoryTextEditContainerAmount,
            this.repositoryTextEditCostForOne,
            this.repositoryTextEditCostWhole,
            this.repositoryComboProducer});
            this.gridTopForm.RestoreLayout = true;
            this.gridTopForm.ShowAddMenuItem = false;
            this.gridTopForm.ShowClipboardMenu = true;
            this.gridTopForm.ShowContextMenu = true;
            this.gridTopForm.ShowDeleteMenuItem = false;
            this.gridTopForm.ShowEditMenuItem = false;
            this.gridTopForm.UseMultyColumnSortHelper = false;
            this.gridTopForm.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.ActiveFilterEnabled = false;
            this.gridView.AllowCopy = false;
            this.gridView.AllowCut = false;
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
            this.columnNumber,
            this.columnProductCode,
            this.columnProduct,
            this.columnPackageType,
            this.columnPackageAmount,
            this.columnUnit,
            this.columnAmount,
            this.columnCostForOne,
            this.columnCostWhole,
            this.columnProducer});
            this.gridView.GridControl = this.gridTopForm;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridView.OptionsBehavior.AutoUpdateTotalSummary = false;
            this.gridView.OptionsCustomization.AllowFilter = false;
            this.gridView.OptionsCustomization.AllowGroup = false;
            this.gridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView.OptionsMenu.EnableColumnMenu = false;
            this.gridView.OptionsMenu.EnableFooterMenu = false;
            this.gridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView.OptionsNavigation.AutoMoveRowFocus = false;
            this.gridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsView.EnableAppearanceOddRow = true;
            this.gridView.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
            this.gridView.OptionsView.ShowDetailButtons = false;
            this.gridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.GridView_RowCellStyle);
            this.gridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.topViewFormGrid_CellValueChanged);
            this.gridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.GridView_CustomColumnSort);
            // 
            // columnNumber
            // 
            this.columnNumber.AllowCopy = false;
            this.columnNumber.AllowPaste = false;
            this.columnNumber.AppearanceCell.BackColor = ((System.Drawing.Color)(resources.GetObject("columnNumber.AppearanceCell.BackColor")));
            this.columnNumber.AppearanceCell.Options.UseBackColor = true;
            this.columnNumber.AppearanceCell.Options.UseTextOptions = true;
            this.columnNumber.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.columnNumber.AppearanceHeader.Options.UseTextOptions = true;
            this.columnNumber.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnNumber.BoundedDataId = null;
            resources.ApplyResources(this.columnNumber, "columnNumber");
            this.columnNumber.FieldName = "NumberDummy";
            this.columnNumber.Name = "columnNumber";
            this.columnNumber.OptionsColumn.AllowEdit = false;
            this.columnNumber.OptionsColumn.AllowFocus = false;
            this.columnNumber.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.columnNumber.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // columnProductCode
            // 
            this.columnProductCode.AllowCopy = false;
            this.columnProductCode.AllowPaste = false;
            this.columnProductCode.AppearanceHeader.Options.UseTextOptions = true;
            this.columnProductCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnProductCode.BoundedDataId = "";
            resources.ApplyResources(this.columnProductCode, "columnProductCode");
            this.columnProductCode.ColumnEdit = this.completionCode;
            this.columnProductCode.FieldName = "ProductNum";
            this.columnProductCode.Name = "columnProductCode";
            this.columnProductCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.columnProductCode.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
            this.columnProductCode.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // completionCode
            // 
            this.completionCode.AddIfNotExists = false;
            this.completionCode.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.completionCode, "completionCode");
            this.completionCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionCode.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionCode.Buttons1"))), resources.GetString("completionCode.Buttons2"), ((int)(resources.GetObject("completionCode.Buttons3"))), ((bool)(resources.GetObject("completionCode.Buttons4"))), ((bool)(resources.GetObject("completionCode.Buttons5"))), ((bool)(resources.GetObject("completionCode.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionCode.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionCode.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("completionCode.Buttons9"), resources.GetObject("completionCode.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionCode.Buttons11"))), ((bool)(resources.GetObject("completionCode.Buttons12"))))});
            this.completionCode.CurrentObject = null;
            this.completionCode.DataModel = null;
            this.completionCode.DropDownRows = 13;
            this.completionCode.ExactNameDeletedITemsShow = true;
            this.completionCode.FirstColumnWidth = 20;
            this.completionCode.HotTrackItems = false;
            this.completionCode.ImmediatePopup = true;
            this.completionCode.Name = "completionCode";
            this.completionCode.ShowAddButton = true;
            this.completionCode.ShowEditButton = true;
            this.completionCode.ShowFooter = false;
            this.completionCode.ShowHeader = false;
            this.completionCode.ShowPopupShadow = false;
            this.completionCode.SortData = false;
            this.completionCode.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionCode.ValidateOnEnterKey = true;
            this.completionCode.EditValueChanged += new System.EventHandler(this.completion_EditValueChanged);
            // 
            // columnProduct
            // 
            this.columnProduct.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("columnProduct.AppearanceCell.Font")));
            this.columnProduct.AppearanceCell.Options.UseFont = true;
            this.columnProduct.AppearanceHeader.Options.UseTextOptions = true;
            this.columnProduct.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnProduct.BoundedDataId = ProductFieldName;
            resources.ApplyResources(this.columnProduct, "columnProduct");
            this.columnProduct.ColumnEdit = this.repositoryCompletionProduct;
            this.columnProduct.FieldName = ProductFieldName;
            this.columnProduct.Name = "columnProduct";
            this.columnProduct.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.columnProduct.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
            this.columnProduct.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // repositoryCompletionProduct
            // 
            this.repositoryCompletionProduct.AddIfNotExists = false;
            this.repositoryCompletionProduct.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.repositoryCompletionProduct, "repositoryCompletionProduct");
            this.repositoryCompletionProduct.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryCompletionProduct.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryCompletionProduct.Buttons1"))), resources.GetString("repositoryCompletionProduct.Buttons2"), ((int)(resources.GetObject("repositoryCompletionProduct.Buttons3"))), ((bool)(resources.GetObject("repositoryCompletionProduct.Buttons4"))), ((bool)(resources.GetObject("repositoryCompletionProduct.Buttons5"))), ((bool)(resources.GetObject("repositoryCompletionProduct.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("repositoryCompletionProduct.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("repositoryCompletionProduct.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, resources.GetString("repositoryCompletionProduct.Buttons9"), resources.GetObject("repositoryCompletionProduct.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("repositoryCompletionProduct.Buttons11"))), ((bool)(resources.GetObject("repositoryCompletionProduct.Buttons12"))))});
            this.repositoryCompletionProduct.CurrentObject = null;
            this.repositoryCompletionProduct.DataModel = null;
            this.repositoryCompletionProduct.DropDownRows = 13;
            this.repositoryCompletionProduct.ExactNameDeletedITemsShow = true;
            this.repositoryCompletionProduct.FirstColumnWidth = 20;
            this.repositoryCompletionProduct.HotTrackItems = false;
            this.repositoryCompletionProduct.ImmediatePopup = true;
            this.repositoryCompletionProduct.Name = "repositoryCompletionProduct";
            this.repositoryCompletionProduct.ShowAddButton = true;
            this.repositoryCompletionProduct.ShowEditButton = true;
            this.repositoryCompletionProduct.ShowFooter = false;
            this.repositoryCompletionProduct.ShowHeader = false;
            this.repositoryCompletionProduct.ShowPopupShadow = false;
            this.repositoryCompletionProduct.SortData = false;
            this.repositoryCompletionProduct.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repositoryCompletionProduct.ValidateOnEnterKey = true;
            this.repositoryCompletionProduct.EditValueChanged += new System.EventHandler(this.completion_EditValueChanged);
            // 
            // columnPackageType
            // 
            this.columnPackageType.BoundedDataId = "ContainerType";
            resources.ApplyResources(this.columnPackageType, "columnPackageType");
            this.columnPackageType.ColumnEdit = this.repositoryComboPackageType;
            this.columnPackageType.FieldName = "Container";
            this.columnPackageType.Name = "columnPackageType";
            this.columnPackageType.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.columnPackageType.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // repositoryComboPackageType
            // 
            resources.ApplyResources(this.repositoryComboPackageType, "repositoryComboPackageType");
            this.repositoryComboPackageType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryComboPackageType.Buttons"))))});
            this.repositoryComboPackageType.Name = "repositoryComboPackageType";
            this.repositoryComboPackageType.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // columnPackageAmount
            // 
            this.columnPackageAmount.BoundedDataId = "ContainerAmount";
            resources.ApplyResources(this.columnPackageAmount, "columnPackageAmount");
            this.columnPackageAmount.ColumnEdit = this.repositoryTextEditContainerAmount;
            this.columnPackageAmount.FieldName = "ContainerAmount";
            this.columnPackageAmount.Name = "columnPackageAmount";
            this.columnPackageAmount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.columnPackageAmount.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // repositoryTextEditContainerAmount
            // 
            this.repositoryTextEditContainerAmount.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(this.repositoryTextEditContainerAmount, "repositoryTextEditContainerAmount");
            this.repositoryTextEditContainerAmount.DataType = Brarovo.Framework.UI.Common.DataType.Amount;
            this.repositoryTextEditContainerAmount.Name = "repositoryTextEditContainerAmount";
            // 
            // columnUnit
            // 
            this.columnUnit.AppearanceCell.BackColor = ((System.Drawing.Color)(resources.GetObject("columnUnit.AppearanceCell.BackColor")));
            this.columnUnit.AppearanceCell.Options.UseBackColor = true;
            this.columnUnit.BoundedDataId = "MeasureUnit";
            resources.ApplyResources(this.columnUnit, "columnUnit");
            this.columnUnit.FieldName = "Unit";
            this.columnUnit.Name = "columnUnit";
            this.columnUnit.OptionsColumn.AllowEdit = false;
            this.columnUnit.OptionsColumn.AllowFocus = false;
            this.columnUnit.OptionsColumn.AllowSize = false;
            this.columnUnit.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.columnUnit.OptionsColumn.FixedWidth = true;
            this.columnUnit.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // columnAmount
            // 
            this.columnAmount.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("columnAmount.AppearanceCell.Font")));
            this.columnAmount.AppearanceCell.Options.UseFont = true;
            this.columnAmount.AppearanceCell.Options.UseTextOptions = true;
            this.columnAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.columnAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.columnAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnAmount.BoundedDataId = "ProductCount";
            resources.ApplyResources(this.columnAmount, "columnAmount");
            this.columnAmount.ColumnEdit = this.repositoryTextEditAmount;
            this.columnAmount.DisplayFormat.FormatString = "n3";
            this.columnAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnAmount.FieldName = "Amount";
            this.columnAmount.Name = "columnAmount";
            this.columnAmount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.columnAmount.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // repositoryTextEditAmount
            // 
            this.repositoryTextEditAmount.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(this.repositoryTextEditAmount, "repositoryTextEditAmount");
            this.repositoryTextEditAmount.DataType = Brarovo.Framework.UI.Common.DataType.Amount;
            this.repositoryTextEditAmount.DisplayFormat.FormatString = "n3";
            this.repositoryTextEditAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryTextEditAmount.EditFormat.FormatString = "n3";
            this.repositoryTextEditAmount.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryTextEditAmount.Mask.EditMask = resources.GetString("repositoryTextEditAmount.Mask.EditMask");
            this.repositoryTextEditAmount.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryTextEditAmount.Mask.MaskType")));
            this.repositoryTextEditAmount.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryTextEditAmount.Mask.UseMaskAsDisplayFormat")));
            this.repositoryTextEditAmount.MinDecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.repositoryTextEditAmount.Name = "repositoryTextEditAmount";
            // 
            // columnCostForOne
            // 
            this.columnCostForOne.AppearanceCell.BackColor = ((System.Drawing.Color)(resources.GetObject("columnCostForOne.AppearanceCell.BackColor")));
            this.columnCostForOne.AppearanceCell.Options.UseBackColor = true;
            this.columnCostForOne.AppearanceCell.Options.UseTextOptions = true;
            this.columnCostForOne.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.columnCostForOne.AppearanceHeader.Options.UseTextOptions = true;
            this.columnCostForOne.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnCostForOne.BoundedDataId = "CostPricePerUnit";
            resources.ApplyResources(this.columnCostForOne, "columnCostForOne");
            this.columnCostForOne.ColumnEdit = this.repositoryTextEditCostForOne;
            this.columnCostForOne.DisplayFormat.FormatString = "n2";
            this.columnCostForOne.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnCostForOne.FieldName = "CostForOne";
            this.columnCostForOne.Name = "columnCostForOne";
            this.columnCostForOne.OptionsColumn.AllowEdit = false;
            this.columnCostForOne.OptionsColumn.AllowFocus = false;
            this.columnCostForOne.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.columnCostForOne.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // repositoryTextEditCostForOne
            // 
            this.repositoryTextEditCostForOne.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(this.repositoryTextEditCostForOne, "repositoryTextEditCostForOne");
            this.repositoryTextEditCostForOne.DataType = Brarovo.Framework.UI.Common.DataType.Sum;
            this.repositoryTextEditCostForOne.Name = "repositoryTextEditCostForOne";
            // 
            // columnCostWhole
            // 
            this.columnCostWhole.AppearanceCell.BackColor = ((System.Drawing.Color)(resources.GetObject("columnCostWhole.AppearanceCell.BackColor")));
            this.columnCostWhole.AppearanceCell.Options.UseBackColor = true;
            this.columnCostWhole.AppearanceCell.Options.UseTextOptions = true;
            this.columnCostWhole.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.columnCostWhole.AppearanceHeader.Options.UseTextOptions = true;
            this.columnCostWhole.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnCostWhole.BoundedDataId = "CostPriceTotal";
            resources.ApplyResources(this.columnCostWhole, "columnCostWhole");
            this.columnCostWhole.ColumnEdit = this.repositoryTextEditCostWhole;
            this.columnCostWhole.DisplayFormat.FormatString = "n2";
            this.columnCostWhole.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnCostWhole.FieldName = "CostWhole";
            this.columnCostWhole.Name = "columnCostWhole";
            this.columnCostWhole.OptionsColumn.AllowEdit = false;
            this.columnCostWhole.OptionsColumn.AllowFocus = false;
            this.columnCostWhole.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.columnCostWhole.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.columnCostWhole.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnCostWhole.Summary"))), resources.GetString("columnCostWhole.Summary1"), resources.GetString("columnCostWhole.Summary2"))});
            // 
            // repositoryTextEditCostWhole
            // 
            this.repositoryTextEditCostWhole.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(this.repositoryTextEditCostWhole, "repositoryTextEditCostWhole");
            this.repositoryTextEditCostWhole.DataType = Brarovo.Framework.UI.Common.DataType.Sum;
            this.repositoryTextEditCostWhole.Name = "repositoryTextEditCostWhole";
            // 
            // columnProducer
            // 
            this.columnProducer.BoundedDataId = null;
            resources.ApplyResources(this.columnProducer, "columnProducer");
            this.columnProducer.ColumnEdit = this.repositoryComboProducer;
            this.columnProducer.FieldName = "Producer";
            this.columnProducer.Name = "columnProducer";
            // 
            // repositoryComboProducer
            // 
            resources.ApplyResources(this.repositoryComboProducer, "repositoryComboProducer");
            this.repositoryComboProducer.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryComboProducer.Buttons"))))});
            this.repositoryComboProducer.Name = "repositoryComboProducer";
            this.repositoryComboProducer.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // TransformationDocumentTopGrid
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridTopForm);
            this.Name = "TransformationDocumentTopGrid";
            ((System.ComponentModel.ISupportInitialize)(this.gridTopForm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryCompletionProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryComboPackageType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryTextEditContainerAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryTextEditAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryTextEditCostForOne)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryTextEditCostWhole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryComboProducer)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnNumber;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnProduct;
        public Brarovo.UI.Common.RepositoryItemBrarovoCompletion repositoryCompletionProduct;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnPackageType;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryComboPackageType;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnPackageAmount;
        private Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit repositoryTextEditContainerAmount;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnUnit;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnAmount;
        private Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit repositoryTextEditAmount;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnCostForOne;
        private Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit repositoryTextEditCostForOne;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnCostWhole;
        private Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit repositoryTextEditCostWhole;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView gridView;
        internal Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid gridTopForm;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnProductCode;
        private Brarovo.UI.Common.RepositoryItemBrarovoCompletion completionCode;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnProducer;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryComboProducer;
    }
}
