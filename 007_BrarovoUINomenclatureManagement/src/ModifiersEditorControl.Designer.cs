namespace Brarovo.UI.NomenclatureManagement
{
    partial class ModifiersEditorControl
    {
        /// <summary>
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModifiersEditorControl));
            this.groupControlModifiers = new DevExpress.XtraEditors.GroupControl();
            this.treeListModifiers = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnForAll = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEditForAll = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.treeListColumnMin = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemTextEditMinMaxDefault = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.treeListColumnDefaultAmount = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnMax = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnRequired = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEditRequired = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.treeListColumnHideIfDefaultAmount = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEditHideIfDefaultAmount = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.treeListColumnChildModifiersHaveMinMaxRestrictions = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEditChildModifiersHaveMinMaxRestrictions = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.treeListColumnSplittable = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEditSplittable = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.treeListColumnFreeOfChargeAmount = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.buttonUp = new DevExpress.XtraEditors.SimpleButton();
            this.buttonDown = new DevExpress.XtraEditors.SimpleButton();
            this.buttonRemove = new DevExpress.XtraEditors.SimpleButton();
            this.buttonAddModifier = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlModifiers)).BeginInit();
            this.groupControlModifiers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListModifiers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditForAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditMinMaxDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditRequired)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditHideIfDefaultAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditChildModifiersHaveMinMaxRestrictions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditSplittable)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControlModifiers
            // 
            this.groupControlModifiers.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("groupControlModifiers.Appearance.BackColor")));
            this.groupControlModifiers.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("groupControlModifiers.Appearance.BackColor2")));
            this.groupControlModifiers.Appearance.Options.UseBackColor = true;
            this.groupControlModifiers.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControlModifiers.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControlModifiers.Controls.Add(this.treeListModifiers);
            this.groupControlModifiers.Controls.Add(this.buttonUp);
            this.groupControlModifiers.Controls.Add(this.buttonDown);
            this.groupControlModifiers.Controls.Add(this.buttonRemove);
            this.groupControlModifiers.Controls.Add(this.buttonAddModifier);
            resources.ApplyResources(this.groupControlModifiers, "groupControlModifiers");
            this.groupControlModifiers.Name = "groupControlModifiers";
            // 
            // treeListModifiers
            // 
            resources.ApplyResources(this.treeListModifiers, "treeListModifiers");
            this.treeListModifiers.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("treeListModifiers.Appearance.FocusedCell.BackColor")));
            this.treeListModifiers.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("treeListModifiers.Appearance.FocusedCell.ForeColor")));
            this.treeListModifiers.Appearance.FocusedCell.Options.UseBackColor = true;
            this.treeListModifiers.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("treeListModifiers.Appearance.FocusedRow.BackColor")));
            this.treeListModifiers.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("treeListModifiers.Appearance.FocusedRow.ForeColor")));
            this.treeListModifiers.Appearance.FocusedRow.Options.UseBackColor = true;
            this.treeListModifiers.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("treeListModifiers.Appearance.HideSelectionRow.BackColor")));
            this.treeListModifiers.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("treeListModifiers.Appearance.HideSelectionRow.ForeColor")));
            this.treeListModifiers.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.treeListModifiers.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.treeListModifiers.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("treeListModifiers.Appearance.SelectedRow.BackColor")));
            this.treeListModifiers.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("treeListModifiers.Appearance.SelectedRow.ForeColor")));
            this.treeListModifiers.Appearance.SelectedRow.Options.UseBackColor = true;
            this.treeListModifiers.Appearance.SelectedRow.Options.UseForeColor = true;
            this.treeListModifiers.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.treeListModifiers.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnName,
            this.treeListColumnForAll,
            this.treeListColumnMin,
            this.treeListColumnDefaultAmount,
            this.treeListColumnMax,
            this.treeListColumnRequired,
            this.treeListColumnHideIfDefaultAmount,
            this.treeListColumnChildModifiersHaveMinMaxRestrictions,
            this.treeListColumnSplittable,
            this.treeListColumnFreeOfChargeAmount});
            this.treeListModifiers.KeyFieldName = "Id";
            this.treeListModifiers.Name = "treeListModifiers";
            this.treeListModifiers.OptionsBehavior.AllowExpandOnDblClick = false;
            this.treeListModifiers.OptionsMenu.EnableColumnMenu = false;
            this.treeListModifiers.OptionsMenu.EnableFooterMenu = false;
            this.treeListModifiers.ParentFieldName = "ParentId";
            this.treeListModifiers.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEditMinMaxDefault,
            this.repositoryItemCheckEditRequired,
            this.repositoryItemCheckEditForAll,
            this.repositoryItemCheckEditHideIfDefaultAmount,
            this.repositoryItemCheckEditChildModifiersHaveMinMaxRestrictions,
            this.repositoryItemCheckEditSplittable});
            this.treeListModifiers.BeforeExpand += new DevExpress.XtraTreeList.BeforeExpandEventHandler(this.treeListModifiers_BeforeExpand);
            this.treeListModifiers.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeListModifiers_FocusedNodeChanged);
            this.treeListModifiers.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.treeListModifiers_ValidatingEditor);
            this.treeListModifiers.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.treeListModifiers_InvalidValueException);
            this.treeListModifiers.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.treeListModifiers_CustomDrawNodeCell);
            this.treeListModifiers.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.treeListModifiers_CellValueChanged);
            this.treeListModifiers.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.treeListModifiers_ShowingEditor);
            this.treeListModifiers.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.treeListModifiers_MouseDoubleClick);
            // 
            // treeListColumnName
            // 
            resources.ApplyResources(this.treeListColumnName, "treeListColumnName");
            this.treeListColumnName.FieldName = "Name";
            this.treeListColumnName.Name = "treeListColumnName";
            this.treeListColumnName.OptionsColumn.AllowEdit = false;
            this.treeListColumnName.OptionsColumn.AllowMove = false;
            this.treeListColumnName.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumnName.OptionsColumn.AllowSort = false;
            // 
            // treeListColumnForAll
            // 
            resources.ApplyResources(this.treeListColumnForAll, "treeListColumnForAll");
            this.treeListColumnForAll.ColumnEdit = this.repositoryItemCheckEditForAll;
            this.treeListColumnForAll.FieldName = "ForAllProducts";
            this.treeListColumnForAll.Name = "treeListColumnForAll";
            this.treeListColumnForAll.OptionsColumn.AllowMove = false;
            this.treeListColumnForAll.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumnForAll.OptionsColumn.AllowSize = false;
            // 
            // repositoryItemCheckEditForAll
            // 
            this.repositoryItemCheckEditForAll.AllowGrayed = true;
            resources.ApplyResources(this.repositoryItemCheckEditForAll, "repositoryItemCheckEditForAll");
            this.repositoryItemCheckEditForAll.Name = "repositoryItemCheckEditForAll";
            this.repositoryItemCheckEditForAll.QueryCheckStateByValue += new DevExpress.XtraEditors.Controls.QueryCheckStateByValueEventHandler(this.repositoryItemCheckEditForAll_QueryCheckStateByValue);
            this.repositoryItemCheckEditForAll.QueryValueByCheckState += new DevExpress.XtraEditors.Controls.QueryValueByCheckStateEventHandler(this.repositoryItemCheckEditForAll_QueryValueByCheckState);
            // 
            // treeListColumnMin
            // 
            resources.ApplyResources(this.treeListColumnMin, "treeListColumnMin");
            this.treeListColumnMin.ColumnEdit = this.repositoryItemTextEditMinMaxDefault;
            this.treeListColumnMin.FieldName = "MinAmount";
            this.treeListColumnMin.Name = "treeListColumnMin";
            this.treeListColumnMin.OptionsColumn.AllowMove = false;
            this.treeListColumnMin.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumnMin.OptionsColumn.AllowSort = false;
            // 
            // repositoryItemTextEditMinMaxDefault
            // 
            resources.ApplyResources(this.repositoryItemTextEditMinMaxDefault, "repositoryItemTextEditMinMaxDefault");
            this.repositoryItemTextEditMinMaxDefault.DisplayFormat.FormatString = "n0";
            this.repositoryItemTextEditMinMaxDefault.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEditMinMaxDefault.EditFormat.FormatString = "n0";
            this.repositoryItemTextEditMinMaxDefault.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEditMinMaxDefault.Mask.EditMask = resources.GetString("repositoryItemTextEditMinMaxDefault.Mask.EditMask");
            this.repositoryItemTextEditMinMaxDefault.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEditMinMaxDefault.Mask.MaskType")));
            this.repositoryItemTextEditMinMaxDefault.Name = "repositoryItemTextEditMinMaxDefault";
            this.repositoryItemTextEditMinMaxDefault.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.repositoryItemTextEditMinMaxDefault_ParseEditValue);
            this.repositoryItemTextEditMinMaxDefault.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.repositoryItemTextEditMinMaxDefault_CustomDisplayText);
            // 
            // treeListColumnDefaultAmount
            // 
            resources.ApplyResources(this.treeListColumnDefaultAmount, "treeListColumnDefaultAmount");
            this.treeListColumnDefaultAmount.ColumnEdit = this.repositoryItemTextEditMinMaxDefault;
            this.treeListColumnDefaultAmount.FieldName = "DefaultAmount";
            this.treeListColumnDefaultAmount.Name = "treeListColumnDefaultAmount";
            this.treeListColumnDefaultAmount.OptionsColumn.AllowMove = false;
            this.treeListColumnDefaultAmount.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumnDefaultAmount.OptionsColumn.AllowSort = false;
            // 
            // treeListColumnMax
            // 
            resources.ApplyResources(this.treeListColumnMax, "treeListColumnMax");
            this.treeListColumnMax.ColumnEdit = this.repositoryItemTextEditMinMaxDefault;
            this.treeListColumnMax.FieldName = "MaxAmount";
            this.treeListColumnMax.Name = "treeListColumnMax";
            this.treeListColumnMax.OptionsColumn.AllowMove = false;
            this.treeListColumnMax.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumnMax.OptionsColumn.AllowSort = false;
            // 
            // treeListColumnRequired
            // 
            resources.ApplyResources(this.treeListColumnRequired, "treeListColumnRequired");
            this.treeListColumnRequired.ColumnEdit = this.repositoryItemCheckEditRequired;
            this.treeListColumnRequired.FieldName = "Required";
            this.treeListColumnRequired.Name = "treeListColumnRequired";
            this.treeListColumnRequired.OptionsColumn.AllowMove = false;
            this.treeListColumnRequired.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumnRequired.OptionsColumn.AllowSort = false;
            // 
            // repositoryItemCheckEditRequired
            // 
            resources.ApplyResources(this.repositoryItemCheckEditRequired, "repositoryItemCheckEditRequired");
            this.repositoryItemCheckEditRequired.Name = "repositoryItemCheckEditRequired";
            this.repositoryItemCheckEditRequired.EditValueChanged += new System.EventHandler(this.repositoryItemCheckEditRequired_EditValueChanged);
            // 
            // treeListColumnHideIfDefaultAmount
            // 
            resources.ApplyResources(this.treeListColumnHideIfDefaultAmount, "treeListColumnHideIfDefaultAmount");
            this.treeListColumnHideIfDefaultAmount.ColumnEdit = this.repositoryItemCheckEditHideIfDefaultAmount;
            this.treeListColumnHideIfDefaultAmount.FieldName = "HideIfDefaultAmount";
            this.treeListColumnHideIfDefaultAmount.Name = "treeListColumnHideIfDefaultAmount";
            this.treeListColumnHideIfDefaultAmount.OptionsColumn.AllowMove = false;
            this.treeListColumnHideIfDefaultAmount.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumnHideIfDefaultAmount.OptionsColumn.AllowSort = false;
            // 
            // repositoryItemCheckEditHideIfDefaultAmount
            // 
            resources.ApplyResources(this.repositoryItemCheckEditHideIfDefaultAmount, "repositoryItemCheckEditHideIfDefaultAmount");
            this.repositoryItemCheckEditHideIfDefaultAmount.Name = "repositoryItemCheckEditHideIfDefaultAmount";
            this.repositoryItemCheckEditHideIfDefaultAmount.EditValueChanged += new System.EventHandler(this.repositoryItemCheckEditRequired_EditValueChanged);
            // 
            // treeListColumnChildModifiersHaveMinMaxRestrictions
            // 
            resources.ApplyResources(this.treeListColumnChildModifiersHaveMinMaxRestrictions, "treeListColumnChildModifiersHaveMinMaxRestrictions");
            this.treeListColumnChildModifiersHaveMinMaxRestrictions.ColumnEdit = this.repositoryItemCheckEditChildModifiersHaveMinMaxRestrictions;
            this.treeListColumnChildModifiersHaveMinMaxRestrictions.FieldName = "ChildModifiersHaveMinMaxRestrictions";
            this.treeListColumnChildModifiersHaveMinMaxRestrictions.Name = "treeListColumnChildModifiersHaveMinMaxRestrictions";
            this.treeListColumnChildModifiersHaveMinMaxRestrictions.OptionsColumn.AllowMove = false;
            this.treeListColumnChildModifiersHaveMinMaxRestrictions.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumnChildModifiersHaveMinMaxRestrictions.OptionsColumn.AllowSort = false;
            // 
            // repositoryItemCheckEditChildModifiersHaveMinMaxRestrictions
            // 
            resources.ApplyResources(this.repositoryItemCheckEditChildModifiersHaveMinMaxRestrictions, "repositoryItemCheckEditChildModifiersHaveMinMaxRestrictions");
            this.repositoryItemCheckEditChildModifiersHaveMinMaxRestrictions.Name = "repositoryItemCheckEditChildModifiersHaveMinMaxRestrictions";
            this.repositoryItemCheckEditChildModifiersHaveMinMaxRestrictions.EditValueChanged += new System.EventHandler(this.repositoryItemCheckEditRequired_EditValueChanged);
            // 
            // treeListColumnSplittable
            // 
            resources.ApplyResources(this.treeListColumnSplittable, "treeListColumnSplittable");
            this.treeListColumnSplittable.ColumnEdit = this.repositoryItemCheckEditSplittable;
            this.treeListColumnSplittable.FieldName = "Splittable";
            this.treeListColumnSplittable.Name = "treeListColumnSplittable";
            // 
            // repositoryItemCheckEditSplittable
            // 
            resources.ApplyResources(this.repositoryItemCheckEditSplittable, "repositoryItemCheckEditSplittable");
            this.repositoryItemCheckEditSplittable.Name = "repositoryItemCheckEditSplittable";
            this.repositoryItemCheckEditSplittable.EditValueChanged += new System.EventHandler(this.repositoryItemCheckEditRequired_EditValueChanged);
            // 
            // treeListColumnFreeOfChargeAmount
            // 
            resources.ApplyResources(this.treeListColumnFreeOfChargeAmount, "treeListColumnFreeOfChargeAmount");
            this.treeListColumnFreeOfChargeAmount.ColumnEdit = this.repositoryItemTextEditMinMaxDefault;
            this.treeListColumnFreeOfChargeAmount.FieldName = "FreeOfChargeAmount";
            this.treeListColumnFreeOfChargeAmount.Name = "treeListColumnFreeOfChargeAmount";
            // 
            // buttonUp
            // 
            resources.ApplyResources(this.buttonUp, "buttonUp");
            this.buttonUp.Image = ((System.Drawing.Image)(resources.GetObject("buttonUp.Image")));
            this.buttonUp.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.buttonUp.Name = "buttonUp";
            this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
            // 
            // buttonDown
            // 
            resources.ApplyResources(this.buttonDown, "buttonDown");
            this.buttonDown.Image = ((System.Drawing.Image)(resources.GetObject("buttonDown.Image")));
            this.buttonDown.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.buttonDown.Name = "buttonDown";
            this.buttonDown.Click += new System.EventHandler(this.buttonDown_Click);
            // 
            // buttonRemove
            // 
            resources.ApplyResources(this.buttonRemove, "buttonRemove");
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
            // 
            // buttonAddModifier
            // 
            resources.ApplyResources(this.buttonAddModifier, "buttonAddModifier");
            this.buttonAddModifier.Name = "buttonAddModifier";
            this.buttonAddModifier.Click += new System.EventHandler(this.buttonAddModifier_Click);
            // 
            // ModifiersEditorControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControlModifiers);
            this.Name = "ModifiersEditorControl";
            ((System.ComponentModel.ISupportInitialize)(this.groupControlModifiers)).EndInit();
            this.groupControlModifiers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListModifiers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditForAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditMinMaxDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditRequired)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditHideIfDefaultAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditChildModifiersHaveMinMaxRestrictions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditSplittable)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupControlModifiers;
        private DevExpress.XtraEditors.SimpleButton buttonUp;
        private DevExpress.XtraEditors.SimpleButton buttonDown;
        private DevExpress.XtraEditors.SimpleButton buttonRemove;
        private DevExpress.XtraEditors.SimpleButton buttonAddModifier;
        private DevExpress.XtraTreeList.TreeList treeListModifiers;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnMax;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnMin;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnRequired;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditRequired;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnForAll;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditForAll;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnDefaultAmount;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditMinMaxDefault;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnHideIfDefaultAmount;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditHideIfDefaultAmount;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnChildModifiersHaveMinMaxRestrictions;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit
            repositoryItemCheckEditChildModifiersHaveMinMaxRestrictions;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnSplittable;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnFreeOfChargeAmount;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditSplittable;

        #endregion
    }
}
