namespace Brarovo.UI.PurchasingReport
{
    partial class PurchasingReportControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PurchasingReportControl));
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.periodControl = new Brarovo.UI.Common.PeriodControl();
            this.labelSuppliers = new DevExpress.XtraEditors.LabelControl();
            this.labelReportType = new DevExpress.XtraEditors.LabelControl();
            this.comboReportType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelPeriod = new DevExpress.XtraEditors.LabelControl();
            this.comboSuppliers = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.labelStores = new DevExpress.XtraEditors.LabelControl();
            this.storeSelectionControl = new StoreSelectionControl();
            this.labelProduct = new DevExpress.XtraEditors.LabelControl();
            this.searchControlProduct = new DevExpress.XtraEditors.SearchControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.excelExportControl = new Brarovo.UI.Common.ExcelExportControl();
            this.pivotGrid = new Brarovo.UI.Common.Controls.BrarovoPivotGrid.BrarovoPivotGrid();
            this.fieldProduct = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldProductGroup = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldProductNum = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDate = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSupplier = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDocumentNumber = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSupplierProduct = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCurrentPrice = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSupplierPrice = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPriceDeviation = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPriceDeviationPercent = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldStore = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSum = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAmount = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldVatSum = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSumWithoutVat = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDocumentCount = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAveragePurchase = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSumPercentOfGroup = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPeriodStartPriceForUnit = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPeriodStartPrice = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPeriodEndPriceForUnit = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPeriodEndPrice = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPeriodPriceDeviationForUnit = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPeriodPriceDeviation = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPeriodPriceDeviationPercentForUnit = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPeriodPriceDeviationPercent = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSumPercentOfTotal = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldContainer = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPriceForUnit = new DevExpress.XtraPivotGrid.PivotGridField();
            this.buttonUpdate = new Brarovo.Framework.UI.Common.ActiveButton();
            this.tableLayoutCheckBoxes = new System.Windows.Forms.TableLayoutPanel();
            this.checkColorizeDeviationFields = new DevExpress.XtraEditors.CheckEdit();
            this.checkSetupMode = new DevExpress.XtraEditors.CheckEdit();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboReportType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSuppliers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControlProduct.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGrid)).BeginInit();
            this.tableLayoutCheckBoxes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkColorizeDeviationFields.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSetupMode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.Controls.Add(this.periodControl, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.labelSuppliers, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.labelReportType, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.comboReportType, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.labelPeriod, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.comboSuppliers, 1, 2);
            this.tableLayoutPanel.Controls.Add(this.labelStores, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.storeSelectionControl, 1, 3);
            this.tableLayoutPanel.Controls.Add(this.labelProduct, 0, 4);
            this.tableLayoutPanel.Controls.Add(this.searchControlProduct, 1, 4);
            this.tableLayoutPanel.Controls.Add(this.tableLayoutPanel1, 4, 0);
            this.tableLayoutPanel.Controls.Add(this.tableLayoutCheckBoxes, 2, 4);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // periodControl
            // 
            resources.ApplyResources(this.periodControl, "periodControl");
            this.tableLayoutPanel.SetColumnSpan(this.periodControl, 2);
            this.periodControl.CurrentPeriodOnly = false;
            this.periodControl.CustomPeriodsVisible = true;
            this.periodControl.DateFrom = new System.DateTime(2014, 3, 31, 0, 0, 0, 0);
            this.periodControl.DateFromEnabled = true;
            this.periodControl.DateFromMaxValue = new System.DateTime(2300, 1, 1, 0, 0, 0, 0);
            this.periodControl.DateFromMinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.periodControl.DateTo = new System.DateTime(2014, 3, 31, 0, 0, 0, 0);
            this.periodControl.DateToEnabled = true;
            this.periodControl.DateToMaxValue = new System.DateTime(2300, 1, 1, 0, 0, 0, 0);
            this.periodControl.DateToMinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.periodControl.Name = "periodControl";
            this.periodControl.PeriodLabelVisible = false;
            this.periodControl.ShowCurrentPeriod = false;
            this.periodControl.ShowTime = false;
            this.periodControl.VerticalLayout = false;
            this.periodControl.Changed += new System.EventHandler(this.ButtonUpdateSetChanged);
            // 
            // labelSuppliers
            // 
            resources.ApplyResources(this.labelSuppliers, "labelSuppliers");
            this.labelSuppliers.Name = "labelSuppliers";
            // 
            // labelReportType
            // 
            resources.ApplyResources(this.labelReportType, "labelReportType");
            this.labelReportType.Name = "labelReportType";
            // 
            // comboReportType
            // 
            resources.ApplyResources(this.comboReportType, "comboReportType");
            this.comboReportType.Name = "comboReportType";
            this.comboReportType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboReportType.Properties.Buttons"))))});
            this.comboReportType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboReportType.EditValueChanged += new System.EventHandler(this.comboReportType_EditValueChanged);
            this.comboReportType.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.comboReportType_EditValueChanging);
            // 
            // labelPeriod
            // 
            resources.ApplyResources(this.labelPeriod, "labelPeriod");
            this.labelPeriod.Name = "labelPeriod";
            // 
            // comboSuppliers
            // 
            resources.ApplyResources(this.comboSuppliers, "comboSuppliers");
            this.comboSuppliers.Name = "comboSuppliers";
            this.comboSuppliers.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboSuppliers.Properties.Buttons"))))});
            this.comboSuppliers.Properties.IncrementalSearch = true;
            this.comboSuppliers.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.comboSuppliers_Closed);
            this.comboSuppliers.EditValueChanged += new System.EventHandler(this.ButtonUpdateSetChanged);
            this.comboSuppliers.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.comboSuppliers_CustomDisplayText);
            // 
            // labelStores
            // 
            resources.ApplyResources(this.labelStores, "labelStores");
            this.labelStores.Name = "labelStores";
            // 
            // storeSelectionControl
            // 
            this.storeSelectionControl.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("storeSelectionControl.Appearance.BackColor")));
            this.storeSelectionControl.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.storeSelectionControl, "storeSelectionControl");
            this.storeSelectionControl.IsNeedSelectAll = false;
            this.storeSelectionControl.Name = "storeSelectionControl";
            this.storeSelectionControl.NeedCheckAll = false;
            this.storeSelectionControl.Changed += new System.EventHandler(this.ButtonUpdateSetChanged);
            // 
            // labelProduct
            // 
            resources.ApplyResources(this.labelProduct, "labelProduct");
            this.labelProduct.Name = "labelProduct";
            // 
            // searchControlProduct
            // 
            resources.ApplyResources(this.searchControlProduct, "searchControlProduct");
            this.searchControlProduct.Name = "searchControlProduct";
            this.searchControlProduct.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.searchControlProduct.Properties.NullValuePrompt = resources.GetString("searchControlProduct.Properties.NullValuePrompt");
            this.searchControlProduct.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("searchControlProduct.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.excelExportControl, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.buttonUpdate, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel.SetRowSpan(this.tableLayoutPanel1, 3);
            // 
            // excelExportControl
            // 
            resources.ApplyResources(this.excelExportControl, "excelExportControl");
            this.excelExportControl.DataSource = this.pivotGrid;
            this.excelExportControl.Name = "excelExportControl";
            this.excelExportControl.AfterExport += new System.Action(this.excelExportControl_AfterExport);
            this.excelExportControl.BeforeExport += new System.Action(this.excelExportControl_BeforeExport);
            // 
            // pivotGrid
            // 
            resources.ApplyResources(this.pivotGrid, "pivotGrid");
            this.pivotGrid.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldProduct,
            this.fieldProductGroup,
            this.fieldProductNum,
            this.fieldDate,
            this.fieldSupplier,
            this.fieldDocumentNumber,
            this.fieldSupplierProduct,
            this.fieldCurrentPrice,
            this.fieldSupplierPrice,
            this.fieldPriceDeviation,
            this.fieldPriceDeviationPercent,
            this.fieldStore,
            this.fieldSum,
            this.fieldAmount,
            this.fieldVatSum,
            this.fieldSumWithoutVat,
            this.fieldDocumentCount,
            this.fieldAveragePurchase,
            this.fieldSumPercentOfGroup,
            this.fieldPeriodStartPriceForUnit,
            this.fieldPeriodStartPrice,
            this.fieldPeriodEndPriceForUnit,
            this.fieldPeriodEndPrice,
            this.fieldPeriodPriceDeviationForUnit,
            this.fieldPeriodPriceDeviation,
            this.fieldPeriodPriceDeviationPercentForUnit,
            this.fieldPeriodPriceDeviationPercent,
            this.fieldSumPercentOfTotal,
            this.fieldContainer,
            this.fieldPriceForUnit});
            this.pivotGrid.LayoutName = "";
            this.pivotGrid.MaxRowAreaColumnWidthInTreeMode = 30;
            this.pivotGrid.MergeEmptyCellsInRowHeaderArea = false;
            this.pivotGrid.Name = "pivotGrid";
            this.pivotGrid.OptionsBehavior.HorizontalScrolling = DevExpress.XtraPivotGrid.PivotGridScrolling.Control;
            this.pivotGrid.OptionsCustomization.AllowExpand = false;
            this.pivotGrid.TreeMode = false;
            this.pivotGrid.CustomSummary += new DevExpress.XtraPivotGrid.PivotGridCustomSummaryEventHandler(this.pivotGrid_CustomSummary);
            this.pivotGrid.FieldValueDisplayText += new DevExpress.XtraPivotGrid.PivotFieldDisplayTextEventHandler(this.pivotGrid_FieldValueDisplayText);
            this.pivotGrid.CustomAppearance += new DevExpress.XtraPivotGrid.PivotCustomAppearanceEventHandler(this.pivotGrid_CustomAppearance);
            this.pivotGrid.CustomDrawFieldValue += new DevExpress.XtraPivotGrid.PivotCustomDrawFieldValueEventHandler(this.pivotGrid_CustomDrawFieldValue);
            this.pivotGrid.CustomExportFieldValue += new System.EventHandler<DevExpress.XtraPivotGrid.CustomExportFieldValueEventArgs>(this.pivotGrid_CustomExportFieldValue);
            this.pivotGrid.DoubleClick += new System.EventHandler(this.pivotGrid_DoubleClick);
            // 
            // fieldProduct
            // 
            this.fieldProduct.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldProduct.AreaIndex = 0;
            resources.ApplyResources(this.fieldProduct, "fieldProduct");
            this.fieldProduct.FieldName = "Product";
            this.fieldProduct.Name = "fieldProduct";
            // 
            // fieldProductGroup
            // 
            this.fieldProductGroup.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldProductGroup.AreaIndex = 1;
            resources.ApplyResources(this.fieldProductGroup, "fieldProductGroup");
            this.fieldProductGroup.FieldName = "ProductGroup";
            this.fieldProductGroup.Name = "fieldProductGroup";
            // 
            // fieldProductNum
            // 
            this.fieldProductNum.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldProductNum.AreaIndex = 2;
            resources.ApplyResources(this.fieldProductNum, "fieldProductNum");
            this.fieldProductNum.CellFormat.FormatString = "A";
            this.fieldProductNum.CellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.fieldProductNum.FieldName = "Product";
            this.fieldProductNum.GrandTotalCellFormat.FormatString = "A";
            this.fieldProductNum.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.fieldProductNum.Name = "fieldProductNum";
            this.fieldProductNum.TotalCellFormat.FormatString = "A";
            this.fieldProductNum.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.fieldProductNum.ValueFormat.FormatString = "A";
            this.fieldProductNum.ValueFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            // 
            // fieldDate
            // 
            this.fieldDate.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldDate.AreaIndex = 3;
            resources.ApplyResources(this.fieldDate, "fieldDate");
            this.fieldDate.FieldName = "Date";
            this.fieldDate.Name = "fieldDate";
            // 
            // fieldSupplier
            // 
            this.fieldSupplier.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldSupplier.AreaIndex = 4;
            resources.ApplyResources(this.fieldSupplier, "fieldSupplier");
            this.fieldSupplier.FieldName = "Supplier";
            this.fieldSupplier.Name = "fieldSupplier";
            // 
            // fieldDocumentNumber
            // 
            this.fieldDocumentNumber.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldDocumentNumber.AreaIndex = 5;
            resources.ApplyResources(this.fieldDocumentNumber, "fieldDocumentNumber");
            this.fieldDocumentNumber.FieldName = "DocumentNumber";
            this.fieldDocumentNumber.Name = "fieldDocumentNumber";
            // 
            // fieldSupplierProduct
            // 
            this.fieldSupplierProduct.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldSupplierProduct.AreaIndex = 6;
            resources.ApplyResources(this.fieldSupplierProduct, "fieldSupplierProduct");
            this.fieldSupplierProduct.FieldName = "SupplierProduct";
            this.fieldSupplierProduct.Name = "fieldSupplierProduct";
            // 
            // fieldCurrentPrice
            // 
            this.fieldCurrentPrice.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldCurrentPrice.AreaIndex = 7;
            resources.ApplyResources(this.fieldCurrentPrice, "fieldCurrentPrice");
            this.fieldCurrentPrice.FieldName = "CurrentPrice";
            this.fieldCurrentPrice.Name = "fieldCurrentPrice";
            // 
            // fieldSupplierPrice
            // 
            this.fieldSupplierPrice.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldSupplierPrice.AreaIndex = 8;
            resources.ApplyResources(this.fieldSupplierPrice, "fieldSupplierPrice");
            this.fieldSupplierPrice.FieldName = "SupplierPrice";
            this.fieldSupplierPrice.Name = "fieldSupplierPrice";
            // 
            // fieldPriceDeviation
            // 
            this.fieldPriceDeviation.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldPriceDeviation.AreaIndex = 9;
            resources.ApplyResources(this.fieldPriceDeviation, "fieldPriceDeviation");
            this.fieldPriceDeviation.FieldName = "CurrentDeviation";
            this.fieldPriceDeviation.Name = "fieldPriceDeviation";
            // 
            // fieldPriceDeviationPercent
            // 
            this.fieldPriceDeviationPercent.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldPriceDeviationPercent.AreaIndex = 10;
            resources.ApplyResources(this.fieldPriceDeviationPercent, "fieldPriceDeviationPercent");
            this.fieldPriceDeviationPercent.CellFormat.FormatString = "p2";
            this.fieldPriceDeviationPercent.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldPriceDeviationPercent.FieldName = "NullableDeviationPercentDivided";
            this.fieldPriceDeviationPercent.GrandTotalCellFormat.FormatString = "p2";
            this.fieldPriceDeviationPercent.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldPriceDeviationPercent.Name = "fieldPriceDeviationPercent";
            this.fieldPriceDeviationPercent.TotalValueFormat.FormatString = "p2";
            this.fieldPriceDeviationPercent.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldPriceDeviationPercent.ValueFormat.FormatString = "p2";
            this.fieldPriceDeviationPercent.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // fieldStore
            // 
            this.fieldStore.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldStore.AreaIndex = 11;
            resources.ApplyResources(this.fieldStore, "fieldStore");
            this.fieldStore.Name = "fieldStore";
            // 
            // fieldSum
            // 
            this.fieldSum.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea)));
            this.fieldSum.AreaIndex = 12;
            resources.ApplyResources(this.fieldSum, "fieldSum");
            this.fieldSum.FieldName = "Sum";
            this.fieldSum.Name = "fieldSum";
            // 
            // fieldAmount
            // 
            this.fieldAmount.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea)));
            this.fieldAmount.AreaIndex = 13;
            resources.ApplyResources(this.fieldAmount, "fieldAmount");
            this.fieldAmount.CellFormat.FormatString = "n3";
            this.fieldAmount.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldAmount.FieldName = "Amount";
            this.fieldAmount.GrandTotalCellFormat.FormatString = "n3";
            this.fieldAmount.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldAmount.Name = "fieldAmount";
            this.fieldAmount.TotalCellFormat.FormatString = "n3";
            this.fieldAmount.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldAmount.ValueFormat.FormatString = "n3";
            this.fieldAmount.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // fieldVatSum
            // 
            this.fieldVatSum.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea)));
            this.fieldVatSum.AreaIndex = 14;
            resources.ApplyResources(this.fieldVatSum, "fieldVatSum");
            this.fieldVatSum.FieldName = "VatSum";
            this.fieldVatSum.Name = "fieldVatSum";
            // 
            // fieldSumWithoutVat
            // 
            this.fieldSumWithoutVat.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea)));
            this.fieldSumWithoutVat.AreaIndex = 15;
            resources.ApplyResources(this.fieldSumWithoutVat, "fieldSumWithoutVat");
            this.fieldSumWithoutVat.FieldName = "SumWithoutVat";
            this.fieldSumWithoutVat.Name = "fieldSumWithoutVat";
            // 
            // fieldDocumentCount
            // 
            this.fieldDocumentCount.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea)));
            this.fieldDocumentCount.AreaIndex = 16;
            resources.ApplyResources(this.fieldDocumentCount, "fieldDocumentCount");
            this.fieldDocumentCount.CellFormat.FormatString = "n0";
            this.fieldDocumentCount.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldDocumentCount.FieldName = "DocumentCount";
            this.fieldDocumentCount.GrandTotalCellFormat.FormatString = "n0";
            this.fieldDocumentCount.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldDocumentCount.Name = "fieldDocumentCount";
            this.fieldDocumentCount.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldDocumentCount.TotalCellFormat.FormatString = "n0";
            this.fieldDocumentCount.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldDocumentCount.TotalValueFormat.FormatString = "n0";
            this.fieldDocumentCount.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldDocumentCount.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.fieldDocumentCount.ValueFormat.FormatString = "n0";
            this.fieldDocumentCount.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // fieldAveragePurchase
            // 
            this.fieldAveragePurchase.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea)));
            this.fieldAveragePurchase.AreaIndex = 17;
            resources.ApplyResources(this.fieldAveragePurchase, "fieldAveragePurchase");
            this.fieldAveragePurchase.FieldName = "AveragePurchase";
            this.fieldAveragePurchase.Name = "fieldAveragePurchase";
            this.fieldAveragePurchase.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldAveragePurchase.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // fieldSumPercentOfGroup
            // 
            this.fieldSumPercentOfGroup.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea)));
            this.fieldSumPercentOfGroup.AreaIndex = 18;
            resources.ApplyResources(this.fieldSumPercentOfGroup, "fieldSumPercentOfGroup");
            this.fieldSumPercentOfGroup.CellFormat.FormatString = "p2";
            this.fieldSumPercentOfGroup.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldSumPercentOfGroup.FieldName = "Sum";
            this.fieldSumPercentOfGroup.GrandTotalCellFormat.FormatString = "p2";
            this.fieldSumPercentOfGroup.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldSumPercentOfGroup.Name = "fieldSumPercentOfGroup";
            this.fieldSumPercentOfGroup.SummaryDisplayType = DevExpress.Data.PivotGrid.PivotSummaryDisplayType.PercentOfColumn;
            this.fieldSumPercentOfGroup.TotalValueFormat.FormatString = "p2";
            this.fieldSumPercentOfGroup.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldSumPercentOfGroup.ValueFormat.FormatString = "p2";
            this.fieldSumPercentOfGroup.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // fieldPeriodStartPriceForUnit
            // 
            this.fieldPeriodStartPriceForUnit.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea)));
            this.fieldPeriodStartPriceForUnit.AreaIndex = 26;
            resources.ApplyResources(this.fieldPeriodStartPriceForUnit, "fieldPeriodStartPriceForUnit");
            this.fieldPeriodStartPriceForUnit.FieldName = "PeriodStartPriceForUnit";
            this.fieldPeriodStartPriceForUnit.Name = "fieldPeriodStartPriceForUnit";
            this.fieldPeriodStartPriceForUnit.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldPeriodStartPriceForUnit.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // fieldPeriodStartPrice
            // 
            this.fieldPeriodStartPrice.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea)));
            this.fieldPeriodStartPrice.AreaIndex = 19;
            resources.ApplyResources(this.fieldPeriodStartPrice, "fieldPeriodStartPrice");
            this.fieldPeriodStartPrice.FieldName = "PeriodStartPrice";
            this.fieldPeriodStartPrice.Name = "fieldPeriodStartPrice";
            this.fieldPeriodStartPrice.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldPeriodStartPrice.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // fieldPeriodEndPriceForUnit
            // 
            this.fieldPeriodEndPriceForUnit.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea)));
            this.fieldPeriodEndPriceForUnit.AreaIndex = 27;
            resources.ApplyResources(this.fieldPeriodEndPriceForUnit, "fieldPeriodEndPriceForUnit");
            this.fieldPeriodEndPriceForUnit.FieldName = "PeriodEndPriceForUnit";
            this.fieldPeriodEndPriceForUnit.Name = "fieldPeriodEndPriceForUnit";
            this.fieldPeriodEndPriceForUnit.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldPeriodEndPriceForUnit.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // fieldPeriodEndPrice
            // 
            this.fieldPeriodEndPrice.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea)));
            this.fieldPeriodEndPrice.AreaIndex = 20;
            resources.ApplyResources(this.fieldPeriodEndPrice, "fieldPeriodEndPrice");
            this.fieldPeriodEndPrice.FieldName = "PeriodEndPrice";
            this.fieldPeriodEndPrice.Name = "fieldPeriodEndPrice";
            this.fieldPeriodEndPrice.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldPeriodEndPrice.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // fieldPeriodPriceDeviationForUnit
            // 
            this.fieldPeriodPriceDeviationForUnit.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea)));
            this.fieldPeriodPriceDeviationForUnit.AreaIndex = 28;
            resources.ApplyResources(this.fieldPeriodPriceDeviationForUnit, "fieldPeriodPriceDeviationForUnit");
            this.fieldPeriodPriceDeviationForUnit.FieldName = "PeriodPriceDeviationForUnit";
            this.fieldPeriodPriceDeviationForUnit.Name = "fieldPeriodPriceDeviationForUnit";
            this.fieldPeriodPriceDeviationForUnit.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldPeriodPriceDeviationForUnit.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // fieldPeriodPriceDeviation
            // 
            this.fieldPeriodPriceDeviation.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea)));
            this.fieldPeriodPriceDeviation.AreaIndex = 21;
            resources.ApplyResources(this.fieldPeriodPriceDeviation, "fieldPeriodPriceDeviation");
            this.fieldPeriodPriceDeviation.FieldName = "PeriodPriceDeviation";
            this.fieldPeriodPriceDeviation.Name = "fieldPeriodPriceDeviation";
            this.fieldPeriodPriceDeviation.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldPeriodPriceDeviation.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // fieldPeriodPriceDeviationPercentForUnit
            // 
            this.fieldPeriodPriceDeviationPercentForUnit.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea)));
            this.fieldPeriodPriceDeviationPercentForUnit.AreaIndex = 29;
            resources.ApplyResources(this.fieldPeriodPriceDeviationPercentForUnit, "fieldPeriodPriceDeviationPercentForUnit");
            this.fieldPeriodPriceDeviationPercentForUnit.CellFormat.FormatString = "p2";
            this.fieldPeriodPriceDeviationPercentForUnit.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldPeriodPriceDeviationPercentForUnit.FieldName = "PeriodPriceDeviationPercentForUnit";
            this.fieldPeriodPriceDeviationPercentForUnit.GrandTotalCellFormat.FormatString = "p2";
            this.fieldPeriodPriceDeviationPercentForUnit.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldPeriodPriceDeviationPercentForUnit.Name = "fieldPeriodPriceDeviationPercentForUnit";
            this.fieldPeriodPriceDeviationPercentForUnit.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldPeriodPriceDeviationPercentForUnit.TotalCellFormat.FormatString = "p2";
            this.fieldPeriodPriceDeviationPercentForUnit.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldPeriodPriceDeviationPercentForUnit.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.fieldPeriodPriceDeviationPercentForUnit.ValueFormat.FormatString = "p2";
            this.fieldPeriodPriceDeviationPercentForUnit.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // fieldPeriodPriceDeviationPercent
            // 
            this.fieldPeriodPriceDeviationPercent.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea)));
            this.fieldPeriodPriceDeviationPercent.AreaIndex = 22;
            resources.ApplyResources(this.fieldPeriodPriceDeviationPercent, "fieldPeriodPriceDeviationPercent");
            this.fieldPeriodPriceDeviationPercent.CellFormat.FormatString = "p2";
            this.fieldPeriodPriceDeviationPercent.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldPeriodPriceDeviationPercent.FieldName = "PeriodPriceDeviationPercent";
            this.fieldPeriodPriceDeviationPercent.GrandTotalCellFormat.FormatString = "p2";
            this.fieldPeriodPriceDeviationPercent.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldPeriodPriceDeviationPercent.Name = "fieldPeriodPriceDeviationPercent";
            this.fieldPeriodPriceDeviationPercent.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldPeriodPriceDeviationPercent.TotalCellFormat.FormatString = "p2";
            this.fieldPeriodPriceDeviationPercent.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldPeriodPriceDeviationPercent.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.fieldPeriodPriceDeviationPercent.ValueFormat.FormatString = "p2";
            this.fieldPeriodPriceDeviationPercent.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // fieldSumPercentOfTotal
            // 
            this.fieldSumPercentOfTotal.AreaIndex = 23;
            resources.ApplyResources(this.fieldSumPercentOfTotal, "fieldSumPercentOfTotal");
            this.fieldSumPercentOfTotal.CellFormat.FormatString = "p2";
            this.fieldSumPercentOfTotal.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldSumPercentOfTotal.FieldName = "Sum";
            this.fieldSumPercentOfTotal.GrandTotalCellFormat.FormatString = "p2";
            this.fieldSumPercentOfTotal.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldSumPercentOfTotal.Name = "fieldSumPercentOfTotal";
            this.fieldSumPercentOfTotal.SummaryDisplayType = DevExpress.Data.PivotGrid.PivotSummaryDisplayType.PercentOfColumnGrandTotal;
            this.fieldSumPercentOfTotal.TotalValueFormat.FormatString = "p2";
            this.fieldSumPercentOfTotal.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldSumPercentOfTotal.ValueFormat.FormatString = "p2";
            this.fieldSumPercentOfTotal.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // fieldContainer
            // 
            this.fieldContainer.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldContainer.AreaIndex = 24;
            resources.ApplyResources(this.fieldContainer, "fieldContainer");
            this.fieldContainer.FieldName = "Container";
            this.fieldContainer.Name = "fieldContainer";
            // 
            // fieldPriceForUnit
            // 
            this.fieldPriceForUnit.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldPriceForUnit.AreaIndex = 25;
            resources.ApplyResources(this.fieldPriceForUnit, "fieldPriceForUnit");
            this.fieldPriceForUnit.FieldName = "PriceForUnit";
            this.fieldPriceForUnit.Name = "fieldPriceForUnit";
            // 
            // buttonUpdate
            // 
            resources.ApplyResources(this.buttonUpdate, "buttonUpdate");
            this.buttonUpdate.Name = "buttonUpdate";
            this.buttonUpdate.SubscribedControls = null;
            this.buttonUpdate.Type = Brarovo.Framework.UI.Common.ActiveButtonType.RefreshButton;
            this.buttonUpdate.Click += new System.EventHandler(this.buttonUpdate_Click);
            // 
            // tableLayoutCheckBoxes
            // 
            resources.ApplyResources(this.tableLayoutCheckBoxes, "tableLayoutCheckBoxes");
            this.tableLayoutPanel.SetColumnSpan(this.tableLayoutCheckBoxes, 2);
            this.tableLayoutCheckBoxes.Controls.Add(this.checkColorizeDeviationFields, 0, 0);
            this.tableLayoutCheckBoxes.Controls.Add(this.checkSetupMode, 1, 0);
            this.tableLayoutCheckBoxes.Name = "tableLayoutCheckBoxes";
            // 
            // checkColorizeDeviationFields
            // 
            resources.ApplyResources(this.checkColorizeDeviationFields, "checkColorizeDeviationFields");
            this.checkColorizeDeviationFields.Name = "checkColorizeDeviationFields";
            this.checkColorizeDeviationFields.Properties.AutoWidth = true;
            this.checkColorizeDeviationFields.Properties.Caption = resources.GetString("checkColorizeDeviationFields.Properties.Caption");
            this.checkColorizeDeviationFields.EditValueChanged += new System.EventHandler(this.checkColorizeDeviationFields_EditValueChanged);
            // 
            // checkSetupMode
            // 
            resources.ApplyResources(this.checkSetupMode, "checkSetupMode");
            this.checkSetupMode.Name = "checkSetupMode";
            this.checkSetupMode.Properties.AutoWidth = true;
            this.checkSetupMode.Properties.Caption = resources.GetString("checkSetupMode.Properties.Caption");
            this.checkSetupMode.EditValueChanged += new System.EventHandler(this.checkSetupMode_EditValueChanged);
            // 
            // PurchasingReportControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pivotGrid);
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "PurchasingReportControl";
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboReportType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSuppliers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControlProduct.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pivotGrid)).EndInit();
            this.tableLayoutCheckBoxes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkColorizeDeviationFields.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSetupMode.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private Brarovo.UI.Common.ExcelExportControl excelExportControl;
        private Brarovo.Framework.UI.Common.ActiveButton buttonUpdate;
        private Brarovo.UI.Common.PeriodControl periodControl;
        private DevExpress.XtraEditors.LabelControl labelSuppliers;
        private Brarovo.UI.Common.Controls.BrarovoPivotGrid.BrarovoPivotGrid pivotGrid;
        private DevExpress.XtraEditors.LabelControl labelReportType;
        private DevExpress.XtraEditors.ComboBoxEdit comboReportType;
        private DevExpress.XtraEditors.LabelControl labelPeriod;
        private StoreSelectionControl storeSelectionControl;
        private DevExpress.XtraEditors.CheckedComboBoxEdit comboSuppliers;
        private DevExpress.XtraEditors.LabelControl labelStores;
        private DevExpress.XtraEditors.LabelControl labelProduct;
        private DevExpress.XtraEditors.SearchControl searchControlProduct;
        private DevExpress.XtraPivotGrid.PivotGridField fieldProduct;
        private DevExpress.XtraPivotGrid.PivotGridField fieldProductGroup;
        private DevExpress.XtraPivotGrid.PivotGridField fieldProductNum;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDate;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSupplier;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDocumentNumber;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSupplierProduct;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCurrentPrice;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSupplierPrice;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPriceDeviation;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPriceDeviationPercent;
        private DevExpress.XtraPivotGrid.PivotGridField fieldStore;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSum;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAmount;
        private DevExpress.XtraPivotGrid.PivotGridField fieldVatSum;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSumWithoutVat;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDocumentCount;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAveragePurchase;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSumPercentOfGroup;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPeriodStartPrice;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPeriodEndPrice;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPeriodPriceDeviation;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPeriodPriceDeviationPercent;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSumPercentOfTotal;
        private DevExpress.XtraEditors.CheckEdit checkColorizeDeviationFields;
        private DevExpress.XtraEditors.CheckEdit checkSetupMode;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutCheckBoxes;
        private DevExpress.XtraPivotGrid.PivotGridField fieldContainer;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPriceForUnit;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPeriodStartPriceForUnit;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPeriodEndPriceForUnit;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPeriodPriceDeviationForUnit;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPeriodPriceDeviationPercentForUnit;
    }
}
