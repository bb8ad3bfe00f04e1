namespace Brarovo.UI.NomenclatureManagement
{
    partial class ProductScaleDialog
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductScaleDialog));
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            this.buttonOk = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.buttonMoveDown = new DevExpress.XtraEditors.SimpleButton();
            this.buttonMoveUp = new DevExpress.XtraEditors.SimpleButton();
            this.gridSizes = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridViewSizes = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
            this.columnName = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnShortName = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnIsDefault = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.repositoryItemIsDefault = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.checkEditShowDeleted = new DevExpress.XtraEditors.CheckEdit();
            this.tableLayoutSizes = new System.Windows.Forms.TableLayoutPanel();
            this.buttonDelete = new DevExpress.XtraEditors.SimpleButton();
            this.textEditScaleName = new DevExpress.XtraEditors.TextEdit();
            this.labelScaleName = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutScale = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutButtons = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.gridSizes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSizes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemIsDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowDeleted.Properties)).BeginInit();
            this.tableLayoutSizes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditScaleName.Properties)).BeginInit();
            this.tableLayoutScale.SuspendLayout();
            this.tableLayoutButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonOk
            // 
            resources.ApplyResources(this.buttonOk, "buttonOk");
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.Name = "buttonCancel";
            // 
            // buttonMoveDown
            // 
            this.buttonMoveDown.Image = global::Brarovo.UI.NomenclatureManagement.Properties.Resources.Down;
            this.buttonMoveDown.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            resources.ApplyResources(this.buttonMoveDown, "buttonMoveDown");
            this.buttonMoveDown.Name = "buttonMoveDown";
            this.buttonMoveDown.Click += new System.EventHandler(this.MoveSelectionDown);
            // 
            // buttonMoveUp
            // 
            this.buttonMoveUp.Image = global::Brarovo.UI.NomenclatureManagement.Properties.Resources.Up;
            this.buttonMoveUp.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            resources.ApplyResources(this.buttonMoveUp, "buttonMoveUp");
            this.buttonMoveUp.Name = "buttonMoveUp";
            this.buttonMoveUp.Click += new System.EventHandler(this.MoveSelectionUp);
            // 
            // gridSizes
            // 
            resources.ApplyResources(this.gridSizes, "gridSizes");
            this.gridSizes.ColumnsRemovingAvailable = true;
            this.gridSizes.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridSizes.MainView = this.gridViewSizes;
            this.gridSizes.MenuItemsFactory = defaultMenuItemsFactory1;
            this.gridSizes.Name = "gridSizes";
            this.gridSizes.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemIsDefault});
            this.gridSizes.RestoreLayout = true;
            this.tableLayoutSizes.SetRowSpan(this.gridSizes, 5);
            this.gridSizes.ShowAddMenuItem = false;
            this.gridSizes.ShowClipboardMenu = false;
            this.gridSizes.ShowContextMenu = true;
            this.gridSizes.ShowDeleteMenuItem = false;
            this.gridSizes.ShowEditMenuItem = false;
            this.gridSizes.UseMultyColumnSortHelper = false;
            this.gridSizes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSizes});
            // 
            // gridViewSizes
            // 
            this.gridViewSizes.AllowCopy = false;
            this.gridViewSizes.AllowCut = false;
            this.gridViewSizes.AllowPaste = false;
            this.gridViewSizes.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewSizes.Appearance.FocusedCell.BackColor")));
            this.gridViewSizes.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewSizes.Appearance.FocusedCell.ForeColor")));
            this.gridViewSizes.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewSizes.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewSizes.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewSizes.Appearance.FocusedRow.BackColor")));
            this.gridViewSizes.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewSizes.Appearance.FocusedRow.ForeColor")));
            this.gridViewSizes.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewSizes.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewSizes.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewSizes.Appearance.HideSelectionRow.BackColor")));
            this.gridViewSizes.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewSizes.Appearance.HideSelectionRow.ForeColor")));
            this.gridViewSizes.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewSizes.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewSizes.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewSizes.Appearance.HorzLine.BackColor")));
            this.gridViewSizes.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewSizes.Appearance.HorzLine.ForeColor")));
            this.gridViewSizes.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewSizes.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridViewSizes.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewSizes.Appearance.OddRow.BackColor")));
            this.gridViewSizes.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewSizes.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewSizes.Appearance.SelectedRow.BackColor")));
            this.gridViewSizes.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewSizes.Appearance.SelectedRow.ForeColor")));
            this.gridViewSizes.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewSizes.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewSizes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columnName,
            this.columnShortName,
            this.columnIsDefault});
            this.gridViewSizes.GridControl = this.gridSizes;
            this.gridViewSizes.Name = "gridViewSizes";
            this.gridViewSizes.OptionsMenu.EnableColumnMenu = false;
            this.gridViewSizes.OptionsMenu.EnableFooterMenu = false;
            this.gridViewSizes.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewSizes.OptionsSelection.MultiSelect = true;
            this.gridViewSizes.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewSizes.OptionsView.ShowGroupPanel = false;
            this.gridViewSizes.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewSizes_RowCellStyle);
            this.gridViewSizes.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewSizes_PopupMenuShowing);
            this.gridViewSizes.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewSizes_SelectionChanged);
            this.gridViewSizes.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewSizes_CellValueChanged);
            // 
            // columnName
            // 
            this.columnName.BoundedDataId = null;
            resources.ApplyResources(this.columnName, "columnName");
            this.columnName.FieldName = "Name";
            this.columnName.Name = "columnName";
            this.columnName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.columnName.OptionsColumn.AllowMove = false;
            this.columnName.OptionsColumn.AllowShowHide = false;
            this.columnName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.columnName.OptionsFilter.AllowFilter = false;
            // 
            // columnShortName
            // 
            this.columnShortName.BoundedDataId = null;
            resources.ApplyResources(this.columnShortName, "columnShortName");
            this.columnShortName.FieldName = "ShortName";
            this.columnShortName.Name = "columnShortName";
            this.columnShortName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.columnShortName.OptionsColumn.AllowMove = false;
            this.columnShortName.OptionsColumn.AllowShowHide = false;
            this.columnShortName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.columnShortName.OptionsFilter.AllowFilter = false;
            // 
            // columnIsDefault
            // 
            this.columnIsDefault.BoundedDataId = null;
            resources.ApplyResources(this.columnIsDefault, "columnIsDefault");
            this.columnIsDefault.ColumnEdit = this.repositoryItemIsDefault;
            this.columnIsDefault.FieldName = "IsDefault";
            this.columnIsDefault.Name = "columnIsDefault";
            this.columnIsDefault.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.columnIsDefault.OptionsColumn.AllowMove = false;
            this.columnIsDefault.OptionsColumn.AllowShowHide = false;
            this.columnIsDefault.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.columnIsDefault.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemIsDefault
            // 
            resources.ApplyResources(this.repositoryItemIsDefault, "repositoryItemIsDefault");
            this.repositoryItemIsDefault.Name = "repositoryItemIsDefault";
            this.repositoryItemIsDefault.EditValueChanged += new System.EventHandler(this.repositoryItemIsDefault_EditValueChanged);
            // 
            // checkEditShowDeleted
            // 
            resources.ApplyResources(this.checkEditShowDeleted, "checkEditShowDeleted");
            this.checkEditShowDeleted.Name = "checkEditShowDeleted";
            this.checkEditShowDeleted.Properties.AutoWidth = true;
            this.checkEditShowDeleted.Properties.Caption = resources.GetString("checkEditShowDeleted.Properties.Caption");
            this.checkEditShowDeleted.EditValueChanged += new System.EventHandler(this.checkEditShowDeleted_EditValueChanged);
            // 
            // tableLayoutSizes
            // 
            resources.ApplyResources(this.tableLayoutSizes, "tableLayoutSizes");
            this.tableLayoutSizes.Controls.Add(this.buttonMoveUp, 2, 2);
            this.tableLayoutSizes.Controls.Add(this.buttonMoveDown, 2, 3);
            this.tableLayoutSizes.Controls.Add(this.buttonDelete, 2, 0);
            this.tableLayoutSizes.Controls.Add(this.gridSizes, 0, 0);
            this.tableLayoutSizes.Name = "tableLayoutSizes";
            // 
            // buttonDelete
            // 
            resources.ApplyResources(this.buttonDelete, "buttonDelete");
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Click += new System.EventHandler(this.DeleteOrRestoreSelection);
            // 
            // textEditScaleName
            // 
            resources.ApplyResources(this.textEditScaleName, "textEditScaleName");
            this.textEditScaleName.Name = "textEditScaleName";
            this.textEditScaleName.EditValueChanged += new System.EventHandler(this.textEditScaleName_EditValueChanged);
            // 
            // labelScaleName
            // 
            resources.ApplyResources(this.labelScaleName, "labelScaleName");
            this.labelScaleName.Name = "labelScaleName";
            // 
            // tableLayoutScale
            // 
            resources.ApplyResources(this.tableLayoutScale, "tableLayoutScale");
            this.tableLayoutScale.Controls.Add(this.labelScaleName, 0, 1);
            this.tableLayoutScale.Controls.Add(this.textEditScaleName, 1, 1);
            this.tableLayoutScale.Name = "tableLayoutScale";
            // 
            // tableLayoutButtons
            // 
            resources.ApplyResources(this.tableLayoutButtons, "tableLayoutButtons");
            this.tableLayoutButtons.Controls.Add(this.checkEditShowDeleted, 0, 1);
            this.tableLayoutButtons.Controls.Add(this.buttonCancel, 3, 1);
            this.tableLayoutButtons.Controls.Add(this.buttonOk, 2, 1);
            this.tableLayoutButtons.Name = "tableLayoutButtons";
            // 
            // ProductScaleDialog
            // 
            this.AcceptButton = this.buttonOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.tableLayoutSizes);
            this.Controls.Add(this.tableLayoutScale);
            this.Controls.Add(this.tableLayoutButtons);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProductScaleDialog";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.gridSizes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSizes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemIsDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowDeleted.Properties)).EndInit();
            this.tableLayoutSizes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditScaleName.Properties)).EndInit();
            this.tableLayoutScale.ResumeLayout(false);
            this.tableLayoutScale.PerformLayout();
            this.tableLayoutButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton buttonOk;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraEditors.SimpleButton buttonMoveDown;
        private DevExpress.XtraEditors.SimpleButton buttonMoveUp;
        private Common.Controls.BrarovoGrid.BrarovoGrid gridSizes;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemIsDefault;
        private Common.Controls.BrarovoGrid.BrarovoGridView gridViewSizes;
        private Common.Controls.BrarovoGrid.BrarovoGridColumn columnName;
        private Common.Controls.BrarovoGrid.BrarovoGridColumn columnShortName;
        private Common.Controls.BrarovoGrid.BrarovoGridColumn columnIsDefault;
        private System.Windows.Forms.TableLayoutPanel tableLayoutSizes;
        private DevExpress.XtraEditors.CheckEdit checkEditShowDeleted;
        private DevExpress.XtraEditors.TextEdit textEditScaleName;
        private DevExpress.XtraEditors.LabelControl labelScaleName;
        private System.Windows.Forms.TableLayoutPanel tableLayoutScale;
        private System.Windows.Forms.TableLayoutPanel tableLayoutButtons;
        private DevExpress.XtraEditors.SimpleButton buttonDelete;
    }
}
