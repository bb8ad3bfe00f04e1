namespace Brarovo.UI.NomenclatureManagement
{
    partial class ScaleEditorControl : global::DevExpress.XtraEditors.XtraUserControl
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
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ScaleEditorControl));
            var defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            var serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gridFactors = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridViewFactors = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
            this.columnSize = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnEnabled = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.repositoryItemEnabled = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.columnAmountFrom = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.repositoryItemAmountFrom = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.columnAmountTo = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnFactor = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.repositoryItemFactor = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.tableLayoutProductScale = new System.Windows.Forms.TableLayoutPanel();
            this.completionScale = new Brarovo.UI.Common.BrarovoCompletion();
            this.labelScale = new DevExpress.XtraEditors.LabelControl();
            this.buttonAddRow = new DevExpress.XtraEditors.SimpleButton();
            this.buttonDeleteRow = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutButtons = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.gridFactors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFactors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemAmountFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemFactor)).BeginInit();
            this.tableLayoutProductScale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.completionScale.Properties)).BeginInit();
            this.tableLayoutButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridFactors
            // 
            this.gridFactors.ColumnsRemovingAvailable = true;
            this.gridFactors.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.gridFactors, "gridFactors");
            this.gridFactors.MainView = this.gridViewFactors;
            this.gridFactors.MenuItemsFactory = defaultMenuItemsFactory1;
            this.gridFactors.Name = "gridFactors";
            this.gridFactors.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemAmountFrom,
            this.repositoryItemEnabled,
            this.repositoryItemFactor});
            this.gridFactors.RestoreLayout = true;
            this.gridFactors.ShowAddMenuItem = false;
            this.gridFactors.ShowClipboardMenu = false;
            this.gridFactors.ShowContextMenu = false;
            this.gridFactors.ShowDeleteMenuItem = false;
            this.gridFactors.ShowEditMenuItem = false;
            this.gridFactors.UseMultyColumnSortHelper = false;
            this.gridFactors.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewFactors});
            // 
            // gridViewFactors
            // 
            this.gridViewFactors.AllowCopy = false;
            this.gridViewFactors.AllowCut = false;
            this.gridViewFactors.AllowPaste = false;
            this.gridViewFactors.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewFactors.Appearance.FocusedCell.BackColor")));
            this.gridViewFactors.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewFactors.Appearance.FocusedCell.ForeColor")));
            this.gridViewFactors.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewFactors.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewFactors.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewFactors.Appearance.FocusedRow.BackColor")));
            this.gridViewFactors.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewFactors.Appearance.FocusedRow.ForeColor")));
            this.gridViewFactors.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewFactors.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewFactors.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewFactors.Appearance.HideSelectionRow.BackColor")));
            this.gridViewFactors.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewFactors.Appearance.HideSelectionRow.ForeColor")));
            this.gridViewFactors.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewFactors.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewFactors.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewFactors.Appearance.HorzLine.BackColor")));
            this.gridViewFactors.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewFactors.Appearance.HorzLine.ForeColor")));
            this.gridViewFactors.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewFactors.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridViewFactors.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewFactors.Appearance.OddRow.BackColor")));
            this.gridViewFactors.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewFactors.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewFactors.Appearance.SelectedRow.BackColor")));
            this.gridViewFactors.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewFactors.Appearance.SelectedRow.ForeColor")));
            this.gridViewFactors.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewFactors.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewFactors.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columnSize,
            this.columnEnabled,
            this.columnAmountFrom,
            this.columnAmountTo,
            this.columnFactor});
            this.gridViewFactors.GridControl = this.gridFactors;
            this.gridViewFactors.Name = "gridViewFactors";
            this.gridViewFactors.OptionsMenu.EnableColumnMenu = false;
            this.gridViewFactors.OptionsMenu.EnableFooterMenu = false;
            this.gridViewFactors.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewFactors.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewFactors.OptionsView.ShowGroupPanel = false;
            this.gridViewFactors.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridViewFactors_ShowingEditor);
            this.gridViewFactors.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewFactors_CustomDrawCell);
            this.gridViewFactors.FocusedDataRecordChanged += new System.EventHandler<Brarovo.UI.Common.Controls.BrarovoGrid.FocusedDataRecordChangedEventArgs>(this.gridViewFactors_FocusedDataRecordChanged);
            // 
            // columnSize
            // 
            this.columnSize.BoundedDataId = null;
            resources.ApplyResources(this.columnSize, "columnSize");
            this.columnSize.FieldName = "SizeName";
            this.columnSize.Name = "columnSize";
            this.columnSize.OptionsColumn.AllowEdit = false;
            this.columnSize.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.columnSize.OptionsColumn.AllowMove = false;
            this.columnSize.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.columnSize.OptionsFilter.AllowFilter = false;
            // 
            // columnEnabled
            // 
            this.columnEnabled.BoundedDataId = null;
            resources.ApplyResources(this.columnEnabled, "columnEnabled");
            this.columnEnabled.ColumnEdit = this.repositoryItemEnabled;
            this.columnEnabled.FieldName = "Enabled";
            this.columnEnabled.Name = "columnEnabled";
            this.columnEnabled.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.columnEnabled.OptionsColumn.AllowMove = false;
            this.columnEnabled.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.columnEnabled.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemEnabled
            // 
            resources.ApplyResources(this.repositoryItemEnabled, "repositoryItemEnabled");
            this.repositoryItemEnabled.Name = "repositoryItemEnabled";
            this.repositoryItemEnabled.EditValueChanged += new System.EventHandler(this.repositoryItemEnabled_EditValueChanged);
            // 
            // columnAmountFrom
            // 
            this.columnAmountFrom.BoundedDataId = null;
            resources.ApplyResources(this.columnAmountFrom, "columnAmountFrom");
            this.columnAmountFrom.ColumnEdit = this.repositoryItemAmountFrom;
            this.columnAmountFrom.DisplayFormat.FormatString = "n0";
            this.columnAmountFrom.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnAmountFrom.FieldName = "AmountFrom";
            this.columnAmountFrom.Name = "columnAmountFrom";
            this.columnAmountFrom.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.columnAmountFrom.OptionsColumn.AllowMove = false;
            this.columnAmountFrom.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.columnAmountFrom.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemAmountFrom
            // 
            resources.ApplyResources(this.repositoryItemAmountFrom, "repositoryItemAmountFrom");
            this.repositoryItemAmountFrom.DisplayFormat.FormatString = "n0";
            this.repositoryItemAmountFrom.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemAmountFrom.EditFormat.FormatString = "n0";
            this.repositoryItemAmountFrom.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemAmountFrom.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemAmountFrom.Mask.AutoComplete")));
            this.repositoryItemAmountFrom.Mask.EditMask = resources.GetString("repositoryItemAmountFrom.Mask.EditMask");
            this.repositoryItemAmountFrom.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemAmountFrom.Mask.MaskType")));
            this.repositoryItemAmountFrom.Name = "repositoryItemAmountFrom";
            // 
            // columnAmountTo
            // 
            this.columnAmountTo.BoundedDataId = null;
            resources.ApplyResources(this.columnAmountTo, "columnAmountTo");
            this.columnAmountTo.DisplayFormat.FormatString = "n0";
            this.columnAmountTo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnAmountTo.FieldName = "AmountTo";
            this.columnAmountTo.Name = "columnAmountTo";
            this.columnAmountTo.OptionsColumn.AllowEdit = false;
            this.columnAmountTo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.columnAmountTo.OptionsColumn.AllowMove = false;
            this.columnAmountTo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.columnAmountTo.OptionsFilter.AllowFilter = false;
            // 
            // columnFactor
            // 
            this.columnFactor.BoundedDataId = null;
            resources.ApplyResources(this.columnFactor, "columnFactor");
            this.columnFactor.ColumnEdit = this.repositoryItemFactor;
            this.columnFactor.DisplayFormat.FormatString = "n3";
            this.columnFactor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnFactor.FieldName = "Factor";
            this.columnFactor.Name = "columnFactor";
            this.columnFactor.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.columnFactor.OptionsColumn.AllowMove = false;
            this.columnFactor.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.columnFactor.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemFactor
            // 
            resources.ApplyResources(this.repositoryItemFactor, "repositoryItemFactor");
            this.repositoryItemFactor.DisplayFormat.FormatString = "n3";
            this.repositoryItemFactor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemFactor.EditFormat.FormatString = "n3";
            this.repositoryItemFactor.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemFactor.Mask.EditMask = resources.GetString("repositoryItemFactor.Mask.EditMask");
            this.repositoryItemFactor.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemFactor.Mask.MaskType")));
            this.repositoryItemFactor.Name = "repositoryItemFactor";
            // 
            // tableLayoutProductScale
            // 
            resources.ApplyResources(this.tableLayoutProductScale, "tableLayoutProductScale");
            this.tableLayoutProductScale.Controls.Add(this.completionScale, 1, 0);
            this.tableLayoutProductScale.Controls.Add(this.labelScale, 0, 0);
            this.tableLayoutProductScale.Name = "tableLayoutProductScale";
            // 
            // completionScale
            // 
            this.completionScale.EnterMoveNextControl = true;
            resources.ApplyResources(this.completionScale, "completionScale");
            this.completionScale.Name = "completionScale";
            this.completionScale.Properties.AddIfNotExists = false;
            this.completionScale.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.completionScale.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionScale.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionScale.Properties.Buttons1"))), resources.GetString("completionScale.Properties.Buttons2"), ((int)(resources.GetObject("completionScale.Properties.Buttons3"))), ((bool)(resources.GetObject("completionScale.Properties.Buttons4"))), ((bool)(resources.GetObject("completionScale.Properties.Buttons5"))), ((bool)(resources.GetObject("completionScale.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionScale.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionScale.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("completionScale.Properties.Buttons9"), resources.GetObject("completionScale.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionScale.Properties.Buttons11"))), ((bool)(resources.GetObject("completionScale.Properties.Buttons12")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionScale.Properties.Buttons13"))), resources.GetString("completionScale.Properties.Buttons14"), ((int)(resources.GetObject("completionScale.Properties.Buttons15"))), ((bool)(resources.GetObject("completionScale.Properties.Buttons16"))), ((bool)(resources.GetObject("completionScale.Properties.Buttons17"))), ((bool)(resources.GetObject("completionScale.Properties.Buttons18"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionScale.Properties.Buttons19"))), ((System.Drawing.Image)(resources.GetObject("completionScale.Properties.Buttons20"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, resources.GetString("completionScale.Properties.Buttons21"), resources.GetObject("completionScale.Properties.Buttons22"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionScale.Properties.Buttons23"))), ((bool)(resources.GetObject("completionScale.Properties.Buttons24"))))});
            this.completionScale.Properties.CurrentObject = null;
            this.completionScale.Properties.DataModel = null;
            this.completionScale.Properties.DropDownRows = 13;
            this.completionScale.Properties.ExactNameDeletedITemsShow = true;
            this.completionScale.Properties.FirstColumnWidth = 20;
            this.completionScale.Properties.HotTrackItems = false;
            this.completionScale.Properties.ImmediatePopup = true;
            this.completionScale.Properties.NullText = resources.GetString("completionScale.Properties.NullText");
            this.completionScale.Properties.ShowAddButton = true;
            this.completionScale.Properties.ShowClearButton = true;
            this.completionScale.Properties.ShowEditButton = false;
            this.completionScale.Properties.ShowFooter = false;
            this.completionScale.Properties.ShowHeader = false;
            this.completionScale.Properties.ShowPopupShadow = false;
            this.completionScale.Properties.SortData = true;
            this.completionScale.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionScale.Properties.ValidateOnEnterKey = true;
            this.completionScale.EditValueChanged += new System.EventHandler(this.completionScale_EditValueChanged);
            // 
            // labelScale
            // 
            resources.ApplyResources(this.labelScale, "labelScale");
            this.labelScale.Name = "labelScale";
            // 
            // buttonAddRow
            // 
            resources.ApplyResources(this.buttonAddRow, "buttonAddRow");
            this.buttonAddRow.Name = "buttonAddRow";
            this.buttonAddRow.Click += new System.EventHandler(this.buttonAddRow_Click);
            // 
            // buttonDeleteRow
            // 
            resources.ApplyResources(this.buttonDeleteRow, "buttonDeleteRow");
            this.buttonDeleteRow.Name = "buttonDeleteRow";
            this.buttonDeleteRow.Click += new System.EventHandler(this.buttonDeleteRow_Click);
            // 
            // tableLayoutButtons
            // 
            resources.ApplyResources(this.tableLayoutButtons, "tableLayoutButtons");
            this.tableLayoutButtons.Controls.Add(this.buttonAddRow, 0, 0);
            this.tableLayoutButtons.Controls.Add(this.buttonDeleteRow, 1, 0);
            this.tableLayoutButtons.Name = "tableLayoutButtons";
            // 
            // ScaleEditorControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridFactors);
            this.Controls.Add(this.tableLayoutButtons);
            this.Controls.Add(this.tableLayoutProductScale);
            this.Name = "ScaleEditorControl";
            ((System.ComponentModel.ISupportInitialize)(this.gridFactors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFactors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemAmountFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemFactor)).EndInit();
            this.tableLayoutProductScale.ResumeLayout(false);
            this.tableLayoutProductScale.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.completionScale.Properties)).EndInit();
            this.tableLayoutButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid gridFactors;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView gridViewFactors;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnSize;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnEnabled;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemEnabled;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnAmountFrom;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemAmountFrom;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnAmountTo;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnFactor;
        private System.Windows.Forms.TableLayoutPanel tableLayoutProductScale;
        private Brarovo.UI.Common.BrarovoCompletion completionScale;
        private DevExpress.XtraEditors.LabelControl labelScale;
        private DevExpress.XtraEditors.SimpleButton buttonAddRow;
        private DevExpress.XtraEditors.SimpleButton buttonDeleteRow;
        private System.Windows.Forms.TableLayoutPanel tableLayoutButtons;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemFactor;
    }
}
