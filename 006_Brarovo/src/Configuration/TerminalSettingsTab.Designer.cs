namespace Brarovo.Configuration
{
    using System.Drawing;
    using System.ComponentModel;

    using Brarovo.Common.Licensing;
    using Brarovo.Data;
    using Brarovo.Framework.Data;
    using Brarovo.UI.Common.Controls.BrarovoGrid;

    partial class TerminalSettingsTab
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.GroupControl groupControlTerminalsBindings;
        private BrarovoGrid gridControlTerminalsBindings;
        private BrarovoGridView gridViewTerminalsBindings;
        private BrarovoGridColumn colgridTerminalsBindingsTerminal;
        private BrarovoGridColumn colgridTerminalsBindingsMain;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cboxTerminalsBindingsPrinters;
        private BrarovoGridColumn colgridTerminalsBindingsReserve;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TerminalSettingsTab));
            DefaultMenuItemsFactory defaultMenuItemsFactoryColNomenclature = new DefaultMenuItemsFactory();
            this.groupControlTerminalsBindings = new DevExpress.XtraEditors.GroupControl();
            this.gridControlTerminalsBindings = new BrarovoGrid();
            this.gridViewTerminalsBindings = new BrarovoGridView();
            this.colgridTerminalsBindingsTerminal = new BrarovoGridColumn();
            this.colgridTerminalsBindingsMain = new BrarovoGridColumn();
            this.cboxTerminalsBindingsPrinters = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colgridTerminalsBindingsReserve = new BrarovoGridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlTerminalsBindings)).BeginInit();
            this.groupControlTerminalsBindings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTerminalsBindings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTerminalsBindings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboxTerminalsBindingsPrinters)).BeginInit();
            this.SuspendLayout();
            this.groupControlTerminalsBindings.Controls.Add(this.gridControlTerminalsBindings);
            resources.ApplyResources(this.groupControlTerminalsBindings, "groupControlTerminalsBindings");
            this.groupControlTerminalsBindings.Name = "groupControlTerminalsBindings";
            this.gridControlTerminalsBindings.ColumnsRemovingAvailable = true;
            this.gridControlTerminalsBindings.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.gridControlTerminalsBindings, "gridControlTerminalsBindings");
            this.gridControlTerminalsBindings.MainView = this.gridViewTerminalsBindings;
            this.gridControlTerminalsBindings.MenuItemsFactory = defaultMenuItemsFactoryColNomenclature;
            this.gridControlTerminalsBindings.Name = "gridControlTerminalsBindings";
            this.gridControlTerminalsBindings.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cboxTerminalsBindingsPrinters});
            this.gridControlTerminalsBindings.RestoreLayout = true;
            this.gridControlTerminalsBindings.ShowAddMenuItem = false;
            this.gridControlTerminalsBindings.ShowClipboardMenu = false;
            this.gridControlTerminalsBindings.ShowContextMenu = false;
            this.gridControlTerminalsBindings.ShowDeleteMenuItem = false;
            this.gridControlTerminalsBindings.ShowEditMenuItem = false;
            this.gridControlTerminalsBindings.UseMultyColumnSortHelper = false;
            this.gridControlTerminalsBindings.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTerminalsBindings});
            this.gridViewTerminalsBindings.AllowCopy = true;
            this.gridViewTerminalsBindings.AllowCut = false;
            this.gridViewTerminalsBindings.AllowPaste = false;
            this.gridViewTerminalsBindings.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewTerminalsBindings.Appearance.FocusedCell.BackColor")));
            this.gridViewTerminalsBindings.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewTerminalsBindings.Appearance.FocusedCell.ForeColor")));
            this.gridViewTerminalsBindings.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewTerminalsBindings.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewTerminalsBindings.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewTerminalsBindings.Appearance.FocusedRow.BackColor")));
            this.gridViewTerminalsBindings.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewTerminalsBindings.Appearance.FocusedRow.ForeColor")));
            this.gridViewTerminalsBindings.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewTerminalsBindings.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewTerminalsBindings.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewTerminalsBindings.Appearance.HideSelectionRow.BackColor")));
            this.gridViewTerminalsBindings.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewTerminalsBindings.Appearance.HideSelectionRow.ForeColor")));
            this.gridViewTerminalsBindings.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewTerminalsBindings.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewTerminalsBindings.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewTerminalsBindings.Appearance.HorzLine.BackColor")));
            this.gridViewTerminalsBindings.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewTerminalsBindings.Appearance.HorzLine.ForeColor")));
            this.gridViewTerminalsBindings.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewTerminalsBindings.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridViewTerminalsBindings.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewTerminalsBindings.Appearance.OddRow.BackColor")));
            this.gridViewTerminalsBindings.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewTerminalsBindings.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewTerminalsBindings.Appearance.SelectedRow.BackColor")));
            this.gridViewTerminalsBindings.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewTerminalsBindings.Appearance.SelectedRow.ForeColor")));
            this.gridViewTerminalsBindings.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewTerminalsBindings.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewTerminalsBindings.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colgridTerminalsBindingsTerminal,
            this.colgridTerminalsBindingsMain,
            this.colgridTerminalsBindingsReserve});
            this.gridViewTerminalsBindings.GridControl = this.gridControlTerminalsBindings;
            this.gridViewTerminalsBindings.Name = "gridViewTerminalsBindings";
            this.gridViewTerminalsBindings.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewTerminalsBindings.OptionsCustomization.AllowFilter = false;
            this.gridViewTerminalsBindings.OptionsCustomization.AllowGroup = false;
            this.gridViewTerminalsBindings.OptionsMenu.EnableColumnMenu = false;
            this.gridViewTerminalsBindings.OptionsMenu.EnableFooterMenu = false;
            this.gridViewTerminalsBindings.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewTerminalsBindings.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewTerminalsBindings.OptionsView.ShowGroupPanel = false;
            this.colgridTerminalsBindingsTerminal.AllowPaste = false;
            this.colgridTerminalsBindingsTerminal.BoundedDataId = null;
            resources.ApplyResources(this.colgridTerminalsBindingsTerminal, "colgridTerminalsBindingsTerminal");
            this.colgridTerminalsBindingsTerminal.FieldName = "Terminal.Name";
            this.colgridTerminalsBindingsTerminal.Name = "colgridTerminalsBindingsTerminal";
            this.colgridTerminalsBindingsTerminal.OptionsColumn.AllowEdit = false;
            this.colgridTerminalsBindingsTerminal.OptionsColumn.ReadOnly = true;
            this.colgridTerminalsBindingsTerminal.OptionsFilter.AllowAutoFilter = false;
            this.colgridTerminalsBindingsTerminal.OptionsFilter.AllowFilter = false;
            this.colgridTerminalsBindingsMain.BoundedDataId = null;
            resources.ApplyResources(this.colgridTerminalsBindingsMain, "colgridTerminalsBindingsMain");
            this.colgridTerminalsBindingsMain.ColumnEdit = this.cboxTerminalsBindingsPrinters;
            this.colgridTerminalsBindingsMain.FieldName = "Main";
            this.colgridTerminalsBindingsMain.Name = "colgridTerminalsBindingsMain";
            this.cboxTerminalsBindingsPrinters.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.cboxTerminalsBindingsPrinters, "cboxTerminalsBindingsPrinters");
            this.cboxTerminalsBindingsPrinters.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cboxTerminalsBindingsPrinters.Buttons")))) });
            this.cboxTerminalsBindingsPrinters.Name = "cboxTerminalsBindingsPrinters";
            this.cboxTerminalsBindingsPrinters.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboxTerminalsBindingsPrinters.EditValueChanged += ControlValueChanged;
            this.colgridTerminalsBindingsReserve.BoundedDataId = null;
            resources.ApplyResources(this.colgridTerminalsBindingsReserve, "colgridTerminalsBindingsReserve");
            this.colgridTerminalsBindingsReserve.ColumnEdit = this.cboxTerminalsBindingsPrinters;
            this.colgridTerminalsBindingsReserve.FieldName = "Reserve";
            this.colgridTerminalsBindingsReserve.Name = "colgridTerminalsBindingsReserve";
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControlTerminalsBindings);
            this.Name = "TerminalSettingsTab";
            ((System.ComponentModel.ISupportInitialize)(this.groupControlTerminalsBindings)).EndInit();
            this.groupControlTerminalsBindings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTerminalsBindings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTerminalsBindings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboxTerminalsBindingsPrinters)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
