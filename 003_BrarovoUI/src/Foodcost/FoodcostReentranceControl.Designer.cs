namespace Brarovo.UI.Foodcost
{
  partial class FoodcostReentranceControl
  {
    /// <summary> 
    /// Требуется переменная конструктора.
    /// </summary>
    private System.ComponentModel.IContainer components;

    /// <summary> 
    /// Освободить все используемые ресурсы.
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
    /// Обязательный метод для поддержки конструктора - не изменяйте 
    /// содержимое данного метода при помощи редактора кода.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FoodcostReentranceControl));
        this.gridReentrance = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
        this.gridViewReentrance = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridView();
        this.columnReentranceIngredient = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
        this.gridBandReentranceProduct = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
        this.columnReentranceDishGroup = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
        this.columnReentranceDishText = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
        this.gridBandReentranceDish = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
        this.gridBandReentranceDishGroup = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
        this.gridBandReentranceDishName = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
        this.columnReentranceSum = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
        this.gridBandReentranceSum = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
        this.columnDeltaAmount = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
        this.gridBandDeltaAmount = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
        this.columnReentranceProfit = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
        this.gridBandReentranceProfit = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
        this.columnDeltaProfit = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
        this.gridBandDeltaProfit = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
        this.columnReentranceMarkup = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
        this.gridBandReentranceMarkup = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
        this.columnReentranceIngredientCostPercent = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
        this.gridBandReentranceCostPercent = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
        this.columnAmountInDish = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
        this.gridBandAmountInDish = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
        this.tableLayoutReentrance = new System.Windows.Forms.TableLayoutPanel();
        this.spinEditCostPercent = new DevExpress.XtraEditors.SpinEdit();
        this.labelCostPercent = new DevExpress.XtraEditors.LabelControl();
        this.checkEditUseCostPercentFilter = new DevExpress.XtraEditors.CheckEdit();
        this.labelAbcAnalysis = new DevExpress.XtraEditors.HyperlinkLabelControl();
        ((System.ComponentModel.ISupportInitialize)(this.gridReentrance)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridViewReentrance)).BeginInit();
        this.tableLayoutReentrance.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.spinEditCostPercent.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkEditUseCostPercentFilter.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // gridReentrance
        // 
        this.gridReentrance.ColumnsRemovingAvailable = true;
        resources.ApplyResources(this.gridReentrance, "gridReentrance");
        this.gridReentrance.MainView = this.gridViewReentrance;
        this.gridReentrance.MenuItemsFactory = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
        this.gridReentrance.Name = "gridReentrance";
        this.gridReentrance.RestoreLayout = true;
        this.gridReentrance.ShowAddMenuItem = false;
        this.gridReentrance.ShowClipboardMenu = false;
        this.gridReentrance.ShowContextMenu = false;
        this.gridReentrance.ShowDeleteMenuItem = false;
        this.gridReentrance.ShowEditMenuItem = false;
        this.gridReentrance.UseMultyColumnSortHelper = false;
        this.gridReentrance.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewReentrance});
        // 
        // gridViewReentrance
        // 
        this.gridViewReentrance.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewReentrance.Appearance.FocusedCell.BackColor")));
        this.gridViewReentrance.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewReentrance.Appearance.FocusedCell.ForeColor")));
        this.gridViewReentrance.Appearance.FocusedCell.Options.UseBackColor = true;
        this.gridViewReentrance.Appearance.FocusedCell.Options.UseForeColor = true;
        this.gridViewReentrance.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewReentrance.Appearance.FocusedRow.BackColor")));
        this.gridViewReentrance.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewReentrance.Appearance.FocusedRow.ForeColor")));
        this.gridViewReentrance.Appearance.FocusedRow.Options.UseBackColor = true;
        this.gridViewReentrance.Appearance.FocusedRow.Options.UseForeColor = true;
        this.gridViewReentrance.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewReentrance.Appearance.HideSelectionRow.BackColor")));
        this.gridViewReentrance.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewReentrance.Appearance.HideSelectionRow.ForeColor")));
        this.gridViewReentrance.Appearance.HideSelectionRow.Options.UseBackColor = true;
        this.gridViewReentrance.Appearance.HideSelectionRow.Options.UseForeColor = true;
        this.gridViewReentrance.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewReentrance.Appearance.HorzLine.BackColor")));
        this.gridViewReentrance.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewReentrance.Appearance.HorzLine.ForeColor")));
        this.gridViewReentrance.Appearance.HorzLine.Options.UseBackColor = true;
        this.gridViewReentrance.Appearance.HorzLine.Options.UseForeColor = true;
        this.gridViewReentrance.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewReentrance.Appearance.OddRow.BackColor")));
        this.gridViewReentrance.Appearance.OddRow.Options.UseBackColor = true;
        this.gridViewReentrance.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewReentrance.Appearance.SelectedRow.BackColor")));
        this.gridViewReentrance.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewReentrance.Appearance.SelectedRow.ForeColor")));
        this.gridViewReentrance.Appearance.SelectedRow.Options.UseBackColor = true;
        this.gridViewReentrance.Appearance.SelectedRow.Options.UseForeColor = true;
        this.gridViewReentrance.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBandReentranceProduct,
            this.gridBandReentranceDish,
            this.gridBandReentranceCostPercent,
            this.gridBandAmountInDish});
        this.gridViewReentrance.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.columnReentranceIngredient,
            this.columnReentranceDishGroup,
            this.columnReentranceDishText,
            this.columnReentranceSum,
            this.columnReentranceProfit,
            this.columnReentranceMarkup,
            this.columnReentranceIngredientCostPercent,
            this.columnDeltaAmount,
            this.columnDeltaProfit,
            this.columnAmountInDish});
        this.gridViewReentrance.ExcelExportGridHeader = "Вхождение товара в блюда";
        this.gridViewReentrance.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        this.gridViewReentrance.GridControl = this.gridReentrance;
        this.gridViewReentrance.Name = "gridViewReentrance";
        this.gridViewReentrance.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.False;
        this.gridViewReentrance.OptionsClipboard.AllowExcelFormat = DevExpress.Utils.DefaultBoolean.False;
        this.gridViewReentrance.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.PlainText;
        this.gridViewReentrance.OptionsMenu.EnableColumnMenu = false;
        this.gridViewReentrance.OptionsMenu.EnableFooterMenu = false;
        this.gridViewReentrance.OptionsMenu.EnableGroupPanelMenu = false;
        this.gridViewReentrance.OptionsSelection.EnableAppearanceFocusedCell = false;
        this.gridViewReentrance.OptionsSelection.MultiSelect = true;
        this.gridViewReentrance.OptionsView.ColumnAutoWidth = false;
        this.gridViewReentrance.OptionsView.EnableAppearanceOddRow = true;
        this.gridViewReentrance.OptionsView.ShowColumnHeaders = false;
        this.gridViewReentrance.OptionsView.ShowFooter = true;
        this.gridViewReentrance.OptionsView.ShowGroupPanel = false;
        this.gridViewReentrance.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GridViewReentrance_MouseDown);
        // 
        // columnReentranceIngredient
        // 
        this.columnReentranceIngredient.BoundedDataId = null;
        this.columnReentranceIngredient.FieldName = "Ingredient";
        this.columnReentranceIngredient.Name = "columnReentranceIngredient";
        this.columnReentranceIngredient.OptionsColumn.AllowEdit = false;
        this.columnReentranceIngredient.SelectAllOnEnter = true;
        resources.ApplyResources(this.columnReentranceIngredient, "columnReentranceIngredient");
        // 
        // gridBandReentranceProduct
        // 
        this.gridBandReentranceProduct.AppearanceHeader.Options.UseTextOptions = true;
        this.gridBandReentranceProduct.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        resources.ApplyResources(this.gridBandReentranceProduct, "gridBandReentranceProduct");
        this.gridBandReentranceProduct.Columns.Add(this.columnReentranceIngredient);
        this.gridBandReentranceProduct.VisibleIndex = 0;
        // 
        // columnReentranceDishGroup
        // 
        this.columnReentranceDishGroup.BoundedDataId = null;
        this.columnReentranceDishGroup.FieldName = "DishGroup";
        this.columnReentranceDishGroup.Name = "columnReentranceDishGroup";
        this.columnReentranceDishGroup.OptionsColumn.AllowEdit = false;
        this.columnReentranceDishGroup.SelectAllOnEnter = true;
        resources.ApplyResources(this.columnReentranceDishGroup, "columnReentranceDishGroup");
        // 
        // columnReentranceDishText
        // 
        this.columnReentranceDishText.BoundedDataId = null;
        this.columnReentranceDishText.FieldName = "DishText";
        this.columnReentranceDishText.Name = "columnReentranceDishText";
        this.columnReentranceDishText.OptionsColumn.AllowEdit = false;
        this.columnReentranceDishText.SelectAllOnEnter = true;
        resources.ApplyResources(this.columnReentranceDishText, "columnReentranceDishText");
        // 
        // gridBandReentranceDish
        // 
        this.gridBandReentranceDish.AppearanceHeader.Options.UseTextOptions = true;
        this.gridBandReentranceDish.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        resources.ApplyResources(this.gridBandReentranceDish, "gridBandReentranceDish");
        this.gridBandReentranceDish.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBandReentranceDishGroup,
            this.gridBandReentranceDishName,
            this.gridBandReentranceSum,
            this.gridBandDeltaAmount,
            this.gridBandReentranceProfit,
            this.gridBandDeltaProfit,
            this.gridBandReentranceMarkup});
        this.gridBandReentranceDish.VisibleIndex = 1;
        // 
        // gridBandReentranceDishGroup
        // 
        this.gridBandReentranceDishGroup.AppearanceHeader.Options.UseTextOptions = true;
        this.gridBandReentranceDishGroup.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        resources.ApplyResources(this.gridBandReentranceDishGroup, "gridBandReentranceDishGroup");
        this.gridBandReentranceDishGroup.Columns.Add(this.columnReentranceDishGroup);
        this.gridBandReentranceDishGroup.VisibleIndex = 0;
        // 
        // gridBandReentranceDishName
        // 
        this.gridBandReentranceDishName.AppearanceHeader.Options.UseTextOptions = true;
        this.gridBandReentranceDishName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        resources.ApplyResources(this.gridBandReentranceDishName, "gridBandReentranceDishName");
        this.gridBandReentranceDishName.Columns.Add(this.columnReentranceDishText);
        this.gridBandReentranceDishName.VisibleIndex = 1;
        // 
        // columnReentranceSum
        // 
        this.columnReentranceSum.BoundedDataId = null;
        this.columnReentranceSum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.columnReentranceSum.FieldName = "ResearchPeriodDishSum";
        this.columnReentranceSum.Name = "columnReentranceSum";
        this.columnReentranceSum.OptionsColumn.AllowEdit = false;
        this.columnReentranceSum.SelectAllOnEnter = true;
        resources.ApplyResources(this.columnReentranceSum, "columnReentranceSum");
        // 
        // gridBandReentranceSum
        // 
        this.gridBandReentranceSum.AppearanceHeader.Options.UseTextOptions = true;
        this.gridBandReentranceSum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.gridBandReentranceSum.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        resources.ApplyResources(this.gridBandReentranceSum, "gridBandReentranceSum");
        this.gridBandReentranceSum.Columns.Add(this.columnReentranceSum);
        this.gridBandReentranceSum.VisibleIndex = 2;
        // 
        // columnDeltaAmount
        // 
        this.columnDeltaAmount.BoundedDataId = null;
        this.columnDeltaAmount.DisplayFormat.FormatString = "n3";
        this.columnDeltaAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.columnDeltaAmount.FieldName = "DeltaAmount";
        this.columnDeltaAmount.Name = "columnDeltaAmount";
        this.columnDeltaAmount.OptionsColumn.AllowEdit = false;
        this.columnDeltaAmount.SelectAllOnEnter = true;
        resources.ApplyResources(this.columnDeltaAmount, "columnDeltaAmount");
        // 
        // gridBandDeltaAmount
        // 
        this.gridBandDeltaAmount.AppearanceHeader.Options.UseTextOptions = true;
        this.gridBandDeltaAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.gridBandDeltaAmount.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        resources.ApplyResources(this.gridBandDeltaAmount, "gridBandDeltaAmount");
        this.gridBandDeltaAmount.Columns.Add(this.columnDeltaAmount);
        this.gridBandDeltaAmount.VisibleIndex = 3;
        // 
        // columnReentranceProfit
        // 
        this.columnReentranceProfit.BoundedDataId = null;
        this.columnReentranceProfit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.columnReentranceProfit.FieldName = "ResearchPeriodDishProfit";
        this.columnReentranceProfit.Name = "columnReentranceProfit";
        this.columnReentranceProfit.OptionsColumn.AllowEdit = false;
        this.columnReentranceProfit.SelectAllOnEnter = true;
        this.columnReentranceProfit.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnReentranceProfit.Summary"))), resources.GetString("columnReentranceProfit.Summary1"), resources.GetString("columnReentranceProfit.Summary2"))});
        resources.ApplyResources(this.columnReentranceProfit, "columnReentranceProfit");
        // 
        // gridBandReentranceProfit
        // 
        this.gridBandReentranceProfit.AppearanceHeader.Options.UseTextOptions = true;
        this.gridBandReentranceProfit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.gridBandReentranceProfit.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        resources.ApplyResources(this.gridBandReentranceProfit, "gridBandReentranceProfit");
        this.gridBandReentranceProfit.Columns.Add(this.columnReentranceProfit);
        this.gridBandReentranceProfit.VisibleIndex = 4;
        // 
        // columnDeltaProfit
        // 
        this.columnDeltaProfit.BoundedDataId = null;
        this.columnDeltaProfit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.columnDeltaProfit.FieldName = "DeltaProfit";
        this.columnDeltaProfit.Name = "columnDeltaProfit";
        this.columnDeltaProfit.OptionsColumn.AllowEdit = false;
        this.columnDeltaProfit.SelectAllOnEnter = true;
        resources.ApplyResources(this.columnDeltaProfit, "columnDeltaProfit");
        // 
        // gridBandDeltaProfit
        // 
        this.gridBandDeltaProfit.AppearanceHeader.Options.UseTextOptions = true;
        this.gridBandDeltaProfit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.gridBandDeltaProfit.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        resources.ApplyResources(this.gridBandDeltaProfit, "gridBandDeltaProfit");
        this.gridBandDeltaProfit.Columns.Add(this.columnDeltaProfit);
        this.gridBandDeltaProfit.VisibleIndex = 5;
        // 
        // columnReentranceMarkup
        // 
        this.columnReentranceMarkup.BoundedDataId = null;
        this.columnReentranceMarkup.DisplayFormat.FormatString = "p2";
        this.columnReentranceMarkup.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.columnReentranceMarkup.FieldName = "DishMarkup";
        this.columnReentranceMarkup.Name = "columnReentranceMarkup";
        this.columnReentranceMarkup.OptionsColumn.AllowEdit = false;
        this.columnReentranceMarkup.SelectAllOnEnter = true;
        resources.ApplyResources(this.columnReentranceMarkup, "columnReentranceMarkup");
        // 
        // gridBandReentranceMarkup
        // 
        this.gridBandReentranceMarkup.AppearanceHeader.Options.UseTextOptions = true;
        this.gridBandReentranceMarkup.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        resources.ApplyResources(this.gridBandReentranceMarkup, "gridBandReentranceMarkup");
        this.gridBandReentranceMarkup.Columns.Add(this.columnReentranceMarkup);
        this.gridBandReentranceMarkup.VisibleIndex = 6;
        // 
        // columnReentranceIngredientCostPercent
        // 
        this.columnReentranceIngredientCostPercent.BoundedDataId = null;
        this.columnReentranceIngredientCostPercent.DisplayFormat.FormatString = "p2";
        this.columnReentranceIngredientCostPercent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.columnReentranceIngredientCostPercent.FieldName = "IngredientCostPercent";
        this.columnReentranceIngredientCostPercent.Name = "columnReentranceIngredientCostPercent";
        this.columnReentranceIngredientCostPercent.OptionsColumn.AllowEdit = false;
        this.columnReentranceIngredientCostPercent.SelectAllOnEnter = true;
        resources.ApplyResources(this.columnReentranceIngredientCostPercent, "columnReentranceIngredientCostPercent");
        // 
        // gridBandReentranceCostPercent
        // 
        this.gridBandReentranceCostPercent.AppearanceHeader.Options.UseTextOptions = true;
        this.gridBandReentranceCostPercent.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.gridBandReentranceCostPercent.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        resources.ApplyResources(this.gridBandReentranceCostPercent, "gridBandReentranceCostPercent");
        this.gridBandReentranceCostPercent.Columns.Add(this.columnReentranceIngredientCostPercent);
        this.gridBandReentranceCostPercent.VisibleIndex = 2;
        // 
        // columnAmountInDish
        // 
        this.columnAmountInDish.BoundedDataId = null;
        resources.ApplyResources(this.columnAmountInDish, "columnAmountInDish");
        this.columnAmountInDish.DisplayFormat.FormatString = "n3";
        this.columnAmountInDish.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.columnAmountInDish.FieldName = "IngredientAmountInDish";
        this.columnAmountInDish.Name = "columnAmountInDish";
        this.columnAmountInDish.OptionsColumn.AllowEdit = false;
        this.columnAmountInDish.SelectAllOnEnter = true;
        // 
        // gridBandAmountInDish
        // 
        this.gridBandAmountInDish.AppearanceHeader.Options.UseTextOptions = true;
        this.gridBandAmountInDish.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.gridBandAmountInDish.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        resources.ApplyResources(this.gridBandAmountInDish, "gridBandAmountInDish");
        this.gridBandAmountInDish.Columns.Add(this.columnAmountInDish);
        this.gridBandAmountInDish.VisibleIndex = 3;
        // 
        // tableLayoutReentrance
        // 
        resources.ApplyResources(this.tableLayoutReentrance, "tableLayoutReentrance");
        this.tableLayoutReentrance.Controls.Add(this.spinEditCostPercent, 1, 0);
        this.tableLayoutReentrance.Controls.Add(this.labelCostPercent, 2, 0);
        this.tableLayoutReentrance.Controls.Add(this.checkEditUseCostPercentFilter, 0, 0);
        this.tableLayoutReentrance.Name = "tableLayoutReentrance";
        // 
        // spinEditCostPercent
        // 
        resources.ApplyResources(this.spinEditCostPercent, "spinEditCostPercent");
        this.spinEditCostPercent.Name = "spinEditCostPercent";
        this.spinEditCostPercent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditCostPercent.Properties.Buttons"))))}
      );
        this.spinEditCostPercent.Properties.IsFloatValue = false;
        this.spinEditCostPercent.Properties.Mask.EditMask = resources.GetString("spinEditCostPercent.Properties.Mask.EditMask");
        this.spinEditCostPercent.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
        this.spinEditCostPercent.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
        this.spinEditCostPercent.EditValueChanged += new System.EventHandler(this.spinEditCostPercent_EditValueChanged);
        // 
        // labelCostPercent
        // 
        resources.ApplyResources(this.labelCostPercent, "labelCostPercent");
        this.labelCostPercent.Name = "labelCostPercent";
        // 
        // checkEditUseCostPercentFilter
        // 
        resources.ApplyResources(this.checkEditUseCostPercentFilter, "checkEditUseCostPercentFilter");
        this.checkEditUseCostPercentFilter.Name = "checkEditUseCostPercentFilter";
        this.checkEditUseCostPercentFilter.Properties.AutoWidth = true;
        this.checkEditUseCostPercentFilter.Properties.Caption = resources.GetString("checkEditUseCostPercentFilter.Properties.Caption");
        this.checkEditUseCostPercentFilter.EditValueChanged += new System.EventHandler(this.checkEditUseCostPercentFilter_EditValueChanged);
        // 
        // labelAbcAnalysis
        // 
        this.labelAbcAnalysis.Cursor = System.Windows.Forms.Cursors.Hand;
        resources.ApplyResources(this.labelAbcAnalysis, "labelAbcAnalysis");
        this.labelAbcAnalysis.Name = "labelAbcAnalysis";
        this.labelAbcAnalysis.Click += new System.EventHandler(this.labelAbcAnalysis_Click);
        // 
        // FoodcostReentranceControl
        // 
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.gridReentrance);
        this.Controls.Add(this.tableLayoutReentrance);
        this.Controls.Add(this.labelAbcAnalysis);
        this.Name = "FoodcostReentranceControl";
        ((System.ComponentModel.ISupportInitialize)(this.gridReentrance)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridViewReentrance)).EndInit();
        this.tableLayoutReentrance.ResumeLayout(false);
        this.tableLayoutReentrance.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.spinEditCostPercent.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkEditUseCostPercentFilter.Properties)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion
    private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid gridReentrance;
    private Common.Controls.BrarovoGrid.BrarovoBandedGridView gridViewReentrance;
    private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnReentranceIngredient;
    private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnReentranceDishGroup;
    private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnReentranceDishText;
    private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnReentranceSum;
    private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnReentranceProfit;
    private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnReentranceMarkup;
    private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnReentranceIngredientCostPercent;
    private System.Windows.Forms.TableLayoutPanel tableLayoutReentrance;
    private DevExpress.XtraEditors.SpinEdit spinEditCostPercent;
    private DevExpress.XtraEditors.LabelControl labelCostPercent;
    private DevExpress.XtraEditors.HyperlinkLabelControl labelAbcAnalysis;
    private DevExpress.XtraEditors.CheckEdit checkEditUseCostPercentFilter;
    private UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnDeltaAmount;
    private UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnDeltaProfit;
    private UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnAmountInDish;
    private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandReentranceProduct;
    private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandReentranceDish;
    private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandReentranceDishGroup;
    private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandReentranceDishName;
    private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandReentranceSum;
    private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandDeltaAmount;
    private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandReentranceProfit;
    private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandDeltaProfit;
    private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandReentranceMarkup;
    private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandReentranceCostPercent;
    private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandAmountInDish;
  }
}
