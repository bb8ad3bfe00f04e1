#pragma warning disable 1591

namespace Brarovo.UI.LocalTaxes.Editor
{
    partial class LocalTaxEditor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LocalTaxEditor));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory2 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            this.textEditName = new DevExpress.XtraEditors.TextEdit();
            this.brarovoLayoutControll = new Brarovo.UI.Common.Controls.BrarovoLayoutControll();
            this.checkEditIncludedInDishPrice = new DevExpress.XtraEditors.CheckEdit();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.buttonSave = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditDeleted = new DevExpress.XtraEditors.CheckEdit();
            this.brarovoCompletionTaxCategory = new Brarovo.UI.Common.BrarovoCompletion();
            this.groupPercentGrid = new Brarovo.UI.Common.Controls.BrarovoGroupControl();
            this.gridControlPercents = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridViewPercents = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
            this.columnDepartmentName = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnActive = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.brarovoCheckedComboBoxEditOrderTypes = new Brarovo.UI.Common.Controls.BrarovoCheckedComboBoxEdit();
            this.brarovoCompletionAccount = new Brarovo.UI.Common.BrarovoCompletion();
            this.checkEditTaxCategory = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditDishVatIncluded = new DevExpress.XtraEditors.CheckEdit();
            this.groupTaxesGrid = new Brarovo.UI.Common.Controls.BrarovoGroupControl();
            this.gridControlTaxes = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridViewTaxes = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
            this.columnLocalTax = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.repositoryItemBrarovoCompletionLocalTax = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
            this.columnIncludeVat = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAccount = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemIncludeVat = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemTaxesGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemCheckTaxCategory = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTaxCategory = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemOrderTypes = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPercentsGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDeleted = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSave = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCancel = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCheckEditIncludedInDishPrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoLayoutControll)).BeginInit();
            this.brarovoLayoutControll.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIncludedInDishPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDeleted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoCompletionTaxCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPercentGrid)).BeginInit();
            this.groupPercentGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPercents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPercents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoCheckedComboBoxEditOrderTypes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoCompletionAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTaxCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDishVatIncluded.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupTaxesGrid)).BeginInit();
            this.groupTaxesGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTaxes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTaxes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoCompletionLocalTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIncludeVat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTaxesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCheckTaxCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTaxCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPercentsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDeleted)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCheckEditIncludedInDishPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // textEditName
            // 
            resources.ApplyResources(this.textEditName, "textEditName");
            this.textEditName.Name = "textEditName";
            this.textEditName.Properties.MaxLength = 64;
            this.textEditName.ShowToolTips = false;
            this.textEditName.StyleController = this.brarovoLayoutControll;
            this.textEditName.EditValueChanged += new System.EventHandler(Control_EditValueChanged);
            // 
            // brarovoLayoutControll
            // 
            this.brarovoLayoutControll.AdvancedResize = false;
            this.brarovoLayoutControll.Controls.Add(this.checkEditIncludedInDishPrice);
            this.brarovoLayoutControll.Controls.Add(this.buttonCancel);
            this.brarovoLayoutControll.Controls.Add(this.buttonSave);
            this.brarovoLayoutControll.Controls.Add(this.checkEditDeleted);
            this.brarovoLayoutControll.Controls.Add(this.brarovoCompletionTaxCategory);
            this.brarovoLayoutControll.Controls.Add(this.groupPercentGrid);
            this.brarovoLayoutControll.Controls.Add(this.brarovoCheckedComboBoxEditOrderTypes);
            this.brarovoLayoutControll.Controls.Add(this.textEditName);
            this.brarovoLayoutControll.Controls.Add(this.brarovoCompletionAccount);
            this.brarovoLayoutControll.Controls.Add(this.checkEditTaxCategory);
            this.brarovoLayoutControll.Controls.Add(this.checkEditDishVatIncluded);
            this.brarovoLayoutControll.Controls.Add(this.groupTaxesGrid);
            resources.ApplyResources(this.brarovoLayoutControll, "brarovoLayoutControll");
            this.brarovoLayoutControll.Name = "brarovoLayoutControll";
            this.brarovoLayoutControll.OptionsView.UseDefaultDragAndDropRendering = false;
            this.brarovoLayoutControll.Root = this.layoutControlGroup;
            // 
            // checkEditIncludedInDishPrice
            // 
            resources.ApplyResources(this.checkEditIncludedInDishPrice, "checkEditIncludedInDishPrice");
            this.checkEditIncludedInDishPrice.Name = "checkEditIncludedInDishPrice";
            this.checkEditIncludedInDishPrice.Properties.AutoWidth = true;
            this.checkEditIncludedInDishPrice.Properties.Caption = resources.GetString("checkEditIncludedInDishPrice.Properties.Caption");
            this.checkEditIncludedInDishPrice.StyleController = this.brarovoLayoutControll;
            this.checkEditIncludedInDishPrice.CheckedChanged += new System.EventHandler(Control_EditValueChanged);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.StyleController = this.brarovoLayoutControll;
            // 
            // buttonSave
            // 
            resources.ApplyResources(this.buttonSave, "buttonSave");
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.StyleController = this.brarovoLayoutControll;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // checkEditDeleted
            // 
            resources.ApplyResources(this.checkEditDeleted, "checkEditDeleted");
            this.checkEditDeleted.Name = "checkEditDeleted";
            this.checkEditDeleted.Properties.AutoWidth = true;
            this.checkEditDeleted.Properties.Caption = resources.GetString("checkEditDeleted.Properties.Caption");
            this.checkEditDeleted.StyleController = this.brarovoLayoutControll;
            this.checkEditDeleted.EditValueChanged += new System.EventHandler(Control_EditValueChanged);
            // 
            // brarovoCompletionTaxCategory
            // 
            this.brarovoCompletionTaxCategory.EnterMoveNextControl = true;
            resources.ApplyResources(this.brarovoCompletionTaxCategory, "brarovoCompletionTaxCategory");
            this.brarovoCompletionTaxCategory.Name = "brarovoCompletionTaxCategory";
            this.brarovoCompletionTaxCategory.Properties.AddIfNotExists = false;
            this.brarovoCompletionTaxCategory.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.brarovoCompletionTaxCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("brarovoCompletionTaxCategory.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("brarovoCompletionTaxCategory.Properties.Buttons1"))), resources.GetString("brarovoCompletionTaxCategory.Properties.Buttons2"), ((int)(resources.GetObject("brarovoCompletionTaxCategory.Properties.Buttons3"))), ((bool)(resources.GetObject("brarovoCompletionTaxCategory.Properties.Buttons4"))), ((bool)(resources.GetObject("brarovoCompletionTaxCategory.Properties.Buttons5"))), ((bool)(resources.GetObject("brarovoCompletionTaxCategory.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("brarovoCompletionTaxCategory.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("brarovoCompletionTaxCategory.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("brarovoCompletionTaxCategory.Properties.Buttons9"), resources.GetObject("brarovoCompletionTaxCategory.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("brarovoCompletionTaxCategory.Properties.Buttons11"))), ((bool)(resources.GetObject("brarovoCompletionTaxCategory.Properties.Buttons12"))))});
            this.brarovoCompletionTaxCategory.Properties.CurrentObject = null;
            this.brarovoCompletionTaxCategory.Properties.DataModel = null;
            this.brarovoCompletionTaxCategory.Properties.DropDownRows = 13;
            this.brarovoCompletionTaxCategory.Properties.ExactNameDeletedITemsShow = true;
            this.brarovoCompletionTaxCategory.Properties.FirstColumnWidth = 20;
            this.brarovoCompletionTaxCategory.Properties.HotTrackItems = false;
            this.brarovoCompletionTaxCategory.Properties.ImmediatePopup = true;
            this.brarovoCompletionTaxCategory.Properties.NullText = resources.GetString("brarovoCompletionTaxCategory.Properties.NullText");
            this.brarovoCompletionTaxCategory.Properties.ShowAddButton = true;
            this.brarovoCompletionTaxCategory.Properties.ShowEditButton = true;
            this.brarovoCompletionTaxCategory.Properties.ShowFooter = false;
            this.brarovoCompletionTaxCategory.Properties.ShowHeader = false;
            this.brarovoCompletionTaxCategory.Properties.ShowPopupShadow = false;
            this.brarovoCompletionTaxCategory.Properties.SortData = true;
            this.brarovoCompletionTaxCategory.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.brarovoCompletionTaxCategory.Properties.ValidateOnEnterKey = true;
            this.brarovoCompletionTaxCategory.StyleController = this.brarovoLayoutControll;
            this.brarovoCompletionTaxCategory.EditValueChanged += new System.EventHandler(Control_EditValueChanged);
            // 
            // groupPercentGrid
            // 
            this.groupPercentGrid.Controls.Add(this.gridControlPercents);
            resources.ApplyResources(this.groupPercentGrid, "groupPercentGrid");
            this.groupPercentGrid.Name = "groupPercentGrid";
            // 
            // gridControlPercents
            // 
            this.gridControlPercents.AllowDrop = true;
            this.gridControlPercents.ColumnsRemovingAvailable = true;
            resources.ApplyResources(this.gridControlPercents, "gridControlPercents");
            this.gridControlPercents.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlPercents.EmbeddedNavigator.Anchor")));
            this.gridControlPercents.MainView = this.gridViewPercents;
            this.gridControlPercents.MenuItemsFactory = defaultMenuItemsFactory1;
            this.gridControlPercents.Name = "gridControlPercents";
            this.gridControlPercents.RestoreLayout = true;
            this.gridControlPercents.SaveLayout = false;
            this.gridControlPercents.ShowAddMenuItem = false;
            this.gridControlPercents.ShowClipboardMenu = false;
            this.gridControlPercents.ShowContextMenu = false;
            this.gridControlPercents.ShowDeleteMenuItem = false;
            this.gridControlPercents.ShowEditMenuItem = false;
            this.gridControlPercents.UseMultyColumnSortHelper = false;
            this.gridControlPercents.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPercents});
            // 
            // gridViewPercents
            // 
            this.gridViewPercents.ActiveFilterEnabled = false;
            this.gridViewPercents.AllowCopy = false;
            this.gridViewPercents.AllowCut = false;
            this.gridViewPercents.AllowPaste = false;
            this.gridViewPercents.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewPercents.Appearance.FocusedCell.BackColor")));
            this.gridViewPercents.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewPercents.Appearance.FocusedCell.ForeColor")));
            this.gridViewPercents.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewPercents.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewPercents.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewPercents.Appearance.FocusedRow.BackColor")));
            this.gridViewPercents.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewPercents.Appearance.FocusedRow.ForeColor")));
            this.gridViewPercents.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewPercents.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewPercents.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewPercents.Appearance.HideSelectionRow.BackColor")));
            this.gridViewPercents.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewPercents.Appearance.HideSelectionRow.ForeColor")));
            this.gridViewPercents.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewPercents.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewPercents.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewPercents.Appearance.HorzLine.BackColor")));
            this.gridViewPercents.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewPercents.Appearance.HorzLine.ForeColor")));
            this.gridViewPercents.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewPercents.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridViewPercents.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewPercents.Appearance.OddRow.BackColor")));
            this.gridViewPercents.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewPercents.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewPercents.Appearance.SelectedRow.BackColor")));
            this.gridViewPercents.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewPercents.Appearance.SelectedRow.ForeColor")));
            this.gridViewPercents.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewPercents.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewPercents.ColumnPanelRowHeight = 50;
            this.gridViewPercents.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columnDepartmentName,
            this.columnActive});
            this.gridViewPercents.ExcelExportGridHeader = null;
            this.gridViewPercents.FixedLineWidth = 1;
            this.gridViewPercents.GridControl = this.gridControlPercents;
            this.gridViewPercents.Name = "gridViewPercents";
            this.gridViewPercents.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewPercents.OptionsBehavior.AutoPopulateColumns = false;
            this.gridViewPercents.OptionsBehavior.AutoUpdateTotalSummary = false;
            this.gridViewPercents.OptionsBehavior.CacheValuesOnRowUpdating = DevExpress.Data.CacheRowValuesMode.Disabled;
            this.gridViewPercents.OptionsBehavior.ImmediateUpdateRowPosition = false;
            this.gridViewPercents.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewPercents.OptionsCustomization.AllowFilter = false;
            this.gridViewPercents.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewPercents.OptionsCustomization.AllowSort = false;
            this.gridViewPercents.OptionsFilter.DefaultFilterEditorView = DevExpress.XtraEditors.FilterEditorViewMode.Visual;
            this.gridViewPercents.OptionsMenu.EnableColumnMenu = false;
            this.gridViewPercents.OptionsMenu.EnableFooterMenu = false;
            this.gridViewPercents.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewPercents.OptionsView.ColumnAutoWidth = false;
            this.gridViewPercents.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewPercents.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridViewPercents.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
            this.gridViewPercents.OptionsView.ShowDetailButtons = false;
            this.gridViewPercents.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewPercents.OptionsView.ShowGroupPanel = false;
            this.gridViewPercents.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewPercents.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewPercents.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView_RowCellStyle);
            this.gridViewPercents.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_CellValueChanged);
            this.gridViewPercents.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewPercents_CellValueChanging);
            this.gridViewPercents.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewPercent_CustomUnboundColumnData);
            // 
            // columnDepartmentName
            // 
            this.columnDepartmentName.BoundedDataId = null;
            resources.ApplyResources(this.columnDepartmentName, "columnDepartmentName");
            this.columnDepartmentName.FieldName = "DepartmentName";
            this.columnDepartmentName.Name = "columnDepartmentName";
            // 
            // columnActive
            // 
            this.columnActive.BoundedDataId = null;
            resources.ApplyResources(this.columnActive, "columnActive");
            this.columnActive.FieldName = "columnActive";
            this.columnActive.Name = "columnActive";
            this.columnActive.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            // 
            // brarovoCheckedComboBoxEditOrderTypes
            // 
            resources.ApplyResources(this.brarovoCheckedComboBoxEditOrderTypes, "brarovoCheckedComboBoxEditOrderTypes");
            this.brarovoCheckedComboBoxEditOrderTypes.Name = "brarovoCheckedComboBoxEditOrderTypes";
            this.brarovoCheckedComboBoxEditOrderTypes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("brarovoCheckedComboBoxEditOrderTypes.Properties.Buttons"))))});
            this.brarovoCheckedComboBoxEditOrderTypes.Properties.SeparatorChar = '\0';
            this.brarovoCheckedComboBoxEditOrderTypes.StyleController = this.brarovoLayoutControll;
            this.brarovoCheckedComboBoxEditOrderTypes.EditValueChanged += new System.EventHandler(Control_EditValueChanged);
            // 
            // brarovoCompletionAccount
            // 
            this.brarovoCompletionAccount.EnterMoveNextControl = true;
            resources.ApplyResources(this.brarovoCompletionAccount, "brarovoCompletionAccount");
            this.brarovoCompletionAccount.Name = "brarovoCompletionAccount";
            this.brarovoCompletionAccount.Properties.AddIfNotExists = false;
            this.brarovoCompletionAccount.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.brarovoCompletionAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("brarovoCompletionAccount.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("brarovoCompletionAccount.Properties.Buttons1"))), resources.GetString("brarovoCompletionAccount.Properties.Buttons2"), ((int)(resources.GetObject("brarovoCompletionAccount.Properties.Buttons3"))), ((bool)(resources.GetObject("brarovoCompletionAccount.Properties.Buttons4"))), ((bool)(resources.GetObject("brarovoCompletionAccount.Properties.Buttons5"))), ((bool)(resources.GetObject("brarovoCompletionAccount.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("brarovoCompletionAccount.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("brarovoCompletionAccount.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, resources.GetString("brarovoCompletionAccount.Properties.Buttons9"), resources.GetObject("brarovoCompletionAccount.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("brarovoCompletionAccount.Properties.Buttons11"))), ((bool)(resources.GetObject("brarovoCompletionAccount.Properties.Buttons12"))))});
            this.brarovoCompletionAccount.Properties.CurrentObject = null;
            this.brarovoCompletionAccount.Properties.DataModel = null;
            this.brarovoCompletionAccount.Properties.DropDownRows = 13;
            this.brarovoCompletionAccount.Properties.ExactNameDeletedITemsShow = true;
            this.brarovoCompletionAccount.Properties.FirstColumnWidth = 20;
            this.brarovoCompletionAccount.Properties.HotTrackItems = false;
            this.brarovoCompletionAccount.Properties.ImmediatePopup = true;
            this.brarovoCompletionAccount.Properties.NullText = resources.GetString("brarovoCompletionAccount.Properties.NullText");
            this.brarovoCompletionAccount.Properties.ShowAddButton = true;
            this.brarovoCompletionAccount.Properties.ShowEditButton = true;
            this.brarovoCompletionAccount.Properties.ShowFooter = false;
            this.brarovoCompletionAccount.Properties.ShowHeader = false;
            this.brarovoCompletionAccount.Properties.ShowPopupShadow = false;
            this.brarovoCompletionAccount.Properties.SortData = true;
            this.brarovoCompletionAccount.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.brarovoCompletionAccount.Properties.ValidateOnEnterKey = true;
            this.brarovoCompletionAccount.StyleController = this.brarovoLayoutControll;
            this.brarovoCompletionAccount.EditValueChanged += new System.EventHandler(Control_EditValueChanged);
            // 
            // checkEditTaxCategory
            // 
            resources.ApplyResources(this.checkEditTaxCategory, "checkEditTaxCategory");
            this.checkEditTaxCategory.Name = "checkEditTaxCategory";
            this.checkEditTaxCategory.Properties.AutoWidth = true;
            this.checkEditTaxCategory.Properties.Caption = resources.GetString("checkEditTaxCategory.Properties.Caption");
            this.checkEditTaxCategory.StyleController = this.brarovoLayoutControll;
            this.checkEditTaxCategory.CheckedChanged += new System.EventHandler(this.checkEditTaxCategory_CheckedChanged);
            this.checkEditTaxCategory.EditValueChanged += new System.EventHandler(Control_EditValueChanged);
            // 
            // checkEditDishVatIncluded
            // 
            resources.ApplyResources(this.checkEditDishVatIncluded, "checkEditDishVatIncluded");
            this.checkEditDishVatIncluded.Name = "checkEditDishVatIncluded";
            this.checkEditDishVatIncluded.Properties.AutoWidth = true;
            this.checkEditDishVatIncluded.Properties.Caption = resources.GetString("checkEditDishVatIncluded.Properties.Caption");
            this.checkEditDishVatIncluded.StyleController = this.brarovoLayoutControll;
            this.checkEditDishVatIncluded.EditValueChanged += new System.EventHandler(Control_EditValueChanged);
            // 
            // groupTaxesGrid
            // 
            this.groupTaxesGrid.Controls.Add(this.gridControlTaxes);
            resources.ApplyResources(this.groupTaxesGrid, "groupTaxesGrid");
            this.groupTaxesGrid.Name = "groupTaxesGrid";
            // 
            // gridControlTaxes
            // 
            this.gridControlTaxes.AllowDrop = true;
            this.gridControlTaxes.ColumnsRemovingAvailable = true;
            resources.ApplyResources(this.gridControlTaxes, "gridControlTaxes");
            this.gridControlTaxes.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlTaxes.EmbeddedNavigator.Anchor")));
            this.gridControlTaxes.MainView = this.gridViewTaxes;
            this.gridControlTaxes.MenuItemsFactory = defaultMenuItemsFactory2;
            this.gridControlTaxes.Name = "gridControlTaxes";
            this.gridControlTaxes.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemBrarovoCompletionLocalTax});
            this.gridControlTaxes.RestoreLayout = true;
            this.gridControlTaxes.SaveLayout = false;
            this.gridControlTaxes.ShowAddMenuItem = false;
            this.gridControlTaxes.ShowClipboardMenu = false;
            this.gridControlTaxes.ShowContextMenu = true;
            this.gridControlTaxes.ShowDeleteMenuItem = true;
            this.gridControlTaxes.ShowEditMenuItem = false;
            this.gridControlTaxes.UseMultyColumnSortHelper = false;
            this.gridControlTaxes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTaxes});
            this.gridControlTaxes.ContextAction += new Brarovo.UI.Common.Controls.BrarovoGrid.ContextActionDelegate(this.gridControlTaxes_ContextAction);
            // 
            // gridViewTaxes
            // 
            this.gridViewTaxes.ActiveFilterEnabled = false;
            this.gridViewTaxes.AllowCopy = false;
            this.gridViewTaxes.AllowCut = false;
            this.gridViewTaxes.AllowPaste = false;
            this.gridViewTaxes.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewTaxes.Appearance.FocusedCell.BackColor")));
            this.gridViewTaxes.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewTaxes.Appearance.FocusedCell.ForeColor")));
            this.gridViewTaxes.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewTaxes.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewTaxes.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewTaxes.Appearance.FocusedRow.BackColor")));
            this.gridViewTaxes.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewTaxes.Appearance.FocusedRow.ForeColor")));
            this.gridViewTaxes.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewTaxes.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewTaxes.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewTaxes.Appearance.HideSelectionRow.BackColor")));
            this.gridViewTaxes.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewTaxes.Appearance.HideSelectionRow.ForeColor")));
            this.gridViewTaxes.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewTaxes.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewTaxes.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewTaxes.Appearance.HorzLine.BackColor")));
            this.gridViewTaxes.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewTaxes.Appearance.HorzLine.ForeColor")));
            this.gridViewTaxes.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewTaxes.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridViewTaxes.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewTaxes.Appearance.OddRow.BackColor")));
            this.gridViewTaxes.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewTaxes.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewTaxes.Appearance.SelectedRow.BackColor")));
            this.gridViewTaxes.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewTaxes.Appearance.SelectedRow.ForeColor")));
            this.gridViewTaxes.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewTaxes.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewTaxes.ColumnPanelRowHeight = 50;
            this.gridViewTaxes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columnLocalTax,
            this.columnIncludeVat});
            this.gridViewTaxes.ExcelExportGridHeader = null;
            this.gridViewTaxes.FixedLineWidth = 1;
            this.gridViewTaxes.GridControl = this.gridControlTaxes;
            this.gridViewTaxes.Name = "gridViewTaxes";
            this.gridViewTaxes.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewTaxes.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewTaxes.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewTaxes.OptionsBehavior.AutoPopulateColumns = false;
            this.gridViewTaxes.OptionsBehavior.AutoUpdateTotalSummary = false;
            this.gridViewTaxes.OptionsBehavior.CacheValuesOnRowUpdating = DevExpress.Data.CacheRowValuesMode.Disabled;
            this.gridViewTaxes.OptionsBehavior.ImmediateUpdateRowPosition = false;
            this.gridViewTaxes.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewTaxes.OptionsCustomization.AllowFilter = false;
            this.gridViewTaxes.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewTaxes.OptionsCustomization.AllowSort = false;
            this.gridViewTaxes.OptionsFilter.DefaultFilterEditorView = DevExpress.XtraEditors.FilterEditorViewMode.Visual;
            this.gridViewTaxes.OptionsMenu.EnableColumnMenu = false;
            this.gridViewTaxes.OptionsMenu.EnableFooterMenu = false;
            this.gridViewTaxes.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewTaxes.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewTaxes.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridViewTaxes.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridViewTaxes.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
            this.gridViewTaxes.OptionsView.ShowDetailButtons = false;
            this.gridViewTaxes.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewTaxes.OptionsView.ShowGroupPanel = false;
            this.gridViewTaxes.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewTaxes.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewTaxes.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_CellValueChanged);
            // 
            // columnLocalTax
            // 
            this.columnLocalTax.BoundedDataId = null;
            resources.ApplyResources(this.columnLocalTax, "columnLocalTax");
            this.columnLocalTax.ColumnEdit = this.repositoryItemBrarovoCompletionLocalTax;
            this.columnLocalTax.FieldName = "LocalTax";
            this.columnLocalTax.Name = "columnLocalTax";
            // 
            // repositoryItemBrarovoCompletionLocalTax
            // 
            this.repositoryItemBrarovoCompletionLocalTax.AddIfNotExists = false;
            this.repositoryItemBrarovoCompletionLocalTax.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.repositoryItemBrarovoCompletionLocalTax, "repositoryItemBrarovoCompletionLocalTax");
            this.repositoryItemBrarovoCompletionLocalTax.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemBrarovoCompletionLocalTax.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemBrarovoCompletionLocalTax.Buttons1"))), resources.GetString("repositoryItemBrarovoCompletionLocalTax.Buttons2"), ((int)(resources.GetObject("repositoryItemBrarovoCompletionLocalTax.Buttons3"))), ((bool)(resources.GetObject("repositoryItemBrarovoCompletionLocalTax.Buttons4"))), ((bool)(resources.GetObject("repositoryItemBrarovoCompletionLocalTax.Buttons5"))), ((bool)(resources.GetObject("repositoryItemBrarovoCompletionLocalTax.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("repositoryItemBrarovoCompletionLocalTax.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("repositoryItemBrarovoCompletionLocalTax.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, resources.GetString("repositoryItemBrarovoCompletionLocalTax.Buttons9"), resources.GetObject("repositoryItemBrarovoCompletionLocalTax.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("repositoryItemBrarovoCompletionLocalTax.Buttons11"))), ((bool)(resources.GetObject("repositoryItemBrarovoCompletionLocalTax.Buttons12"))))});
            this.repositoryItemBrarovoCompletionLocalTax.CurrentObject = null;
            this.repositoryItemBrarovoCompletionLocalTax.DataModel = null;
            this.repositoryItemBrarovoCompletionLocalTax.DropDownRows = 13;
            this.repositoryItemBrarovoCompletionLocalTax.ExactNameDeletedITemsShow = true;
            this.repositoryItemBrarovoCompletionLocalTax.FirstColumnWidth = 20;
            this.repositoryItemBrarovoCompletionLocalTax.HotTrackItems = false;
            this.repositoryItemBrarovoCompletionLocalTax.ImmediatePopup = true;
            this.repositoryItemBrarovoCompletionLocalTax.Name = "repositoryItemBrarovoCompletionLocalTax";
            this.repositoryItemBrarovoCompletionLocalTax.ShowAddButton = true;
            this.repositoryItemBrarovoCompletionLocalTax.ShowEditButton = true;
            this.repositoryItemBrarovoCompletionLocalTax.ShowFooter = false;
            this.repositoryItemBrarovoCompletionLocalTax.ShowHeader = false;
            this.repositoryItemBrarovoCompletionLocalTax.ShowPopupShadow = false;
            this.repositoryItemBrarovoCompletionLocalTax.SortData = true;
            this.repositoryItemBrarovoCompletionLocalTax.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repositoryItemBrarovoCompletionLocalTax.ValidateOnEnterKey = true;
            // 
            // columnIncludeVat
            // 
            this.columnIncludeVat.BoundedDataId = null;
            resources.ApplyResources(this.columnIncludeVat, "columnIncludeVat");
            this.columnIncludeVat.FieldName = "IncludeVat";
            this.columnIncludeVat.Name = "columnIncludeVat";
            // 
            // layoutControlGroup
            // 
            this.layoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup.GroupBordersVisible = false;
            this.layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemName,
            this.layoutControlItemAccount,
            this.layoutControlItemIncludeVat,
            this.emptySpaceItem2,
            this.layoutControlItemTaxesGrid,
            this.emptySpaceItem1,
            this.layoutControlItemCheckTaxCategory,
            this.layoutControlItemTaxCategory,
            this.layoutControlItemOrderTypes,
            this.layoutControlItemPercentsGrid,
            this.layoutControlItemDeleted,
            this.layoutControlItemSave,
            this.layoutControlItemCancel,
            this.layoutControlItemCheckEditIncludedInDishPrice});
            this.layoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup.Name = "layoutControlGroup";
            this.layoutControlGroup.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup.Size = new System.Drawing.Size(538, 640);
            this.layoutControlGroup.TextVisible = false;
            // 
            // layoutControlItemName
            // 
            this.layoutControlItemName.Control = this.textEditName;
            this.layoutControlItemName.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemName.Name = "layoutControlItemName";
            this.layoutControlItemName.Size = new System.Drawing.Size(316, 24);
            resources.ApplyResources(this.layoutControlItemName, "layoutControlItemName");
            this.layoutControlItemName.TextSize = new System.Drawing.Size(73, 13);
            // 
            // layoutControlItemAccount
            // 
            this.layoutControlItemAccount.Control = this.brarovoCompletionAccount;
            this.layoutControlItemAccount.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemAccount.Name = "layoutControlItemAccount";
            this.layoutControlItemAccount.Size = new System.Drawing.Size(316, 24);
            resources.ApplyResources(this.layoutControlItemAccount, "layoutControlItemAccount");
            this.layoutControlItemAccount.TextSize = new System.Drawing.Size(73, 13);
            // 
            // layoutControlItemIncludeVat
            // 
            this.layoutControlItemIncludeVat.Control = this.checkEditDishVatIncluded;
            this.layoutControlItemIncludeVat.Location = new System.Drawing.Point(0, 71);
            this.layoutControlItemIncludeVat.Name = "layoutControlItemIncludeVat";
            this.layoutControlItemIncludeVat.Size = new System.Drawing.Size(316, 23);
            this.layoutControlItemIncludeVat.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemIncludeVat.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(316, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(202, 94);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemTaxesGrid
            // 
            this.layoutControlItemTaxesGrid.Control = this.groupTaxesGrid;
            this.layoutControlItemTaxesGrid.Location = new System.Drawing.Point(0, 94);
            this.layoutControlItemTaxesGrid.MaxSize = new System.Drawing.Size(0, 208);
            this.layoutControlItemTaxesGrid.MinSize = new System.Drawing.Size(11, 208);
            this.layoutControlItemTaxesGrid.Name = "layoutControlItemTaxesGrid";
            this.layoutControlItemTaxesGrid.Size = new System.Drawing.Size(518, 208);
            this.layoutControlItemTaxesGrid.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemTaxesGrid.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItemTaxesGrid.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemTaxesGrid.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(316, 302);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(202, 71);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemCheckTaxCategory
            // 
            this.layoutControlItemCheckTaxCategory.Control = this.checkEditTaxCategory;
            this.layoutControlItemCheckTaxCategory.Location = new System.Drawing.Point(0, 302);
            this.layoutControlItemCheckTaxCategory.Name = "layoutControlItemCheckTaxCategory";
            this.layoutControlItemCheckTaxCategory.Size = new System.Drawing.Size(316, 23);
            this.layoutControlItemCheckTaxCategory.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCheckTaxCategory.TextVisible = false;
            // 
            // layoutControlItemTaxCategory
            // 
            this.layoutControlItemTaxCategory.Control = this.brarovoCompletionTaxCategory;
            this.layoutControlItemTaxCategory.Location = new System.Drawing.Point(0, 325);
            this.layoutControlItemTaxCategory.Name = "layoutControlItemTaxCategory";
            this.layoutControlItemTaxCategory.Size = new System.Drawing.Size(316, 24);
            this.layoutControlItemTaxCategory.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemTaxCategory.TextVisible = false;
            // 
            // layoutControlItemOrderTypes
            // 
            this.layoutControlItemOrderTypes.Control = this.brarovoCheckedComboBoxEditOrderTypes;
            this.layoutControlItemOrderTypes.Location = new System.Drawing.Point(0, 349);
            this.layoutControlItemOrderTypes.Name = "layoutControlItemOrderTypes";
            this.layoutControlItemOrderTypes.Size = new System.Drawing.Size(316, 24);
            resources.ApplyResources(this.layoutControlItemOrderTypes, "layoutControlItemOrderTypes");
            this.layoutControlItemOrderTypes.TextSize = new System.Drawing.Size(73, 13);
            // 
            // layoutControlItemPercentsGrid
            // 
            this.layoutControlItemPercentsGrid.Control = this.groupPercentGrid;
            this.layoutControlItemPercentsGrid.Location = new System.Drawing.Point(0, 373);
            this.layoutControlItemPercentsGrid.MinSize = new System.Drawing.Size(11, 160);
            this.layoutControlItemPercentsGrid.Name = "layoutControlItemPercentsGrid";
            this.layoutControlItemPercentsGrid.Size = new System.Drawing.Size(518, 214);
            this.layoutControlItemPercentsGrid.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemPercentsGrid.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemPercentsGrid.TextVisible = false;
            // 
            // layoutControlItemDeleted
            // 
            this.layoutControlItemDeleted.Control = this.checkEditDeleted;
            this.layoutControlItemDeleted.Location = new System.Drawing.Point(0, 587);
            this.layoutControlItemDeleted.MinSize = new System.Drawing.Size(68, 27);
            this.layoutControlItemDeleted.Name = "layoutControlItemDeleted";
            this.layoutControlItemDeleted.Size = new System.Drawing.Size(248, 33);
            this.layoutControlItemDeleted.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemDeleted.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDeleted.TextVisible = false;
            // 
            // layoutControlItemSave
            // 
            this.layoutControlItemSave.Control = this.buttonSave;
            this.layoutControlItemSave.Location = new System.Drawing.Point(248, 587);
            this.layoutControlItemSave.MaxSize = new System.Drawing.Size(135, 33);
            this.layoutControlItemSave.MinSize = new System.Drawing.Size(135, 33);
            this.layoutControlItemSave.Name = "layoutControlItemSave";
            this.layoutControlItemSave.Size = new System.Drawing.Size(135, 33);
            this.layoutControlItemSave.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemSave.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSave.TextVisible = false;
            // 
            // layoutControlItemCancel
            // 
            this.layoutControlItemCancel.Control = this.buttonCancel;
            this.layoutControlItemCancel.Location = new System.Drawing.Point(383, 587);
            this.layoutControlItemCancel.MaxSize = new System.Drawing.Size(135, 33);
            this.layoutControlItemCancel.MinSize = new System.Drawing.Size(135, 33);
            this.layoutControlItemCancel.Name = "layoutControlItemCancel";
            this.layoutControlItemCancel.Size = new System.Drawing.Size(135, 33);
            this.layoutControlItemCancel.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemCancel.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCancel.TextVisible = false;
            // 
            // layoutControlItemCheckEditIncludedInDishPrice
            // 
            this.layoutControlItemCheckEditIncludedInDishPrice.Control = this.checkEditIncludedInDishPrice;
            this.layoutControlItemCheckEditIncludedInDishPrice.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItemCheckEditIncludedInDishPrice.Name = "layoutControlItemCheckEditIncludedInDishPrice";
            this.layoutControlItemCheckEditIncludedInDishPrice.Size = new System.Drawing.Size(316, 23);
            this.layoutControlItemCheckEditIncludedInDishPrice.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCheckEditIncludedInDishPrice.TextVisible = false;
            // 
            // dxErrorProvider
            // 
            this.dxErrorProvider.ContainerControl = this;
            // 
            // LocalTaxEditor
            // 
            this.AcceptButton = this.buttonSave;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.brarovoLayoutControll);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LocalTaxEditor";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LocalTaxEditor_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoLayoutControll)).EndInit();
            this.brarovoLayoutControll.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIncludedInDishPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDeleted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoCompletionTaxCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPercentGrid)).EndInit();
            this.groupPercentGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPercents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPercents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoCheckedComboBoxEditOrderTypes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoCompletionAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTaxCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDishVatIncluded.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupTaxesGrid)).EndInit();
            this.groupTaxesGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTaxes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTaxes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoCompletionLocalTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIncludeVat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTaxesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCheckTaxCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTaxCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPercentsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDeleted)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCheckEditIncludedInDishPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private readonly System.Collections.Generic.List<LocalTaxEditorPercentRecord> recordsPercents =
            new System.Collections.Generic.List<LocalTaxEditorPercentRecord>();
        private readonly System.ComponentModel.BindingList<LocalTaxEditorOtherTaxesRecord> recordsOtherTaxes =
            new System.ComponentModel.BindingList<LocalTaxEditorOtherTaxesRecord>
                { AllowEdit = true, AllowNew = true, AllowRemove = true };
        private readonly System.Collections.Generic.Dictionary<Data.ProductCategory, UI.Common.Controls.BrarovoGrid.BrarovoGridColumn> columnsByCategory =
            new System.Collections.Generic.Dictionary<Data.ProductCategory, UI.Common.Controls.BrarovoGrid.BrarovoGridColumn>();
        private readonly Framework.UI.Common.RepositoryItemBrarovoTextEdit categoryEdit =
            new Framework.UI.Common.RepositoryItemBrarovoTextEdit
                {
                    Name = "CategoryEdit",
                    DataType = Framework.UI.Common.DataType.Decimal,
                    MaxDecimalValue = 100,
                    MinDecimalValue = 0,
                    EditFormat = { FormatString = "n2" },
                    DisplayFormat = { FormatString = "n2" },
                    Mask = { UseMaskAsDisplayFormat = true }
                };
        private Data.LocalTax openedLocalTax;
        private UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnAllCategories;
        private bool isEditingOnReplicatedRms;
        private bool isChanged;
        private DevExpress.XtraEditors.TextEdit textEditName;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraEditors.SimpleButton buttonSave;
        private UI.Common.BrarovoCompletion brarovoCompletionAccount;
        private UI.Common.Controls.BrarovoGrid.BrarovoGrid gridControlPercents;
        private UI.Common.Controls.BrarovoGrid.BrarovoGridView gridViewPercents;
        private UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnActive;
        private DevExpress.XtraEditors.CheckEdit checkEditDishVatIncluded;
        private DevExpress.XtraEditors.CheckEdit checkEditTaxCategory;
        private UI.Common.BrarovoCompletion brarovoCompletionTaxCategory;
        private UI.Common.Controls.BrarovoCheckedComboBoxEdit brarovoCheckedComboBoxEditOrderTypes;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnDepartmentName;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private DevExpress.XtraEditors.CheckEdit checkEditDeleted;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid gridControlTaxes;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView gridViewTaxes;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnLocalTax;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnIncludeVat;
        private Brarovo.UI.Common.RepositoryItemBrarovoCompletion repositoryItemBrarovoCompletionLocalTax;
        private Brarovo.UI.Common.Controls.BrarovoGroupControl groupPercentGrid;
        private Brarovo.UI.Common.Controls.BrarovoGroupControl groupTaxesGrid;
        private Brarovo.UI.Common.Controls.BrarovoLayoutControll brarovoLayoutControll;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemName;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAccount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIncludeVat;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTaxesGrid;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCheckTaxCategory;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTaxCategory;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrderTypes;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPercentsGrid;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDeleted;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSave;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCancel;
        private DevExpress.XtraEditors.CheckEdit checkEditIncludedInDishPrice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCheckEditIncludedInDishPrice;
    }
}

#pragma warning restore 1591
