namespace Brarovo.Configuration.Restaurant.ProductCookingPlaceOverride
{
    partial class ProductCookingPlaceOverrideControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductCookingPlaceOverrideControl));
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.checkEditShowDeleted = new DevExpress.XtraEditors.CheckEdit();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gridControl = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.columnProduct = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemBrarovoCompletionProduct = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
            this.columnCookingPlaceType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnSection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.comboBoxSections = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.columnGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnProductNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemBrarovoCompletionProductNum = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
            this.columnAdditionalSections = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkedComboBoxAdditionalSections = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.columnProductType = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowDeleted.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoCompletionProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxSections)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoCompletionProductNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxAdditionalSections)).BeginInit();
            this.SuspendLayout();
            // 
            // checkEditShowDeleted
            // 
            resources.ApplyResources(this.checkEditShowDeleted, "checkEditShowDeleted");
            this.checkEditShowDeleted.Name = "checkEditShowDeleted";
            this.checkEditShowDeleted.Properties.AutoWidth = true;
            this.checkEditShowDeleted.Properties.Caption = resources.GetString("checkEditShowDeleted.Properties.Caption");
            this.checkEditShowDeleted.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("checkEditShowDeleted.Properties.GlyphAlignment")));
            this.checkEditShowDeleted.CheckedChanged += new System.EventHandler(this.checkEditShowDeleted_CheckedChanged);
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.checkEditShowDeleted, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.gridControl, 0, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.SetColumnSpan(this.gridControl, 2);
            // 
            // gridControl
            // 
            this.gridControl.ColumnsRemovingAvailable = true;
            resources.ApplyResources(this.gridControl, "gridControl");
            this.gridControl.MainView = this.gridView;
            this.gridControl.MenuItemsFactory = defaultMenuItemsFactory1;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemBrarovoCompletionProduct,
            this.comboBoxSections,
            this.repositoryItemBrarovoCompletionProductNum,
            this.checkedComboBoxAdditionalSections});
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
            this.columnProduct,
            this.columnCookingPlaceType,
            this.columnSection,
            this.columnGroup,
            this.columnProductNum,
            this.columnAdditionalSections,
            this.columnProductType});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView.OptionsDetail.EnableMasterViewMode = false;
            this.gridView.OptionsFind.AlwaysVisible = true;
            this.gridView.OptionsMenu.EnableColumnMenu = false;
            this.gridView.OptionsMenu.EnableFooterMenu = false;
            this.gridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsView.EnableAppearanceOddRow = true;
            this.gridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView_RowStyle);
            this.gridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_PopupMenuShowing);
            this.gridView.CustomRowFilter += new DevExpress.XtraGrid.Views.Base.RowFilterEventHandler(this.gridView_CustomRowFilter);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            // 
            // columnProduct
            // 
            resources.ApplyResources(this.columnProduct, "columnProduct");
            this.columnProduct.ColumnEdit = this.repositoryItemBrarovoCompletionProduct;
            this.columnProduct.FieldName = "Product";
            this.columnProduct.Name = "columnProduct";
            this.columnProduct.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            // 
            // repositoryItemBrarovoCompletionProduct
            // 
            this.repositoryItemBrarovoCompletionProduct.AddIfNotExists = false;
            this.repositoryItemBrarovoCompletionProduct.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.repositoryItemBrarovoCompletionProduct, "repositoryItemBrarovoCompletionProduct");
            this.repositoryItemBrarovoCompletionProduct.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemBrarovoCompletionProduct.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemBrarovoCompletionProduct.Buttons1"))), resources.GetString("repositoryItemBrarovoCompletionProduct.Buttons2"), ((int)(resources.GetObject("repositoryItemBrarovoCompletionProduct.Buttons3"))), ((bool)(resources.GetObject("repositoryItemBrarovoCompletionProduct.Buttons4"))), ((bool)(resources.GetObject("repositoryItemBrarovoCompletionProduct.Buttons5"))), ((bool)(resources.GetObject("repositoryItemBrarovoCompletionProduct.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("repositoryItemBrarovoCompletionProduct.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("repositoryItemBrarovoCompletionProduct.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("repositoryItemBrarovoCompletionProduct.Buttons9"), resources.GetObject("repositoryItemBrarovoCompletionProduct.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("repositoryItemBrarovoCompletionProduct.Buttons11"))), ((bool)(resources.GetObject("repositoryItemBrarovoCompletionProduct.Buttons12"))))});
            this.repositoryItemBrarovoCompletionProduct.CurrentObject = null;
            this.repositoryItemBrarovoCompletionProduct.DataModel = null;
            this.repositoryItemBrarovoCompletionProduct.DropDownRows = 13;
            this.repositoryItemBrarovoCompletionProduct.ExactNameDeletedITemsShow = true;
            this.repositoryItemBrarovoCompletionProduct.FirstColumnWidth = 20;
            this.repositoryItemBrarovoCompletionProduct.HotTrackItems = false;
            this.repositoryItemBrarovoCompletionProduct.ImmediatePopup = true;
            this.repositoryItemBrarovoCompletionProduct.Name = "repositoryItemBrarovoCompletionProduct";
            this.repositoryItemBrarovoCompletionProduct.ShowAddButton = true;
            this.repositoryItemBrarovoCompletionProduct.ShowEditButton = true;
            this.repositoryItemBrarovoCompletionProduct.ShowFooter = false;
            this.repositoryItemBrarovoCompletionProduct.ShowHeader = false;
            this.repositoryItemBrarovoCompletionProduct.ShowPopupShadow = false;
            this.repositoryItemBrarovoCompletionProduct.SortData = true;
            this.repositoryItemBrarovoCompletionProduct.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repositoryItemBrarovoCompletionProduct.ValidateOnEnterKey = true;
            this.repositoryItemBrarovoCompletionProduct.EditValueChanged += new System.EventHandler(this.ControlValueChanged);
            // 
            // columnCookingPlaceType
            // 
            resources.ApplyResources(this.columnCookingPlaceType, "columnCookingPlaceType");
            this.columnCookingPlaceType.FieldName = "CookingPlaceType";
            this.columnCookingPlaceType.Name = "columnCookingPlaceType";
            this.columnCookingPlaceType.OptionsColumn.ReadOnly = true;
            // 
            // columnSection
            // 
            resources.ApplyResources(this.columnSection, "columnSection");
            this.columnSection.ColumnEdit = this.comboBoxSections;
            this.columnSection.FieldName = "Section";
            this.columnSection.Name = "columnSection";
            this.columnSection.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            // 
            // comboBoxSections
            // 
            resources.ApplyResources(this.comboBoxSections, "comboBoxSections");
            this.comboBoxSections.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxSections.Buttons"))))});
            this.comboBoxSections.Name = "comboBoxSections";
            this.comboBoxSections.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxSections.EditValueChanged += new System.EventHandler(this.ControlValueChanged);
            // 
            // columnGroup
            // 
            resources.ApplyResources(this.columnGroup, "columnGroup");
            this.columnGroup.FieldName = "ProductGroup";
            this.columnGroup.Name = "columnGroup";
            this.columnGroup.OptionsColumn.ReadOnly = true;
            // 
            // columnProductNum
            // 
            resources.ApplyResources(this.columnProductNum, "columnProductNum");
            this.columnProductNum.ColumnEdit = this.repositoryItemBrarovoCompletionProductNum;
            this.columnProductNum.FieldName = "ProductNum";
            this.columnProductNum.Name = "columnProductNum";
            this.columnProductNum.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            // 
            // repositoryItemBrarovoCompletionProductNum
            // 
            this.repositoryItemBrarovoCompletionProductNum.AddIfNotExists = false;
            this.repositoryItemBrarovoCompletionProductNum.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.repositoryItemBrarovoCompletionProductNum, "repositoryItemBrarovoCompletionProductNum");
            this.repositoryItemBrarovoCompletionProductNum.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemBrarovoCompletionProductNum.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemBrarovoCompletionProductNum.Buttons1"))), resources.GetString("repositoryItemBrarovoCompletionProductNum.Buttons2"), ((int)(resources.GetObject("repositoryItemBrarovoCompletionProductNum.Buttons3"))), ((bool)(resources.GetObject("repositoryItemBrarovoCompletionProductNum.Buttons4"))), ((bool)(resources.GetObject("repositoryItemBrarovoCompletionProductNum.Buttons5"))), ((bool)(resources.GetObject("repositoryItemBrarovoCompletionProductNum.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("repositoryItemBrarovoCompletionProductNum.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("repositoryItemBrarovoCompletionProductNum.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, resources.GetString("repositoryItemBrarovoCompletionProductNum.Buttons9"), resources.GetObject("repositoryItemBrarovoCompletionProductNum.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("repositoryItemBrarovoCompletionProductNum.Buttons11"))), ((bool)(resources.GetObject("repositoryItemBrarovoCompletionProductNum.Buttons12"))))});
            this.repositoryItemBrarovoCompletionProductNum.CurrentObject = null;
            this.repositoryItemBrarovoCompletionProductNum.DataModel = null;
            this.repositoryItemBrarovoCompletionProductNum.DropDownRows = 13;
            this.repositoryItemBrarovoCompletionProductNum.ExactNameDeletedITemsShow = true;
            this.repositoryItemBrarovoCompletionProductNum.FirstColumnWidth = 20;
            this.repositoryItemBrarovoCompletionProductNum.HotTrackItems = false;
            this.repositoryItemBrarovoCompletionProductNum.ImmediatePopup = true;
            this.repositoryItemBrarovoCompletionProductNum.Name = "repositoryItemBrarovoCompletionProductNum";
            this.repositoryItemBrarovoCompletionProductNum.ShowAddButton = true;
            this.repositoryItemBrarovoCompletionProductNum.ShowEditButton = true;
            this.repositoryItemBrarovoCompletionProductNum.ShowFooter = false;
            this.repositoryItemBrarovoCompletionProductNum.ShowHeader = false;
            this.repositoryItemBrarovoCompletionProductNum.ShowPopupShadow = false;
            this.repositoryItemBrarovoCompletionProductNum.SortData = true;
            this.repositoryItemBrarovoCompletionProductNum.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repositoryItemBrarovoCompletionProductNum.ValidateOnEnterKey = true;
            this.repositoryItemBrarovoCompletionProductNum.EditValueChanged += new System.EventHandler(this.ControlValueChanged);
            // 
            // columnAdditionalSections
            // 
            resources.ApplyResources(this.columnAdditionalSections, "columnAdditionalSections");
            this.columnAdditionalSections.ColumnEdit = this.checkedComboBoxAdditionalSections;
            this.columnAdditionalSections.FieldName = "AdditionalSectionsBinding";
            this.columnAdditionalSections.Name = "columnAdditionalSections";
            this.columnAdditionalSections.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            // 
            // checkedComboBoxAdditionalSections
            // 
            resources.ApplyResources(this.checkedComboBoxAdditionalSections, "checkedComboBoxAdditionalSections");
            this.checkedComboBoxAdditionalSections.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("checkedComboBoxAdditionalSections.Buttons"))))});
            this.checkedComboBoxAdditionalSections.EditValueType = DevExpress.XtraEditors.Repository.EditValueTypeCollection.List;
            this.checkedComboBoxAdditionalSections.Name = "checkedComboBoxAdditionalSections";
            this.checkedComboBoxAdditionalSections.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.checkedComboBoxAdditionalSections_QueryPopUp);
            this.checkedComboBoxAdditionalSections.EditValueChanged += new System.EventHandler(this.ControlValueChanged);
            this.checkedComboBoxAdditionalSections.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.checkedComboBoxAdditionalSections_EditValueChanging);
            this.checkedComboBoxAdditionalSections.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.checkedComboBoxAdditionalSections_CustomDisplayText);
            // 
            // columnProductType
            // 
            resources.ApplyResources(this.columnProductType, "columnProductType");
            this.columnProductType.FieldName = "ProductType";
            this.columnProductType.Name = "columnProductType";
            // 
            // ProductCookingPlaceOverrideControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ProductCookingPlaceOverrideControl";
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowDeleted.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoCompletionProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxSections)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoCompletionProductNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxAdditionalSections)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.CheckEdit checkEditShowDeleted;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn columnProduct;
        private DevExpress.XtraGrid.Columns.GridColumn columnCookingPlaceType;
        private DevExpress.XtraGrid.Columns.GridColumn columnSection;
        private Brarovo.UI.Common.RepositoryItemBrarovoCompletion repositoryItemBrarovoCompletionProduct;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox comboBoxSections;
        private DevExpress.XtraGrid.Columns.GridColumn columnGroup;
        private DevExpress.XtraGrid.Columns.GridColumn columnProductNum;
        private Brarovo.UI.Common.RepositoryItemBrarovoCompletion repositoryItemBrarovoCompletionProductNum;
        private DevExpress.XtraGrid.Columns.GridColumn columnAdditionalSections;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit checkedComboBoxAdditionalSections;
        private DevExpress.XtraGrid.Columns.GridColumn columnProductType;
    }
}
