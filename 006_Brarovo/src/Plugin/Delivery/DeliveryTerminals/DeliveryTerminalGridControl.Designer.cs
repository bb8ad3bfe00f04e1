using Brarovo.Configuration.Properties;
using Brarovo.UI.Common.Controls.BrarovoGrid;

namespace Brarovo.Plugin.Delivery.DeliveryTerminals
{
    partial class DeliveryTerminalGridControl
    {
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Освобождение всех используемых ресурсов.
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            var components = new System.ComponentModel.ComponentResourceManager(typeof (DeliveryTerminalGridControl));
            var factory = new DefaultMenuItemsFactory();
            this.brarovoGridDeliveryTerminals = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridViewDeliveryTerminals = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTerminalName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsRegistered = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsDeleted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConception = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastExchangeDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClientPriceCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.buttonRegister = new DevExpress.XtraEditors.SimpleButton();
            this.checkShowUnregistered = new DevExpress.XtraEditors.CheckEdit();
            this.colTimeZone = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoGridDeliveryTerminals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDeliveryTerminals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkShowUnregistered.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // brarovoGridDeliveryTerminals
            // 
            this.brarovoGridDeliveryTerminals.ColumnsRemovingAvailable = true;
            components.ApplyResources(this.brarovoGridDeliveryTerminals, "brarovoGridDeliveryTerminals");
            this.brarovoGridDeliveryTerminals.MainView = this.gridViewDeliveryTerminals;
            this.brarovoGridDeliveryTerminals.MenuItemsFactory = factory;
            this.brarovoGridDeliveryTerminals.Name = "brarovoGridDeliveryTerminals";
            this.brarovoGridDeliveryTerminals.RestoreLayout = true;
            this.brarovoGridDeliveryTerminals.ShowAddMenuItem = false;
            this.brarovoGridDeliveryTerminals.ShowClipboardMenu = false;
            this.brarovoGridDeliveryTerminals.ShowContextMenu = true;
            this.brarovoGridDeliveryTerminals.ShowDeleteMenuItem = true;
            this.brarovoGridDeliveryTerminals.ShowEditMenuItem = false;
            this.brarovoGridDeliveryTerminals.UseFieldChooser = true;
            this.brarovoGridDeliveryTerminals.UseMultyColumnSortHelper = false;
            this.brarovoGridDeliveryTerminals.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDeliveryTerminals,
            this.gridView2});
            // 
            // gridViewDeliveryTerminals
            // 
            this.gridViewDeliveryTerminals.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(components.GetObject("gridViewDeliveryTerminals.Appearance.FocusedCell.BackColor")));
            this.gridViewDeliveryTerminals.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(components.GetObject("gridViewDeliveryTerminals.Appearance.FocusedCell.ForeColor")));
            this.gridViewDeliveryTerminals.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewDeliveryTerminals.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewDeliveryTerminals.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(components.GetObject("gridViewDeliveryTerminals.Appearance.FocusedRow.BackColor")));
            this.gridViewDeliveryTerminals.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(components.GetObject("gridViewDeliveryTerminals.Appearance.FocusedRow.ForeColor")));
            this.gridViewDeliveryTerminals.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewDeliveryTerminals.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewDeliveryTerminals.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(components.GetObject("gridViewDeliveryTerminals.Appearance.HideSelectionRow.BackColor")));
            this.gridViewDeliveryTerminals.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(components.GetObject("gridViewDeliveryTerminals.Appearance.HideSelectionRow.ForeColor")));
            this.gridViewDeliveryTerminals.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewDeliveryTerminals.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewDeliveryTerminals.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(components.GetObject("gridViewDeliveryTerminals.Appearance.HorzLine.BackColor")));
            this.gridViewDeliveryTerminals.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(components.GetObject("gridViewDeliveryTerminals.Appearance.HorzLine.ForeColor")));
            this.gridViewDeliveryTerminals.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewDeliveryTerminals.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridViewDeliveryTerminals.Appearance.OddRow.BackColor = ((System.Drawing.Color)(components.GetObject("gridViewDeliveryTerminals.Appearance.OddRow.BackColor")));
            this.gridViewDeliveryTerminals.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewDeliveryTerminals.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(components.GetObject("gridViewDeliveryTerminals.Appearance.SelectedRow.BackColor")));
            this.gridViewDeliveryTerminals.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(components.GetObject("gridViewDeliveryTerminals.Appearance.SelectedRow.ForeColor")));
            this.gridViewDeliveryTerminals.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewDeliveryTerminals.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewDeliveryTerminals.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTerminalName,
            this.colIsRegistered,
            this.colIsDeleted,
            this.colConception,
            this.colLastExchangeDate,
            this.colClientPriceCategory,
            this.colTimeZone});
            this.gridViewDeliveryTerminals.GridControl = this.brarovoGridDeliveryTerminals;
            this.gridViewDeliveryTerminals.Name = "gridViewDeliveryTerminals";
            this.gridViewDeliveryTerminals.OptionsBehavior.Editable = false;
            this.gridViewDeliveryTerminals.OptionsBehavior.KeepFocusedRowOnUpdate = false;
            this.gridViewDeliveryTerminals.OptionsMenu.EnableColumnMenu = false;
            this.gridViewDeliveryTerminals.OptionsMenu.EnableFooterMenu = false;
            this.gridViewDeliveryTerminals.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewDeliveryTerminals.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewDeliveryTerminals.OptionsView.ShowAutoFilterRow = true;
            this.gridViewDeliveryTerminals.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            // 
            // colTerminalName
            // 
            components.ApplyResources(this.colTerminalName, "colTerminalName");
            this.colTerminalName.FieldName = "Name";
            this.colTerminalName.Name = "colTerminalName";
            this.colTerminalName.OptionsColumn.AllowEdit = false;
            this.colTerminalName.OptionsColumn.ReadOnly = true;
            // 
            // colIsRegistered
            // 
            components.ApplyResources(this.colIsRegistered, "colIsRegistered");
            this.colIsRegistered.FieldName = "IsRegistered";
            this.colIsRegistered.Name = "colIsRegistered";
            this.colIsRegistered.OptionsColumn.AllowEdit = false;
            this.colIsRegistered.OptionsColumn.ReadOnly = true;
            // 
            // colIsDeleted
            // 
            components.ApplyResources(this.colIsDeleted, "colIsDeleted");
            this.colIsDeleted.FieldName = "IsDeleted";
            this.colIsDeleted.Name = "colIsDeleted";
            this.colIsDeleted.OptionsColumn.AllowEdit = false;
            this.colIsDeleted.OptionsColumn.ReadOnly = true;
            // 
            // colConception
            // 
            components.ApplyResources(this.colConception, "colConception");
            this.colConception.FieldName = "Conception";
            this.colConception.Name = "colConception";
            this.colConception.OptionsColumn.AllowEdit = false;
            this.colConception.OptionsColumn.ReadOnly = true;
            // 
            // colLastExchangeDate
            // 
            components.ApplyResources(this.colLastExchangeDate, "colLastExchangeDate");
            this.colLastExchangeDate.DisplayFormat.FormatString = "G";
            this.colLastExchangeDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colLastExchangeDate.FieldName = "LastExchangeDate";
            this.colLastExchangeDate.Name = "colLastExchangeDate";
            this.colLastExchangeDate.OptionsColumn.AllowEdit = false;
            this.colLastExchangeDate.OptionsColumn.ReadOnly = true;
            // 
            // colClientPriceCategory
            // 
            components.ApplyResources(this.colClientPriceCategory, "colClientPriceCategory");
            this.colClientPriceCategory.FieldName = "ClientPriceCategory";
            this.colClientPriceCategory.Name = "colClientPriceCategory";
            this.colClientPriceCategory.OptionsColumn.AllowEdit = false;
            this.colClientPriceCategory.OptionsColumn.ReadOnly = true;
            // 
            // gridView2
            // 
            this.gridView2.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(components.GetObject("gridView2.Appearance.FocusedCell.BackColor")));
            this.gridView2.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(components.GetObject("gridView2.Appearance.FocusedCell.ForeColor")));
            this.gridView2.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView2.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridView2.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(components.GetObject("gridView2.Appearance.FocusedRow.BackColor")));
            this.gridView2.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(components.GetObject("gridView2.Appearance.FocusedRow.ForeColor")));
            this.gridView2.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView2.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView2.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(components.GetObject("gridView2.Appearance.HideSelectionRow.BackColor")));
            this.gridView2.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(components.GetObject("gridView2.Appearance.HideSelectionRow.ForeColor")));
            this.gridView2.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridView2.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridView2.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(components.GetObject("gridView2.Appearance.HorzLine.BackColor")));
            this.gridView2.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(components.GetObject("gridView2.Appearance.HorzLine.ForeColor")));
            this.gridView2.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridView2.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridView2.Appearance.OddRow.BackColor = ((System.Drawing.Color)(components.GetObject("gridView2.Appearance.OddRow.BackColor")));
            this.gridView2.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView2.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(components.GetObject("gridView2.Appearance.SelectedRow.BackColor")));
            this.gridView2.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(components.GetObject("gridView2.Appearance.SelectedRow.ForeColor")));
            this.gridView2.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView2.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView2.GridControl = this.brarovoGridDeliveryTerminals;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsMenu.EnableColumnMenu = false;
            this.gridView2.OptionsMenu.EnableFooterMenu = false;
            this.gridView2.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView2.OptionsView.EnableAppearanceOddRow = true;
            // 
            // buttonRegister
            // 
            components.ApplyResources(this.buttonRegister, "buttonRegister");
            this.buttonRegister.Name = "buttonRegister";
            this.buttonRegister.Click += new System.EventHandler(this.buttonRegister_Click);
            // 
            // checkShowUnregistered
            // 
            components.ApplyResources(this.checkShowUnregistered, "checkShowUnregistered");
            this.checkShowUnregistered.Name = "checkShowUnregistered";
            this.checkShowUnregistered.Properties.Caption = components.GetString("checkShowUnregistered.Properties.Caption");
            // 
            // colTimeZone
            // 
            components.ApplyResources(this.colTimeZone, "colTimeZone");
            this.colTimeZone.FieldName = "TimeZone";
            this.colTimeZone.Name = "colTimeZone";
            this.colTimeZone.OptionsColumn.AllowEdit = false;
            this.colTimeZone.OptionsColumn.ReadOnly = true;
            // 
            // DeliveryTerminalGridControl
            // 
            components.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.brarovoGridDeliveryTerminals);
            this.Name = "DeliveryTerminalGridControl";
            ((System.ComponentModel.ISupportInitialize)(this.brarovoGridDeliveryTerminals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDeliveryTerminals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkShowUnregistered.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDeliveryTerminals;
        private DevExpress.XtraGrid.Columns.GridColumn colTerminalName;
        private DevExpress.XtraGrid.Columns.GridColumn colIsDeleted;
        private DevExpress.XtraGrid.Columns.GridColumn colIsRegistered;
        private DevExpress.XtraEditors.SimpleButton buttonRegister;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid brarovoGridDeliveryTerminals;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.CheckEdit checkShowUnregistered;
        private DevExpress.XtraGrid.Columns.GridColumn colConception;
        private DevExpress.XtraGrid.Columns.GridColumn colLastExchangeDate;
        private DevExpress.XtraGrid.Columns.GridColumn colClientPriceCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colTimeZone;

    }
}
