namespace Brarovo.UI
{
    partial class IngredientWriteoffControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IngredientWriteoffControl));
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            this.gridCtrlIngredients = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridViewIngredients = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
            this.columnIngredientsNumber = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnIngredientsProduct = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnIngredientsAmount = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnIngredientsUnit = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnIngredientsCostForOne = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnIngredientsCostWhole = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnIngredientsStore = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnIngredientsRemainderBefore = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnIngredientsRemainderAfter = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.excelExportControl = new Brarovo.UI.Common.ExcelExportControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlIngredients)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewIngredients)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            this.SuspendLayout();
            // 
            // gridCtrlIngredients
            // 
            resources.ApplyResources(this.gridCtrlIngredients, "gridCtrlIngredients");
            this.gridCtrlIngredients.ColumnsRemovingAvailable = false;
            this.gridCtrlIngredients.MainView = this.gridViewIngredients;
            this.gridCtrlIngredients.MenuItemsFactory = defaultMenuItemsFactory1;
            this.gridCtrlIngredients.MenuManager = this.barManager;
            this.gridCtrlIngredients.Name = "gridCtrlIngredients";
            this.gridCtrlIngredients.RestoreLayout = true;
            this.gridCtrlIngredients.ShowAddMenuItem = false;
            this.gridCtrlIngredients.ShowClipboardMenu = true;
            this.gridCtrlIngredients.ShowContextMenu = true;
            this.gridCtrlIngredients.ShowDeleteMenuItem = false;
            this.gridCtrlIngredients.ShowEditMenuItem = false;
            this.gridCtrlIngredients.UseMultyColumnSortHelper = false;
            this.gridCtrlIngredients.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewIngredients});
            // 
            // gridViewIngredients
            // 
            this.gridViewIngredients.AllowCopy = true;
            this.gridViewIngredients.AllowCut = false;
            this.gridViewIngredients.AllowPaste = false;
            this.gridViewIngredients.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewIngredients.Appearance.FocusedCell.BackColor")));
            this.gridViewIngredients.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewIngredients.Appearance.FocusedCell.ForeColor")));
            this.gridViewIngredients.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewIngredients.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewIngredients.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewIngredients.Appearance.FocusedRow.BackColor")));
            this.gridViewIngredients.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewIngredients.Appearance.FocusedRow.ForeColor")));
            this.gridViewIngredients.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewIngredients.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewIngredients.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewIngredients.Appearance.HideSelectionRow.BackColor")));
            this.gridViewIngredients.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewIngredients.Appearance.HideSelectionRow.ForeColor")));
            this.gridViewIngredients.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewIngredients.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewIngredients.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewIngredients.Appearance.HorzLine.BackColor")));
            this.gridViewIngredients.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewIngredients.Appearance.HorzLine.ForeColor")));
            this.gridViewIngredients.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewIngredients.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridViewIngredients.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewIngredients.Appearance.OddRow.BackColor")));
            this.gridViewIngredients.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewIngredients.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewIngredients.Appearance.SelectedRow.BackColor")));
            this.gridViewIngredients.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewIngredients.Appearance.SelectedRow.ForeColor")));
            this.gridViewIngredients.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewIngredients.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewIngredients.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columnIngredientsNumber,
            this.columnIngredientsProduct,
            this.columnIngredientsAmount,
            this.columnIngredientsUnit,
            this.columnIngredientsCostForOne,
            this.columnIngredientsCostWhole,
            this.columnIngredientsStore,
            this.columnIngredientsRemainderBefore,
            this.columnIngredientsRemainderAfter});
            this.gridViewIngredients.GridControl = this.gridCtrlIngredients;
            this.gridViewIngredients.Name = "gridViewIngredients";
            this.gridViewIngredients.OptionsBehavior.AutoPopulateColumns = false;
            this.gridViewIngredients.OptionsBehavior.Editable = false;
            this.gridViewIngredients.OptionsMenu.EnableColumnMenu = false;
            this.gridViewIngredients.OptionsMenu.EnableFooterMenu = false;
            this.gridViewIngredients.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewIngredients.OptionsSelection.MultiSelect = true;
            this.gridViewIngredients.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewIngredients.OptionsView.ShowAutoFilterRow = true;
            this.gridViewIngredients.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewIngredients.OptionsView.ShowFooter = true;
            // 
            // columnIngredientsNumber
            // 
            this.columnIngredientsNumber.BoundedDataId = null;
            resources.ApplyResources(this.columnIngredientsNumber, "columnIngredientsNumber");
            this.columnIngredientsNumber.FieldName = "Number";
            this.columnIngredientsNumber.Name = "columnIngredientsNumber";
            // 
            // columnIngredientsProduct
            // 
            this.columnIngredientsProduct.BoundedDataId = "Product";
            resources.ApplyResources(this.columnIngredientsProduct, "columnIngredientsProduct");
            this.columnIngredientsProduct.FieldName = "Product";
            this.columnIngredientsProduct.Name = "columnIngredientsProduct";
            // 
            // columnIngredientsAmount
            // 
            this.columnIngredientsAmount.BoundedDataId = "ProductCount";
            resources.ApplyResources(this.columnIngredientsAmount, "columnIngredientsAmount");
            this.columnIngredientsAmount.DisplayFormat.FormatString = "f3";
            this.columnIngredientsAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnIngredientsAmount.FieldName = "Amount";
            this.columnIngredientsAmount.GroupFormat.FormatString = "f3";
            this.columnIngredientsAmount.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnIngredientsAmount.Name = "columnIngredientsAmount";
            // 
            // columnIngredientsUnit
            // 
            this.columnIngredientsUnit.BoundedDataId = null;
            resources.ApplyResources(this.columnIngredientsUnit, "columnIngredientsUnit");
            this.columnIngredientsUnit.FieldName = "Unit";
            this.columnIngredientsUnit.Name = "columnIngredientsUnit";
            // 
            // columnIngredientsCostForOne
            // 
            this.columnIngredientsCostForOne.BoundedDataId = null;
            resources.ApplyResources(this.columnIngredientsCostForOne, "columnIngredientsCostForOne");
            this.columnIngredientsCostForOne.DisplayFormat.FormatString = "n2";
            this.columnIngredientsCostForOne.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnIngredientsCostForOne.FieldName = "CostForOne";
            this.columnIngredientsCostForOne.GroupFormat.FormatString = "n2";
            this.columnIngredientsCostForOne.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnIngredientsCostForOne.Name = "columnIngredientsCostForOne";
            // 
            // columnIngredientsCostWhole
            // 
            this.columnIngredientsCostWhole.BoundedDataId = null;
            resources.ApplyResources(this.columnIngredientsCostWhole, "columnIngredientsCostWhole");
            this.columnIngredientsCostWhole.DisplayFormat.FormatString = "n2";
            this.columnIngredientsCostWhole.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnIngredientsCostWhole.FieldName = "CostWhole";
            this.columnIngredientsCostWhole.GroupFormat.FormatString = "n2";
            this.columnIngredientsCostWhole.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnIngredientsCostWhole.Name = "columnIngredientsCostWhole";
            this.columnIngredientsCostWhole.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnIngredientsCostWhole.Summary"))), resources.GetString("columnIngredientsCostWhole.Summary1"), resources.GetString("columnIngredientsCostWhole.Summary2"))});
            // 
            // columnIngredientsStore
            // 
            this.columnIngredientsStore.BoundedDataId = "Store";
            resources.ApplyResources(this.columnIngredientsStore, "columnIngredientsStore");
            this.columnIngredientsStore.FieldName = "Store";
            this.columnIngredientsStore.Name = "columnIngredientsStore";
            // 
            // columnIngredientsRemainderBefore
            // 
            this.columnIngredientsRemainderBefore.BoundedDataId = null;
            resources.ApplyResources(this.columnIngredientsRemainderBefore, "columnIngredientsRemainderBefore");
            this.columnIngredientsRemainderBefore.DisplayFormat.FormatString = "f3";
            this.columnIngredientsRemainderBefore.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnIngredientsRemainderBefore.FieldName = "RemainderBefore";
            this.columnIngredientsRemainderBefore.GroupFormat.FormatString = "f3";
            this.columnIngredientsRemainderBefore.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnIngredientsRemainderBefore.Name = "columnIngredientsRemainderBefore";
            // 
            // columnIngredientsRemainderAfter
            // 
            this.columnIngredientsRemainderAfter.BoundedDataId = null;
            resources.ApplyResources(this.columnIngredientsRemainderAfter, "columnIngredientsRemainderAfter");
            this.columnIngredientsRemainderAfter.DisplayFormat.FormatString = "f3";
            this.columnIngredientsRemainderAfter.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnIngredientsRemainderAfter.FieldName = "RemainderAfter";
            this.columnIngredientsRemainderAfter.GroupFormat.FormatString = "f3";
            this.columnIngredientsRemainderAfter.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnIngredientsRemainderAfter.Name = "columnIngredientsRemainderAfter";
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.MaxItemId = 0;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            // 
            // excelExportControl
            // 
            resources.ApplyResources(this.excelExportControl, "excelExportControl");
            this.excelExportControl.Name = "excelExportControl";
            // 
            // IngredientWriteoffControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.excelExportControl);
            this.Controls.Add(this.gridCtrlIngredients);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.MinimumSize = new System.Drawing.Size(640, 280);
            this.Name = "IngredientWriteoffControl";
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlIngredients)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewIngredients)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Common.Controls.BrarovoGrid.BrarovoGrid gridCtrlIngredients;
        private Common.Controls.BrarovoGrid.BrarovoGridColumn columnIngredientsNumber;
        private Common.Controls.BrarovoGrid.BrarovoGridColumn columnIngredientsProduct;
        private Common.Controls.BrarovoGrid.BrarovoGridColumn columnIngredientsAmount;
        private Common.Controls.BrarovoGrid.BrarovoGridColumn columnIngredientsUnit;
        private Common.Controls.BrarovoGrid.BrarovoGridColumn columnIngredientsCostForOne;
        private Common.Controls.BrarovoGrid.BrarovoGridColumn columnIngredientsCostWhole;
        private Common.Controls.BrarovoGrid.BrarovoGridColumn columnIngredientsRemainderBefore;
        private Common.Controls.BrarovoGrid.BrarovoGridColumn columnIngredientsStore;
        private UI.Common.ExcelExportControl excelExportControl;
        private Common.Controls.BrarovoGrid.BrarovoGridColumn columnIngredientsRemainderAfter;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private Common.Controls.BrarovoGrid.BrarovoGridView gridViewIngredients;
    }
}
