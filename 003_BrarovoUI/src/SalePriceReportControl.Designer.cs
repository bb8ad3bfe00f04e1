namespace Brarovo.UI {
    partial class SalePriceReportControl {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalePriceReportControl));
            Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap subscribedControlWrap3 = new Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap();
            Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap subscribedControlWrap4 = new Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap();
            Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap subscribedControlWrap5 = new Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap();
            this.periodControl = new Brarovo.UI.Common.PeriodControl();
            this.comboBoxDateDetalization = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panelFilters = new DevExpress.XtraEditors.PanelControl();
            this.dropDownDepartment = new Brarovo.UI.Common.BrarovoCorporativeObjectsChooser();
            this.gridSearch = new Brarovo.UI.Common.BrarovoGridSearchControl();
            this.buttonPrint = new DevExpress.XtraEditors.SimpleButton();
            this.buttonRefresh = new Brarovo.Framework.UI.Common.ActiveButton();
            this.labelDepartment = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.brarovoGrid = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnProduct = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSalePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelGrid = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxDateDetalization.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelFilters)).BeginInit();
            this.panelFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelGrid)).BeginInit();
            this.panelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownDepartment.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // periodControl
            // 
            this.periodControl.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.periodControl.Appearance.Options.UseBackColor = true;
            this.periodControl.CurrentPeriodOnly = false;
            this.periodControl.DateFrom = new System.DateTime(((long)(0)));
            this.periodControl.DateTo = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            resources.ApplyResources(this.periodControl, "periodControl");
            this.periodControl.Name = "periodControl";
            this.periodControl.ShowCurrentPeriod = false;
            this.periodControl.ShowTime = false;
            this.periodControl.VerticalLayout = false;
            // 
            // comboBoxDateDetalization
            // 
            resources.ApplyResources(this.comboBoxDateDetalization, "comboBoxDateDetalization");
            this.comboBoxDateDetalization.Name = "comboBoxDateDetalization";
            this.comboBoxDateDetalization.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxDateDetalization.Properties.Buttons"))))});
            this.comboBoxDateDetalization.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // panelFilters
            // 
            resources.ApplyResources(this.panelFilters, "panelFilters");
            this.panelFilters.Controls.Add(this.dropDownDepartment);
            this.panelFilters.Controls.Add(this.gridSearch);
            this.panelFilters.Controls.Add(this.buttonPrint);
            this.panelFilters.Controls.Add(this.buttonRefresh);
            this.panelFilters.Controls.Add(this.labelDepartment);
            this.panelFilters.Controls.Add(this.labelControl1);
            this.panelFilters.Controls.Add(this.comboBoxDateDetalization);
            this.panelFilters.Controls.Add(this.periodControl);
            this.panelFilters.Name = "panelFilters";
            // 
            // gridSearch
            // 
            this.gridSearch.AllowCustomSearch = false;
            resources.ApplyResources(this.gridSearch, "gridSearch");
            this.gridSearch.Name = "gridSearch";
            this.gridSearch.SourceGrid = this.brarovoGrid;
            // 
            // brarovoGrid
            // 
            this.brarovoGrid.ColumnsRemovingAvailable = true;
            resources.ApplyResources(this.brarovoGrid, "brarovoGrid");
            // 
            // brarovoGrid.EmbeddedNavigator
            // 
            this.brarovoGrid.EmbeddedNavigator.Name = "";
            this.brarovoGrid.MainView = this.gvMain;
            this.brarovoGrid.MenuItemsFactory = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            this.brarovoGrid.Name = "brarovoGrid";
            this.brarovoGrid.RestoreLayout = true;
            this.brarovoGrid.ShowAddMenuItem = false;
            this.brarovoGrid.ShowClipboardMenu = false;
            this.brarovoGrid.ShowContextMenu = false;
            this.brarovoGrid.ShowDeleteMenuItem = false;
            this.brarovoGrid.ShowEditMenuItem = false;
            this.brarovoGrid.UseMultyColumnSortHelper = false;
            this.brarovoGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMain});
            // 
            // gvMain
            // 
            this.gvMain.Appearance.FocusedCell.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gvMain.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gvMain.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvMain.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gvMain.Appearance.FocusedRow.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gvMain.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gvMain.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvMain.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvMain.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gvMain.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.gvMain.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gvMain.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gvMain.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.gvMain.Appearance.HorzLine.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.gvMain.Appearance.HorzLine.Options.UseBackColor = true;
            this.gvMain.Appearance.HorzLine.Options.UseForeColor = true;
            this.gvMain.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.gvMain.Appearance.OddRow.Options.UseBackColor = true;
            this.gvMain.Appearance.SelectedRow.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gvMain.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gvMain.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gvMain.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnDate,
            this.gridColumnProduct,
            this.gridColumnSalePrice});
            this.gvMain.GridControl = this.brarovoGrid;
            this.gvMain.GroupCount = 1;
            this.gvMain.Name = "gvMain";
            this.gvMain.OptionsBehavior.Editable = false;
            this.gvMain.OptionsMenu.EnableColumnMenu = false;
            this.gvMain.OptionsMenu.EnableFooterMenu = false;
            this.gvMain.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvMain.OptionsView.ColumnAutoWidth = false;
            this.gvMain.OptionsView.EnableAppearanceOddRow = true;
            this.gvMain.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvMain.OptionsView.ShowGroupPanel = false;
            this.gvMain.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnDate, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumnDate
            // 
            resources.ApplyResources(this.gridColumnDate, "gridColumnDate");
            this.gridColumnDate.DisplayFormat.FormatString = "d";
            this.gridColumnDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnDate.FieldName = "Date";
            this.gridColumnDate.Name = "gridColumnDate";
            // 
            // gridColumnProduct
            // 
            resources.ApplyResources(this.gridColumnProduct, "gridColumnProduct");
            this.gridColumnProduct.FieldName = "ProductName";
            this.gridColumnProduct.Name = "gridColumnProduct";
            // 
            // gridColumnSalePrice
            // 
            resources.ApplyResources(this.gridColumnSalePrice, "gridColumnSalePrice");
            this.gridColumnSalePrice.DisplayFormat.FormatString = "n2";
            this.gridColumnSalePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnSalePrice.FieldName = "SalePrice";
            this.gridColumnSalePrice.Name = "gridColumnSalePrice";
            // 
            // buttonPrint
            // 
            resources.ApplyResources(this.buttonPrint, "buttonPrint");
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
            // 
            // buttonRefresh
            // 
            resources.ApplyResources(this.buttonRefresh, "buttonRefresh");
            this.buttonRefresh.Name = "buttonRefresh";
            subscribedControlWrap3.SubscribedControl = this.periodControl;
            subscribedControlWrap4.SubscribedControl = this.comboBoxDateDetalization;
            this.buttonRefresh.SubscribedControls = new Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap[] {
        subscribedControlWrap3,
        subscribedControlWrap4,
        subscribedControlWrap5};
            this.buttonRefresh.Type = Brarovo.Framework.UI.Common.ActiveButtonType.RefreshButton;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // labelDepartment
            // 
            resources.ApplyResources(this.labelDepartment, "labelDepartment");
            this.labelDepartment.Name = "labelDepartment";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // panelGrid
            // 
            resources.ApplyResources(this.panelGrid, "panelGrid");
            this.panelGrid.Controls.Add(this.brarovoGrid);
            this.panelGrid.Name = "panelGrid";
            // 
            // dropDownDepartment
            // 
            resources.ApplyResources(this.dropDownDepartment, "dropDownDepartment");
            this.dropDownDepartment.Name = "dropDownDepartment";
            this.dropDownDepartment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("brarovoCorporativeObjectsChooser1.Properties.Buttons"))))});
            // 
            // SalePriceReportControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelGrid);
            this.Controls.Add(this.panelFilters);
            this.Name = "SalePriceReportControl";
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxDateDetalization.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelFilters)).EndInit();
            this.panelFilters.ResumeLayout(false);
            this.panelFilters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelGrid)).EndInit();
            this.panelGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dropDownDepartment.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelFilters;
        private DevExpress.XtraEditors.PanelControl panelGrid;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid brarovoGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMain;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnProduct;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSalePrice;
        private Brarovo.UI.Common.PeriodControl periodControl;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxDateDetalization;
        private DevExpress.XtraEditors.LabelControl labelDepartment;
        private Brarovo.Framework.UI.Common.ActiveButton buttonRefresh;
        private DevExpress.XtraEditors.SimpleButton buttonPrint;
        private Brarovo.UI.Common.BrarovoGridSearchControl gridSearch;
        private Brarovo.UI.Common.BrarovoCorporativeObjectsChooser dropDownDepartment;
    }
}
