/*
 * A product editor tab for a product's fat, fiber, carbohydrate and energy values, which are
 * stored per optional product size and department picked in two filters. LoadData fills the
 * cooking-type lists and binds fields. It then sets up the filters and loads the assembly-chart
 * grid and the four values for the current size and department. SaveData writes the bound fields
 * back and merges any pending value edit through the products service. Edits to the three
 * macronutrient boxes recompute energy and the full-amount boxes, while isNutritionValueLoading
 * stops programmatic loads from marking the tab as changed. Before the size or department changes,
 * the pending edit is merged under the old key, so each edit is stored for the key it was made
 * against.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Brarovo.Common;
using Brarovo.Common.Models;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.NomenclatureManagement.Properties;

namespace Brarovo.UI.NomenclatureManagement
{
    
    /// <summary>
    /// Data, Controller, Changed and the LoadData/SaveData/UnloadData lifecycle come from
    /// ProductEditorTab; this class overrides them to manage the food-value controls.
    /// </summary>
    public sealed class ProductEditorFoodValue : ProductEditorTab
    {
        
        /// <summary>
        /// Maps the cooking-type and product-type-for-cooking combos to the ProductDataModel fields
        /// registered in the constructor; UpdateFields pushes model to controls and UpdateObject
        /// pulls them back.
        /// </summary>
        private readonly SimpleBinder<ProductDataModel> binder = new SimpleBinder<ProductDataModel>();

        
        /// <summary>
        /// The grid's data source instance; UpdateCharts clears and refills this same list, so it
        /// must never be replaced by a new list.
        /// </summary>
        private readonly List<FoodValueRecord> records = new List<FoodValueRecord>();

        
        private readonly AssemblyChartDepartmentsFilter departmentsFilter;

        
        private readonly AssemblyChartProductSizesFilter productSizeFilter;

        
        /// <summary>
        /// True only while the constructor runs, so handlers fired by control setup (size filter,
        /// department combo) do nothing.
        /// </summary>
        private readonly bool isInitializing;

        
        /// <summary>
        /// The two localized strings are the only items of the auto-calculated combo; the selection
        /// is mapped to a boolean by comparing against itemAutoCalculated.
        /// </summary>
        private readonly string itemAutoCalculated = Resources.ProductEditorFoodValue_nutritionalValueCombobox_itemAutoCalculated;

        
        private readonly string itemManuallyCalculated = Resources.ProductEditorFoodValue_nutritionalValueCombobox_itemManuallyCalculated;

        
        /// <summary>
        /// Set while UpdateNutritionalValues writes values into the edits, so the TextChanged
        /// handlers it triggers do not flag a user change.
        /// </summary>
        private bool isNutritionValueLoading;

        
        /// <summary>
        /// Marks that the user edited the four values since the last load;
        /// ApplyCurrentNutriotionalValuesToCurrentDepartmentAndSize only sends a merge when this is
        /// true.
        /// </summary>
        private bool isNutritionValueChanged;

        
        /// <summary>
        /// Last department read from departmentsFilter; Department only uses it outside RMS modes.
        /// </summary>
        private DepartmentEntity selectedDepartment;

        private System.ComponentModel.IContainer components;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid brarovoGridValues;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditCookingType;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditProductType;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridViewValues;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumnProduct;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumnAmmount;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumnFiber;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumnFat;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumnCarbonhidrates;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumnCalories;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnFiberOut;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumnFatOut;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnCarbonhidratesOut;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnCaloriesOut;
        private DevExpress.XtraEditors.LabelControl labelCookingType;
        private DevExpress.XtraEditors.LabelControl labelProductType;
        private DevExpress.XtraEditors.SimpleButton buttonCalculate;
        private DevExpress.XtraEditors.GroupControl groupControlInfo;
        private DevExpress.XtraEditors.LabelControl labelKkal;
        private Brarovo.Framework.UI.Common.BrarovoTextEdit textEditEnergy;
        private DevExpress.XtraEditors.LabelControl labelGramm3;
        private DevExpress.XtraEditors.LabelControl labelGramm1;
        private DevExpress.XtraEditors.LabelControl labelGramm2;
        private Brarovo.Framework.UI.Common.BrarovoTextEdit textEditCarbohydrate;
        private Brarovo.Framework.UI.Common.BrarovoTextEdit textEditFiber;
        private Brarovo.Framework.UI.Common.BrarovoTextEdit textEditFat;
        private DevExpress.XtraEditors.LabelControl labelEnergy;
        private DevExpress.XtraEditors.LabelControl labelCarbohydrate;
        private DevExpress.XtraEditors.LabelControl labelFiber;
        private DevExpress.XtraEditors.LabelControl labelFat;
        private DevExpress.XtraEditors.GroupControl groupControlInfo1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private Brarovo.Framework.UI.Common.BrarovoTextEdit textEnergyFull;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private Brarovo.Framework.UI.Common.BrarovoTextEdit textEditCarbonhidratesFull;
        private Brarovo.Framework.UI.Common.BrarovoTextEdit textEditFiberFull;
        private Brarovo.Framework.UI.Common.BrarovoTextEdit textEditFatFull;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnMeasureUnit;
        private DevExpress.XtraEditors.LabelControl labelControlComment;
        private Brarovo.UI.Common.BrarovoCompletion brarovoCompletionProductSize;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditDepartment;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFilters;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxFoodValueAutoCalculated;
        private DevExpress.XtraEditors.CheckEdit checkShowNonScaleSizes;

        public ProductEditorFoodValue(DataController controller)
            : base(controller)
        {
            // Local helper that registers one control property to model field mapping with the
            // binder.
            void Bind(Control control, string field, string binding)
            {
                this.binder.Controls.Add(new SimpleBinding(control, field, binding));
            }

            this.InitializeComponent();
            // The designer instantiates the control without a data context, so all data-dependent
            // setup is skipped there.
            if (VsHelper.IsDesigntime)
            {
                return;
            }

            this.isInitializing = true;

            Bind(this.comboBoxEditCookingType, "EditValue", "CookingType");
            Bind(this.comboBoxEditProductType, "EditValue", "ProductTypeForCooking");

            // The combo is cleared first so the two mode items are the only entries, whatever the
            // designer may have left in it.
            this.comboBoxFoodValueAutoCalculated.Properties.Items.Clear();
            this.comboBoxFoodValueAutoCalculated.Properties.Items.Add(this.itemAutoCalculated);
            this.comboBoxFoodValueAutoCalculated.Properties.Items.Add(this.itemManuallyCalculated);
            this.comboBoxFoodValueAutoCalculated.Properties.ShowToolTipForTrimmedText = DefaultBoolean.True;

            this.departmentsFilter = new AssemblyChartDepartmentsFilter(this.comboBoxEditDepartment);
            // The product and active chart are passed as delegates, so the filter reads current
            // values each time it updates instead of those present at construction.
            this.productSizeFilter = new AssemblyChartProductSizesFilter(
                () => this.Data.ProductData.Product,
                () => this.Data.ActiveAssemblyChartRecord,
                this.brarovoCompletionProductSize,
                new AssemblyChartProductSizesFilterOptionalCheckEdit(null, () => true),
                new AssemblyChartProductSizesFilterOptionalCheckEdit(this.checkShowNonScaleSizes, () => false));

            // Binding to the shared list lets UpdateCharts refresh rows by mutating it and calling
            // RefreshData.
            this.brarovoGridValues.DataSource = this.records;
            this.brarovoGridValues.UpdateSettings();

            this.isInitializing = false;
        }

        
        /// <summary>
        /// Current size key for nutrition lookups and chart records; taken from productSizeFilter
        /// on load and whenever the size editor changes.
        /// </summary>
        public ProductSize ProductSize { get; private set; }

        
        /// <summary>
        /// Department used to key nutrition values; a fake entry from the filter (such as an
        /// aggregate choice) becomes null, meaning the department-independent value.
        /// </summary>
        public DepartmentEntity DepartmentRealOrNull
        {
            get
            {
                var department = this.Department;
                return AssemblyChartDepartmentsFilter.IsFakeDepartment(department) ? null : department;
            }
        }

        /// <summary>
        /// Standalone RMS has no department (null), RMS uses the company-wide department, and any
        /// other setup uses the one picked in the filter.
        /// </summary>
        private DepartmentEntity Department
        {
            get
            {
                return CompanySetup.IsStandaloneRms ? null :
                    CompanySetup.IsRMS ? CompanySetup.INSTANCE.Department :
                    this.selectedDepartment;
            }
        }

        
        /// <summary>
        /// Size selection is offered only for product types that can have sizes and only when a
        /// product scale is set.
        /// </summary>
        private bool CanSelectProductSize
        {
            get { return this.Data.ProductData.Type != null && this.Data.ProductData.Type.CanHaveSize && this.Data.ProductData.ProductScale != null; }
        }

        
        /// <summary>
        /// The department filter applies only when the type may have assembly charts and the active
        /// chart record has a direct write-off store specification; otherwise nutrition values are
        /// keyed without a department.
        /// </summary>
        private bool ShouldUseDepartmentFilterValue
        {
            get { return this.Data.ProductData.Type != null && this.Data.ProductData.Type.MayHaveAssemblyCharts && this.Data.ActiveAssemblyChartRecord?.DirectWriteoffStoreSpecification != null; }
        }

        /// <summary>
        /// The four Selected* properties unbox the edit's EditValue as decimal? and write it back
        /// directly, giving typed access to the per-unit values.
        /// </summary>
        private decimal? SelectedFat
        {
            get
            {
                return (decimal?)this.textEditFat.EditValue;
            }
            set
            {
                this.textEditFat.EditValue = value;
            }
        }

        private decimal? SelectedFiber
        {
            get
            {
                return (decimal?)this.textEditFiber.EditValue;
            }
            set
            {
                this.textEditFiber.EditValue = value;
            }
        }

        private decimal? SelectedCarbohydrate
        {
            get
            {
                return (decimal?)this.textEditCarbohydrate.EditValue;
            }
            set
            {
                this.textEditCarbohydrate.EditValue = value;
            }
        }

        private decimal? SelectedEnergy
        {
            get
            {
                return (decimal?)this.textEditEnergy.EditValue;
            }
            set
            {
                this.textEditEnergy.EditValue = value;
            }
        }

        /// <summary>
        /// Checks each of the four edits against its own Min/MaxDecimalValue; the first
        /// out-of-range one shows an error, receives focus and makes the method return false, so
        /// later edits are not checked.
        /// </summary>
        public override bool CheckData()
        {
            BrarovoTextEdit[] allBrarovoTextEdits =
                { this.textEditFat, this.textEditCarbohydrate, this.textEditFiber, this.textEditEnergy };
            foreach (var brarovoTextEdit in allBrarovoTextEdits)
            {
                var editValue = brarovoTextEdit.EditValue;
                // Non-decimal values (such as null) are skipped, not rejected.
                if (editValue is decimal)
                {
                    var value = (decimal)editValue;
                    if (value > brarovoTextEdit.MaxDecimalValue || value < brarovoTextEdit.MinDecimalValue)
                    {
                        GuiUtil.ShowErrorMessage(
                            this,
                            Resources.ProductEditorFoodValueInvalidFoodValueErrorMessage);
                        brarovoTextEdit.Focus();

                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Order matters: combo items must exist before binder.UpdateFields sets EditValue, and
        /// ProductSize and selectedDepartment must be read from the filters before UpdateCharts and
        /// UpdateNutritionalValues use them.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();

            var cookingTypes = new List<CookingType>(EntityManager.INSTANCE.GetAllNotDeleted<CookingType>());
            // Comparing c2 against c1 puts entries with Def true first: for c1.Def true and c2.Def
            // false, Compare(false, true) is negative, so c1 sorts ahead.
            cookingTypes.Sort((c1, c2) => Comparer<bool>.Default.Compare(c2.Def, c1.Def));
            this.comboBoxEditCookingType.Properties.Items.AddRange(cookingTypes);

            var productTypesForCooking = new List<ProductTypeForCooking>(EntityManager.INSTANCE.GetAllNotDeleted<ProductTypeForCooking>());
            productTypesForCooking.Sort((c1, c2) => Comparer<bool>.Default.Compare(c2.Def, c1.Def));
            this.comboBoxEditProductType.Properties.Items.AddRange(productTypesForCooking);
            
            this.binder.UpdateFields(this.Data.ProductData);
            // Sets control visibility for the product type and may strip size- or
            // department-specific values before the values are loaded below.
            this.HandleProductTypeChange();

            // The filter's size list is rebuilt here with true; the type and scale handlers call
            // it with false.
            this.productSizeFilter.UpdateSizes(true);
            this.productSizeFilter.Enabled = this.CanSelectProductSize;

            this.departmentsFilter.Enabled = this.ShouldUseDepartmentFilterValue;
            this.selectedDepartment = this.departmentsFilter.Department;

            this.ProductSize = this.productSizeFilter.ProductSize;

            // Setting SelectedItem raises SelectedIndexChanged, whose handler writes the same flag
            // back and refreshes the comment label.
            this.comboBoxFoodValueAutoCalculated.SelectedItem = this.Data.ProductData.IsNutritionValueAutoCalculated
                ? this.itemAutoCalculated
                : this.itemManuallyCalculated;

            this.UpdateCharts();
            this.UpdateNutritionalValues();

            // Invoked directly to set the per-unit group caption and fill the full-amount boxes
            // for the loaded values.
            productData_MainUnitChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Clears the combo items that LoadData adds, so the next LoadData does not append
        /// duplicates.
        /// </summary>
        public override void UnloadData()
        {
            base.UnloadData();

            this.comboBoxEditCookingType.Properties.Items.Clear();
            this.comboBoxEditProductType.Properties.Items.Clear();
        }

        /// <summary>
        /// Bound fields are written first, then any pending value edit is merged into the product's
        /// nutrition values.
        /// </summary>
        public override void SaveData()
        {
            base.SaveData();
            this.binder.UpdateObject(this.Data.ProductData);
            this.ApplyCurrentNutriotionalValuesToCurrentDepartmentAndSize();
        }

        public override string Caption
        {
            get { return Resources.ProductEditorFoodValueCaption; }
        }

        /// <summary>
        /// Each subscription here has a matching removal in UnsubscribeFromDataModification; a
        /// handler added to one must be added to the other too.
        /// </summary>
        protected override void SubscribeForDataModification()
        {
            base.SubscribeForDataModification();
            this.Data.ProductData.TypeChanged += this.productData_TypeChanged;
            this.Data.ProductData.MainUnitChanged += this.productData_MainUnitChanged;
            this.Data.AssemblyChartRecordItemsChanged += this.data_AssemblyChartRecordItemsChanged;
            this.Data.ProductData.UnitWeightChanged += this.ProductData_UnitWeightChanged;
            this.Data.ProductData.ProductScaleChanged += this.ProductData_ProductScaleChanged;
            this.Data.AssemblyChartSaved += this.Data_AssemblyChartSaved;
        }

        protected override void UnsubscribeFromDataModification()
        {
            base.UnsubscribeFromDataModification();
            this.Data.ProductData.TypeChanged -= this.productData_TypeChanged;
            this.Data.ProductData.MainUnitChanged -= this.productData_MainUnitChanged;
            this.Data.AssemblyChartRecordItemsChanged -= this.data_AssemblyChartRecordItemsChanged;
            this.Data.ProductData.UnitWeightChanged -= this.ProductData_UnitWeightChanged;
            this.Data.ProductData.ProductScaleChanged -= this.ProductData_ProductScaleChanged;
            this.Data.AssemblyChartSaved -= this.Data_AssemblyChartSaved;
        }

        /// <summary>
        /// Acts only on franchise products whose disabled fields include ENERGY; then both value
        /// groups and the recalculate button follow the franchise-edit permission. In all other
        /// cases the controls keep their current state.
        /// </summary>
        public override void DisableFranchiseFields()
        {
            var disabledFields = this.Data.Product.DisabledFields;
            if (disabledFields == null)
            {
                return;
            }

            var canEditValue = Permission.CAN_EDIT_FRANCHISE_NOMENCLATURE.IsAllowedForCurrentUser;

            if (disabledFields.Contains(ProductDisabledField.ENERGY))
            {
                this.groupControlInfo.Enabled = canEditValue;
                this.groupControlInfo1.Enabled = canEditValue;
                this.buttonCalculate.Enabled = canEditValue;
            }
        }

        
        /// <summary>
        /// Exposes the live chart record list, so callers see the rows of the last UpdateCharts
        /// call.
        /// </summary>
        public IEnumerable<IFoodValueRecord> Records => this.records;

        
        /// <summary>
        /// Rebuilds the grid rows from the active assembly chart for the selected cooking type,
        /// department and size; with no active chart record the grid is left empty.
        /// </summary>
        private void UpdateCharts()
        {
            this.records.Clear();

            if (this.Data.ActiveAssemblyChartRecord != null)
            {
                var specificProductSizeStrategy = this.Data.ActiveAssemblyChartRecord.SpecificProductSizeStrategy;
                var directWriteoffFromSpecificStore = this.Data.ActiveAssemblyChartRecord.DirectWriteoffStoreSpecification != null;
                // The size is passed only when the chart uses a specific size strategy, writes off
                // from a specific store, or the product has no scale; otherwise null is passed and
                // records are not size-specific.
                var size = (specificProductSizeStrategy || directWriteoffFromSpecificStore || this.Data.ProductData.ProductScale == null)
                               ? this.ProductSize
                               : null;

                this.records.AddRange(AssemblyChartsRecalcHelper.GetFoodValueRecords(
                    this.Data.ProductData.Product,
                    this.Data.ActiveAssemblyChartRecord.SourceChart,
                    this.comboBoxEditCookingType.EditValue as CookingType,
                    this.Department,
                    this.departmentsFilter.IsAll,
                    this.departmentsFilter.IsMain,
                    size));
            }

            this.bandedGridViewValues.RefreshData();
        }

        
        /// <summary>
        /// GOODS or no type shows the product-type-for-cooking combo and disables grid and
        /// recalculation; types that may have an assembly chart show the cooking-type combo and
        /// enable them. Any other type keeps the previous visibility.
        /// </summary>
        private void HandleProductTypeChange()
        {
            var productType = this.Data.ProductData.Type;

            if (productType == null || productType == ProductType.GOODS)
            {
                this.comboBoxEditProductType.Visible = true;
                this.labelProductType.Visible = true;
                this.comboBoxEditCookingType.Visible = false;
                this.labelCookingType.Visible = false;

                this.brarovoGridValues.Enabled = false;
                this.buttonCalculate.Visible = false;
                this.comboBoxFoodValueAutoCalculated.Visible = false;
                this.labelControlComment.Text = Resources.ProductEditorFoodValueGoodsControlComment;
            }
            else if (productType.MayHaveAssemblyChart)
            {
                this.comboBoxEditProductType.Visible = false;
                this.labelProductType.Visible = false;
                this.comboBoxEditCookingType.Visible = true;
                this.labelCookingType.Visible = true;

                this.brarovoGridValues.Enabled = true;
                this.buttonCalculate.Visible = true;
                this.comboBoxFoodValueAutoCalculated.Visible = true;
                this.UpdateCommentForAssembleyChartType();
            }

            // Products without assembly charts keep only general nutrition values: size- or
            // department-specific entries are removed and auto-calculation is switched off on
            // Data.Product.
            if (productType == null || productType.MayHaveAssemblyChart == false)
            {
                this.Data.Product.NutritionValues.RemoveAll(nv => nv.ProductSize != null || nv.Departments != null);
                this.Data.Product.IsNutritionValueAutoCalculated = false;
            }

            // Size options depend on the type via CanSelectProductSize, so the filter is rebuilt
            // and re-enabled after any type change.
            this.productSizeFilter.UpdateSizes(false);
            this.productSizeFilter.Enabled = this.CanSelectProductSize;
        }

        
        private void UpdateCommentForAssembleyChartType()
        {
            // The auto-calculated message takes two line breaks as its format arguments; the
            // manual message is used unformatted.
            this.labelControlComment.Text = this.Data.ProductData.IsNutritionValueAutoCalculated
                ? string.Format(Resources.ProductEditorFoodValueAutomaticDishModifierPreparedControlComment, Environment.NewLine, Environment.NewLine)
                : Resources.ProductEditorFoodValueDishModifierPreparedControlComment;
        }

        /// <summary>
        /// Full amounts are each per-unit value times 10 times the calculation weight for the
        /// current size and department, falling back to SmartUnitWeight. Example: fat 5 and weight
        /// 0.25 give 5 × 10 × 0.25 = 12.5.
        /// </summary>
        private void UpdateFullAmounts()
        {
            var weightInfo = this.Data.ProductData.GetNutritionCalculationWeight(this.ProductSize, this.DepartmentRealOrNull) ??
                             this.Data.ProductData.SmartUnitWeight;

            this.textEditFatFull.EditValue = (decimal)this.textEditFat.EditValue * (decimal)10 * weightInfo;
            this.textEditFiberFull.EditValue = (decimal)this.textEditFiber.EditValue * (decimal)10 * weightInfo;
            this.textEditCarbonhidratesFull.EditValue = (decimal)this.textEditCarbohydrate.EditValue * (decimal)10 * weightInfo;
            this.textEnergyFull.EditValue = (decimal)this.textEditEnergy.EditValue * (decimal)10 * weightInfo;
        }

        /// <summary>
        /// Loads the stored value for the current size and department into the four edits; the
        /// loading flag keeps the resulting TextChanged events from marking a change.
        /// </summary>
        private void UpdateNutritionalValues()
        {
            this.isNutritionValueLoading = true;

            try
            {
                var nutritionalValue = this.Data.ProductData.GetNutritionalValue(this.ProductSize, this.DepartmentRealOrNull);
                this.SelectedFat = nutritionalValue.FatAmount;
                this.SelectedFiber = nutritionalValue.FiberAmount;
                this.SelectedCarbohydrate = nutritionalValue.CarbohydrateAmount;
                this.SelectedEnergy = nutritionalValue.EnergyAmount;

                // Cleared after the writes, because the TextChanged handlers can run during them;
                // the finally block resets the loading flag even if the lookup throws.
                this.isNutritionValueChanged = false;
            }
            finally
            {
                this.isNutritionValueLoading = false;
            }
        }

        /// <summary>
        /// Builds the record to merge: it starts from the stored value for this size and
        /// department, so fields other than the four amounts are kept, then overrides the amounts
        /// from the edits.
        /// </summary>
        private NutritionValue GetNutritionValueFromUi()
        {
            var department = this.ShouldUseDepartmentFilterValue ? this.DepartmentRealOrNull : null;

            var nutritionValue = new NutritionValue(this.ProductSize);
            nutritionValue.CopyValuesFrom(this.Data.ProductData.GetNutritionalValue(this.ProductSize, department));
            nutritionValue.EnergyAmount = this.SelectedEnergy;
            nutritionValue.FatAmount = this.SelectedFat;
            nutritionValue.FiberAmount = this.SelectedFiber;
            nutritionValue.CarbohydrateAmount = this.SelectedCarbohydrate;
            // A real department yields a one-element set; otherwise Departments is null and the
            // value is not department-specific.
            nutritionValue.Departments = department != null ? new HashSet<DepartmentEntity> { department } : null;

            return nutritionValue;
        }

        
        /// <summary>
        /// The server merges the edited record into the product's current list; the local list is
        /// replaced only when the call succeeds and returns a value, so on failure the old list
        /// stays.
        /// </summary>
        private void ApplyCurrentNutriotionalValuesToCurrentDepartmentAndSize()
        {
            if (this.isNutritionValueChanged)
            {
                var nutritionalValue = this.GetNutritionValueFromUi();

                var result = new AsyncCallHelper<List<NutritionValue>>(this);
                if (result.Call(ServiceClientFactory.ProductsService.MergeNutritionValues(this.Data.Product.NutritionValues, nutritionalValue)) &&
                    result.HasReturnValue)
                {
                    this.Data.ProductData.NutritionValues.Set(result.Value);
                }
            }
        }

        
        /// <summary>
        /// Recalculation runs on the server from the saved product, so a new, unsaved product is
        /// only told to save first. After confirmation and success, the model is refreshed and the
        /// tab reloaded to show server results.
        /// </summary>
        private void buttonCalculate_Click(object sender, EventArgs e)
        {
            if (this.Data.IsNewProduct)
            {
                GuiUtil.ShowInfoMessage(
                    this,
                    Resources.ProductEditorFoodValueRecalculateSaveWarningMessage);
                return;
            }

            if (GuiUtil.ShowOkCancelMessageBox(this, Resources.ProductEditorFoodValueRecalculateWarningMessage) != DialogResult.OK)
            {
                return;
            }

            // The same department gating as GetNutritionValueFromUi, so the recalculation targets
            // the key the edits would be saved under.
            var department = this.ShouldUseDepartmentFilterValue ? this.DepartmentRealOrNull : null;
            if (new AsyncCallHelper().Call(ServiceClientFactory.ProductsService.UpdateFoodValueForProductByCookingType(
                    this.Data.Product,
                    this.Data.Product.CookingType,
                    department,
                    this.ProductSize)))
            {
                this.Controller.RefreshProductDataModel();

                LoadData();
            }
        }

        /// <summary>
        /// Writes the new cooking type into the model, rebuilds the grid for it and marks the tab
        /// changed.
        /// </summary>
        private void comboBoxEditCookingType_SelectedValueChanged(object sender, EventArgs e)
        {
            this.binder.UpdateField(this.Data.ProductData, this.comboBoxEditCookingType);
            this.UpdateCharts();
            this.Changed();
        }

        private void comboBoxEditProductType_SelectedValueChanged(object sender, EventArgs e)
        {
            this.Changed();
        }

        /// <summary>
        /// Manual energy edits use the same size- or department-specific weight that
        /// UpdateFullAmounts uses, falling back to SmartUnitWeight.
        /// </summary>
        private void textEditEnergy_TextChanged(object sender, EventArgs e)
        {
            var weightInfo = this.Data.ProductData.GetNutritionCalculationWeight(this.ProductSize, this.DepartmentRealOrNull) ??
                             this.Data.ProductData.SmartUnitWeight;
            this.textEnergyFull.EditValue = (decimal)this.textEditEnergy.EditValue * (decimal)10 * weightInfo;

            // Only user edits, not loads, set the changed flag and notify the editor.
            if (!this.isNutritionValueLoading)
            {
                this.isNutritionValueChanged = true;
                this.Changed();
            }
        }

        /// <summary>
        /// Rejects energy values above 100000 before they are applied; smaller values pass through.
        /// </summary>
        private void textEditEnergy_EditValueChanging(object sender, ChangingEventArgs e)
        {
            var newValue = (decimal)e.NewValue;
            if(newValue > 100000m)
            {
                e.Cancel = true;
            }
        }

        private void textEditFat_TextChanged(object sender, EventArgs e)
        {
            this.OnFoodValueChanged();
        }

        private void textEditCarbohydrate_TextChanged(object sender, EventArgs e)
        {
            this.OnFoodValueChanged();
        }

        private void textEditFiber_TextChanged(object sender, EventArgs e)
        {
            this.OnFoodValueChanged();
        }

        /// <summary>
        /// Any change to fat, fiber or carbohydrate recomputes energy from the three amounts via
        /// GetMagicCalories and overwrites it. A manually entered energy therefore lasts only until
        /// the next macronutrient edit.
        /// </summary>
        private void OnFoodValueChanged()
        {
            if (!this.isInitializing && !this.isNutritionValueLoading)
            {
                this.isNutritionValueChanged = true;
            }

            // Setting energy here can in turn run textEditEnergy_TextChanged, which recomputes the
            // full energy box.
            this.textEditEnergy.EditValue = AssemblyChartsRecalcHelper
                .GetMagicCalories(
                    (decimal)this.textEditFiber.EditValue,
                    (decimal)this.textEditFat.EditValue,
                    (decimal)this.textEditCarbohydrate.EditValue);
            this.UpdateFullAmounts();

            if (!this.isNutritionValueLoading)
            {
                this.Changed();
            }
        }

        /// <summary>
        /// Maps the selected item back to the model flag by comparing with itemAutoCalculated, then
        /// refreshes the comment text that depends on it.
        /// </summary>
        private void comboBoxFoodValueAutoCalculated_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Data.ProductData.IsNutritionValueAutoCalculated =
                Equals(this.comboBoxFoodValueAutoCalculated.EditValue, this.itemAutoCalculated);

            this.Changed();
            this.UpdateCommentForAssembleyChartType();
        }

        /// <summary>
        /// Shared by the fat, fiber and carbohydrate edits: cancels a change that would push their
        /// sum over 100. Example: fat 40, fiber 30, carbohydrate 20; typing fat 55 gives 40 + 30 +
        /// 20 + 55 − 40 = 105, so the change is cancelled.
        /// </summary>
        private void textEditFoodValue_TextChanging(object sender, ChangingEventArgs e)
        {
            var newValue = (decimal)e.NewValue;

            if ((decimal)this.textEditFat.EditValue +
                (decimal)this.textEditFiber.EditValue +
                (decimal)this.textEditCarbohydrate.EditValue +
                newValue -
                (decimal)((TextEdit)sender).EditValue > 100)
            {
                e.Cancel = true;
            }

            if (!e.Cancel && !this.isNutritionValueLoading)
            {
                this.Changed();
            }
        }

        /// <summary>
        /// Lets the Delete-kind button of either type combo clear the selection; other buttons are
        /// ignored.
        /// </summary>
        private void comboBoxEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                var comboBoxEdit = sender as ComboBoxEdit;
                if (comboBoxEdit != null)
                {
                    comboBoxEdit.EditValue = null;
                }
            }
        }

        private void brarovoCompletionProductSize_EditValueChanged(object sender, EventArgs e)
        {
            // The productSizeFilter null check covers events raised before the constructor assigns
            // the filter, and IsUpdating skips events while the filter rebuilds its list.
            if (!this.isInitializing && this.productSizeFilter != null && !this.productSizeFilter.IsUpdating)
            {
                // The pending edit is merged before ProductSize changes, so it is stored under the
                // old size, not the new one.
                this.ApplyCurrentNutriotionalValuesToCurrentDepartmentAndSize();

                this.ProductSize = this.productSizeFilter.ProductSize;
                this.UpdateCharts();
                this.UpdateNutritionalValues();
                this.UpdateFullAmounts();
            }
        }

        private void comboBoxEditDepartment_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.isInitializing)
            {
                // The same order as for size changes: merge the pending edit, switch department,
                // then reload grid, values and full amounts.
                this.ApplyCurrentNutriotionalValuesToCurrentDepartmentAndSize();

                this.selectedDepartment = this.departmentsFilter.Department;

                this.UpdateCharts();
                this.UpdateNutritionalValues();
                this.UpdateFullAmounts();
            }
        }

        private void data_AssemblyChartRecordItemsChanged(object sender, ACRecordChangedEventArgs e)
        {
            // A null record or the active record triggers a grid rebuild; changes to other records
            // are ignored.
            if (e.Record == null || e.Record == this.Data.ActiveAssemblyChartRecord)
            {
                this.UpdateCharts();
            }
        }

        private void ProductData_UnitWeightChanged(object sender, EventArgs e)
        {
            this.UpdateFullAmounts();
        }

        private void ProductData_ProductScaleChanged(object sender, EventArgs e)
        {
            this.productSizeFilter.UpdateSizes(false);
            this.productSizeFilter.Enabled = this.CanSelectProductSize;
        }

        
        /// <summary>
        /// After a chart save the department filter may no longer apply; in that case it is
        /// disabled and reset to the all-departments item.
        /// </summary>
        private void Data_AssemblyChartSaved(object sender, EventArgs e)
        {
            var useDepartmentFilter = this.ShouldUseDepartmentFilterValue;
            this.departmentsFilter.Enabled = useDepartmentFilter;
            if (!useDepartmentFilter)
            {
                this.departmentsFilter.Department = AssemblyChartDepartmentsFilter.AllDepartmentsItem;
            }
        }

        private void checkShowNonScaleSizes_CheckedChanged(object sender, EventArgs e)
        {
            this.productSizeFilter.UpdateSizes(false);
        }

        /// <summary>
        /// The per-unit group caption shows the main unit's local name, and the full amounts are
        /// recomputed for the new unit.
        /// </summary>
        private void productData_MainUnitChanged(object sender, EventArgs e)
        {
            this.groupControlInfo1.Text = string.Format(
                Resources.ProductEditorFoodValueInfoPerOneMask,
                this.Data.ProductData.MainUnit.NameLocal);
            this.UpdateFullAmounts();
        }

        private void productData_TypeChanged(object sender, EventArgs e)
        {
            this.HandleProductTypeChange();
        }

        /// <summary>
        /// Disposes designer components, then lets the base class release the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout and event wiring: the fat, fiber and carbohydrate edits share
        /// textEditFoodValue_TextChanging and have a 0 to 100 range. Energy has its own changing
        /// handler and only a minimum, and the four full-amount edits are read-only. The
        /// product-type combo's delete button is wired through Properties.ButtonClick.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = 
                new System.ComponentModel.ComponentResourceManager(typeof(ProductEditorFoodValue));
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory menuItemsFactory8 = 
                new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject49 = 
                new DevExpress.Utils.SerializableAppearanceObject();
            this.brarovoGridValues = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.bandedGridViewValues = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridColumnProduct = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnMeasureUnit = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnAmmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridColumnFiber = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnFat = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnCarbonhidrates = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnCalories = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumnFiberOut = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnFatOut = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnCarbonhidratesOut = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnCaloriesOut = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.comboBoxEditCookingType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditProductType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelCookingType = new DevExpress.XtraEditors.LabelControl();
            this.labelProductType = new DevExpress.XtraEditors.LabelControl();
            this.buttonCalculate = new DevExpress.XtraEditors.SimpleButton();
            this.groupControlInfo = new DevExpress.XtraEditors.GroupControl();
            this.labelKkal = new DevExpress.XtraEditors.LabelControl();
            this.textEditEnergy = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.labelGramm3 = new DevExpress.XtraEditors.LabelControl();
            this.labelGramm1 = new DevExpress.XtraEditors.LabelControl();
            this.labelGramm2 = new DevExpress.XtraEditors.LabelControl();
            this.textEditCarbohydrate = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.textEditFiber = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.textEditFat = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.labelEnergy = new DevExpress.XtraEditors.LabelControl();
            this.labelCarbohydrate = new DevExpress.XtraEditors.LabelControl();
            this.labelFiber = new DevExpress.XtraEditors.LabelControl();
            this.labelFat = new DevExpress.XtraEditors.LabelControl();
            this.groupControlInfo1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textEnergyFull = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.textEditCarbonhidratesFull = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.textEditFiberFull = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.textEditFatFull = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.comboBoxFoodValueAutoCalculated = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlComment = new DevExpress.XtraEditors.LabelControl();
            this.brarovoCompletionProductSize = new Brarovo.UI.Common.BrarovoCompletion();
            this.comboBoxEditDepartment = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tableLayoutPanelFilters = new System.Windows.Forms.TableLayoutPanel();
            this.checkShowNonScaleSizes = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoGridValues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridViewValues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditCookingType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditProductType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlInfo)).BeginInit();
            this.groupControlInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEnergy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCarbohydrate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFiber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlInfo1)).BeginInit();
            this.groupControlInfo1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEnergyFull.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCarbonhidratesFull.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFiberFull.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFatFull.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxFoodValueAutoCalculated.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoCompletionProductSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDepartment.Properties)).BeginInit();
            this.tableLayoutPanelFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkShowNonScaleSizes.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // brarovoGridValues
            // 
            resources.ApplyResources(this.brarovoGridValues, "brarovoGridValues");
            this.brarovoGridValues.ColumnsRemovingAvailable = true;
            this.brarovoGridValues.MainView = this.bandedGridViewValues;
            this.brarovoGridValues.MenuItemsFactory = menuItemsFactory8;
            this.brarovoGridValues.Name = "brarovoGridValues";
            this.brarovoGridValues.RestoreLayout = true;
            this.brarovoGridValues.ShowAddMenuItem = false;
            this.brarovoGridValues.ShowClipboardMenu = false;
            this.brarovoGridValues.ShowContextMenu = false;
            this.brarovoGridValues.ShowDeleteMenuItem = false;
            this.brarovoGridValues.ShowEditMenuItem = false;
            this.brarovoGridValues.UseMultyColumnSortHelper = false;
            this.brarovoGridValues.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridViewValues});
            // 
            // bandedGridViewValues
            // 
            this.bandedGridViewValues.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("bandedGridViewValues.Appearance.FocusedCell.BackColor")));
            this.bandedGridViewValues.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("bandedGridViewValues.Appearance.FocusedCell.ForeColor")));
            this.bandedGridViewValues.Appearance.FocusedCell.Options.UseBackColor = true;
            this.bandedGridViewValues.Appearance.FocusedCell.Options.UseForeColor = true;
            this.bandedGridViewValues.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("bandedGridViewValues.Appearance.FocusedRow.BackColor")));
            this.bandedGridViewValues.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("bandedGridViewValues.Appearance.FocusedRow.ForeColor")));
            this.bandedGridViewValues.Appearance.FocusedRow.Options.UseBackColor = true;
            this.bandedGridViewValues.Appearance.FocusedRow.Options.UseForeColor = true;
            this.bandedGridViewValues.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("bandedGridViewValues.Appearance.HideSelectionRow.BackColor")));
            this.bandedGridViewValues.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("bandedGridViewValues.Appearance.HideSelectionRow.ForeColor")));
            this.bandedGridViewValues.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.bandedGridViewValues.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.bandedGridViewValues.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("bandedGridViewValues.Appearance.HorzLine.BackColor")));
            this.bandedGridViewValues.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("bandedGridViewValues.Appearance.HorzLine.ForeColor")));
            this.bandedGridViewValues.Appearance.HorzLine.Options.UseBackColor = true;
            this.bandedGridViewValues.Appearance.HorzLine.Options.UseForeColor = true;
            this.bandedGridViewValues.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("bandedGridViewValues.Appearance.OddRow.BackColor")));
            this.bandedGridViewValues.Appearance.OddRow.Options.UseBackColor = true;
            this.bandedGridViewValues.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("bandedGridViewValues.Appearance.SelectedRow.BackColor")));
            this.bandedGridViewValues.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("bandedGridViewValues.Appearance.SelectedRow.ForeColor")));
            this.bandedGridViewValues.Appearance.SelectedRow.Options.UseBackColor = true;
            this.bandedGridViewValues.Appearance.SelectedRow.Options.UseForeColor = true;
            this.bandedGridViewValues.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand3});
            this.bandedGridViewValues.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.gridColumnProduct,
            this.gridColumnAmmount,
            this.bandedGridColumnMeasureUnit,
            this.gridColumnFat,
            this.gridColumnFiber,
            this.gridColumnCarbonhidrates,
            this.gridColumnCalories,
            this.gridColumnFatOut,
            this.bandedGridColumnFiberOut,
            this.bandedGridColumnCarbonhidratesOut,
            this.bandedGridColumnCaloriesOut});
            this.bandedGridViewValues.GridControl = this.brarovoGridValues;
            this.bandedGridViewValues.Name = "bandedGridViewValues";
            this.bandedGridViewValues.OptionsBehavior.Editable = false;
            this.bandedGridViewValues.OptionsCustomization.AllowColumnMoving = false;
            this.bandedGridViewValues.OptionsCustomization.AllowColumnResizing = false;
            this.bandedGridViewValues.OptionsCustomization.AllowFilter = false;
            this.bandedGridViewValues.OptionsCustomization.AllowGroup = false;
            this.bandedGridViewValues.OptionsCustomization.AllowSort = false;
            this.bandedGridViewValues.OptionsFilter.AllowColumnMRUFilterList = false;
            this.bandedGridViewValues.OptionsFilter.AllowFilterEditor = false;
            this.bandedGridViewValues.OptionsFilter.AllowMRUFilterList = false;
            this.bandedGridViewValues.OptionsMenu.EnableColumnMenu = false;
            this.bandedGridViewValues.OptionsMenu.EnableFooterMenu = false;
            this.bandedGridViewValues.OptionsMenu.EnableGroupPanelMenu = false;
            this.bandedGridViewValues.OptionsView.EnableAppearanceOddRow = true;
            this.bandedGridViewValues.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.bandedGridViewValues.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand1
            // 
            resources.ApplyResources(this.gridBand1, "gridBand1");
            this.gridBand1.Columns.Add(this.gridColumnProduct);
            this.gridBand1.Columns.Add(this.bandedGridColumnMeasureUnit);
            this.gridBand1.Columns.Add(this.gridColumnAmmount);
            this.gridBand1.OptionsBand.AllowMove = false;
            this.gridBand1.VisibleIndex = 0;
            // 
            // gridColumnProduct
            // 
            resources.ApplyResources(this.gridColumnProduct, "gridColumnProduct");
            this.gridColumnProduct.FieldName = "Product";
            this.gridColumnProduct.Name = "gridColumnProduct";
            this.gridColumnProduct.OptionsColumn.AllowMove = false;
            // 
            // bandedGridColumnMeasureUnit
            // 
            resources.ApplyResources(this.bandedGridColumnMeasureUnit, "bandedGridColumnMeasureUnit");
            this.bandedGridColumnMeasureUnit.FieldName = "MeasureUnit";
            this.bandedGridColumnMeasureUnit.Name = "bandedGridColumnMeasureUnit";
            this.bandedGridColumnMeasureUnit.OptionsColumn.AllowMove = false;
            // 
            // gridColumnAmmount
            // 
            resources.ApplyResources(this.gridColumnAmmount, "gridColumnAmmount");
            this.gridColumnAmmount.DisplayFormat.FormatString = "f3";
            this.gridColumnAmmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnAmmount.FieldName = "Amount";
            this.gridColumnAmmount.Name = "gridColumnAmmount";
            this.gridColumnAmmount.OptionsColumn.AllowMove = false;
            // 
            // gridBand2
            // 
            resources.ApplyResources(this.gridBand2, "gridBand2");
            this.gridBand2.Columns.Add(this.gridColumnFiber);
            this.gridBand2.Columns.Add(this.gridColumnFat);
            this.gridBand2.Columns.Add(this.gridColumnCarbonhidrates);
            this.gridBand2.Columns.Add(this.gridColumnCalories);
            this.gridBand2.OptionsBand.AllowMove = false;
            this.gridBand2.VisibleIndex = 1;
            // 
            // gridColumnFiber
            // 
            resources.ApplyResources(this.gridColumnFiber, "gridColumnFiber");
            this.gridColumnFiber.DisplayFormat.FormatString = "f1";
            this.gridColumnFiber.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnFiber.FieldName = "Fiber";
            this.gridColumnFiber.Name = "gridColumnFiber";
            this.gridColumnFiber.OptionsColumn.AllowMove = false;
            // 
            // gridColumnFat
            // 
            resources.ApplyResources(this.gridColumnFat, "gridColumnFat");
            this.gridColumnFat.DisplayFormat.FormatString = "f1";
            this.gridColumnFat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnFat.FieldName = "Fat";
            this.gridColumnFat.Name = "gridColumnFat";
            this.gridColumnFat.OptionsColumn.AllowMove = false;
            // 
            // gridColumnCarbonhidrates
            // 
            resources.ApplyResources(this.gridColumnCarbonhidrates, "gridColumnCarbonhidrates");
            this.gridColumnCarbonhidrates.DisplayFormat.FormatString = "f1";
            this.gridColumnCarbonhidrates.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnCarbonhidrates.FieldName = "Carbonhidrates";
            this.gridColumnCarbonhidrates.Name = "gridColumnCarbonhidrates";
            this.gridColumnCarbonhidrates.OptionsColumn.AllowMove = false;
            // 
            // gridColumnCalories
            // 
            resources.ApplyResources(this.gridColumnCalories, "gridColumnCalories");
            this.gridColumnCalories.DisplayFormat.FormatString = "f1";
            this.gridColumnCalories.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnCalories.FieldName = "Calories";
            this.gridColumnCalories.Name = "gridColumnCalories";
            this.gridColumnCalories.OptionsColumn.AllowMove = false;
            // 
            // gridBand3
            // 
            resources.ApplyResources(this.gridBand3, "gridBand3");
            this.gridBand3.Columns.Add(this.bandedGridColumnFiberOut);
            this.gridBand3.Columns.Add(this.gridColumnFatOut);
            this.gridBand3.Columns.Add(this.bandedGridColumnCarbonhidratesOut);
            this.gridBand3.Columns.Add(this.bandedGridColumnCaloriesOut);
            this.gridBand3.OptionsBand.AllowMove = false;
            this.gridBand3.VisibleIndex = 2;
            // 
            // bandedGridColumnFiberOut
            // 
            resources.ApplyResources(this.bandedGridColumnFiberOut, "bandedGridColumnFiberOut");
            this.bandedGridColumnFiberOut.DisplayFormat.FormatString = "f1";
            this.bandedGridColumnFiberOut.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumnFiberOut.FieldName = "FiberOut";
            this.bandedGridColumnFiberOut.Name = "bandedGridColumnFiberOut";
            this.bandedGridColumnFiberOut.OptionsColumn.AllowMove = false;
            // 
            // gridColumnFatOut
            // 
            resources.ApplyResources(this.gridColumnFatOut, "gridColumnFatOut");
            this.gridColumnFatOut.DisplayFormat.FormatString = "f1";
            this.gridColumnFatOut.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnFatOut.FieldName = "FatOut";
            this.gridColumnFatOut.Name = "gridColumnFatOut";
            this.gridColumnFatOut.OptionsColumn.AllowMove = false;
            // 
            // bandedGridColumnCarbonhidratesOut
            // 
            resources.ApplyResources(this.bandedGridColumnCarbonhidratesOut, "bandedGridColumnCarbonhidratesOut");
            this.bandedGridColumnCarbonhidratesOut.DisplayFormat.FormatString = "f1";
            this.bandedGridColumnCarbonhidratesOut.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumnCarbonhidratesOut.FieldName = "CarbonhidratesOut";
            this.bandedGridColumnCarbonhidratesOut.Name = "bandedGridColumnCarbonhidratesOut";
            this.bandedGridColumnCarbonhidratesOut.OptionsColumn.AllowMove = false;
            // 
            // bandedGridColumnCaloriesOut
            // 
            resources.ApplyResources(this.bandedGridColumnCaloriesOut, "bandedGridColumnCaloriesOut");
            this.bandedGridColumnCaloriesOut.DisplayFormat.FormatString = "f1";
            this.bandedGridColumnCaloriesOut.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumnCaloriesOut.FieldName = "CaloriesOut";
            this.bandedGridColumnCaloriesOut.Name = "bandedGridColumnCaloriesOut";
            this.bandedGridColumnCaloriesOut.OptionsColumn.AllowMove = false;
            // 
            // comboBoxEditCookingType
            // 
            resources.ApplyResources(this.comboBoxEditCookingType, "comboBoxEditCookingType");
            this.comboBoxEditCookingType.Name = "comboBoxEditCookingType";
            this.comboBoxEditCookingType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditCookingType.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditCookingType.Properties.Buttons1"))))});
            this.comboBoxEditCookingType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditCookingType.SelectedValueChanged += new System.EventHandler(this.comboBoxEditCookingType_SelectedValueChanged);
            this.comboBoxEditCookingType.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.comboBoxEdit_ButtonClick);
            // 
            // comboBoxEditProductType
            // 
            resources.ApplyResources(this.comboBoxEditProductType, "comboBoxEditProductType");
            this.comboBoxEditProductType.Name = "comboBoxEditProductType";
            this.comboBoxEditProductType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditProductType.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditProductType.Properties.Buttons1"))))});
            this.comboBoxEditProductType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditProductType.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.comboBoxEdit_ButtonClick);
            this.comboBoxEditProductType.SelectedValueChanged += new System.EventHandler(this.comboBoxEditProductType_SelectedValueChanged);
            // 
            // labelCookingType
            // 
            resources.ApplyResources(this.labelCookingType, "labelCookingType");
            this.labelCookingType.Name = "labelCookingType";
            // 
            // labelProductType
            // 
            resources.ApplyResources(this.labelProductType, "labelProductType");
            this.labelProductType.Name = "labelProductType";
            // 
            // buttonCalculate
            // 
            resources.ApplyResources(this.buttonCalculate, "buttonCalculate");
            this.buttonCalculate.Name = "buttonCalculate";
            this.buttonCalculate.Click += new System.EventHandler(this.buttonCalculate_Click);
            // 
            // groupControlInfo
            // 
            resources.ApplyResources(this.groupControlInfo, "groupControlInfo");
            this.groupControlInfo.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("groupControlInfo.Appearance.BackColor")));
            this.groupControlInfo.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("groupControlInfo.Appearance.BackColor2")));
            this.groupControlInfo.Appearance.Options.UseBackColor = true;
            this.groupControlInfo.Controls.Add(this.labelKkal);
            this.groupControlInfo.Controls.Add(this.textEditEnergy);
            this.groupControlInfo.Controls.Add(this.labelGramm3);
            this.groupControlInfo.Controls.Add(this.labelGramm1);
            this.groupControlInfo.Controls.Add(this.labelGramm2);
            this.groupControlInfo.Controls.Add(this.textEditCarbohydrate);
            this.groupControlInfo.Controls.Add(this.textEditFiber);
            this.groupControlInfo.Controls.Add(this.textEditFat);
            this.groupControlInfo.Controls.Add(this.labelEnergy);
            this.groupControlInfo.Controls.Add(this.labelCarbohydrate);
            this.groupControlInfo.Controls.Add(this.labelFiber);
            this.groupControlInfo.Controls.Add(this.labelFat);
            this.groupControlInfo.Name = "groupControlInfo";
            // 
            // labelKkal
            // 
            resources.ApplyResources(this.labelKkal, "labelKkal");
            this.labelKkal.Name = "labelKkal";
            // 
            // textEditEnergy
            // 
            this.textEditEnergy.DisableValidationOnLostFocus = false;
            resources.ApplyResources(this.textEditEnergy, "textEditEnergy");
            this.textEditEnergy.Name = "textEditEnergy";
            this.textEditEnergy.Properties.AllowNegativNumber = false;
            this.textEditEnergy.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.textEditEnergy.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditEnergy.Properties.Appearance.BackColor")));
            this.textEditEnergy.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEnergy.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditEnergy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditEnergy.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Decimal;
            this.textEditEnergy.Properties.DisplayFormat.FormatString = "n3";
            this.textEditEnergy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditEnergy.Properties.EditFormat.FormatString = "n3";
            this.textEditEnergy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditEnergy.Properties.Mask.EditMask = resources.GetString("textEditEnergy.Properties.Mask.EditMask");
            this.textEditEnergy.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditEnergy.Properties.Mask.MaskType")));
            this.textEditEnergy.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditEnergy.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditEnergy.Properties.MinDecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textEditEnergy.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.textEditEnergy_EditValueChanging);
            this.textEditEnergy.TextChanged += new System.EventHandler(this.textEditEnergy_TextChanged);
            // 
            // labelGramm3
            // 
            resources.ApplyResources(this.labelGramm3, "labelGramm3");
            this.labelGramm3.Name = "labelGramm3";
            // 
            // labelGramm1
            // 
            resources.ApplyResources(this.labelGramm1, "labelGramm1");
            this.labelGramm1.Name = "labelGramm1";
            // 
            // labelGramm2
            // 
            resources.ApplyResources(this.labelGramm2, "labelGramm2");
            this.labelGramm2.Name = "labelGramm2";
            // 
            // textEditCarbohydrate
            // 
            this.textEditCarbohydrate.DisableValidationOnLostFocus = false;
            resources.ApplyResources(this.textEditCarbohydrate, "textEditCarbohydrate");
            this.textEditCarbohydrate.Name = "textEditCarbohydrate";
            this.textEditCarbohydrate.Properties.AllowNegativNumber = false;
            this.textEditCarbohydrate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.textEditCarbohydrate.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditCarbohydrate.Properties.Appearance.BackColor")));
            this.textEditCarbohydrate.Properties.Appearance.Options.UseBackColor = true;
            this.textEditCarbohydrate.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditCarbohydrate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditCarbohydrate.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Decimal;
            this.textEditCarbohydrate.Properties.DisplayFormat.FormatString = "n3";
            this.textEditCarbohydrate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditCarbohydrate.Properties.EditFormat.FormatString = "n3";
            this.textEditCarbohydrate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditCarbohydrate.Properties.Mask.EditMask = resources.GetString("textEditCarbohydrate.Properties.Mask.EditMask");
            this.textEditCarbohydrate.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditCarbohydrate.Properties.Mask.MaskType")));
            this.textEditCarbohydrate.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditCarbohydrate.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditCarbohydrate.Properties.MaxDecimalValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.textEditCarbohydrate.Properties.MinDecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textEditCarbohydrate.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.textEditFoodValue_TextChanging);
            this.textEditCarbohydrate.TextChanged += new System.EventHandler(this.textEditCarbohydrate_TextChanged);
            // 
            // textEditFiber
            // 
            this.textEditFiber.DisableValidationOnLostFocus = false;
            resources.ApplyResources(this.textEditFiber, "textEditFiber");
            this.textEditFiber.Name = "textEditFiber";
            this.textEditFiber.Properties.AllowNegativNumber = false;
            this.textEditFiber.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.textEditFiber.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditFiber.Properties.Appearance.BackColor")));
            this.textEditFiber.Properties.Appearance.Options.UseBackColor = true;
            this.textEditFiber.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditFiber.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditFiber.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Decimal;
            this.textEditFiber.Properties.DisplayFormat.FormatString = "n3";
            this.textEditFiber.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditFiber.Properties.EditFormat.FormatString = "n3";
            this.textEditFiber.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditFiber.Properties.Mask.EditMask = resources.GetString("textEditFiber.Properties.Mask.EditMask");
            this.textEditFiber.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditFiber.Properties.Mask.MaskType")));
            this.textEditFiber.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditFiber.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditFiber.Properties.MaxDecimalValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.textEditFiber.Properties.MinDecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textEditFiber.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.textEditFoodValue_TextChanging);
            this.textEditFiber.TextChanged += new System.EventHandler(this.textEditFiber_TextChanged);
            // 
            // textEditFat
            // 
            this.textEditFat.DisableValidationOnLostFocus = false;
            resources.ApplyResources(this.textEditFat, "textEditFat");
            this.textEditFat.Name = "textEditFat";
            this.textEditFat.Properties.AllowNegativNumber = false;
            this.textEditFat.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.textEditFat.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditFat.Properties.Appearance.BackColor")));
            this.textEditFat.Properties.Appearance.Options.UseBackColor = true;
            this.textEditFat.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditFat.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditFat.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Decimal;
            this.textEditFat.Properties.DisplayFormat.FormatString = "n3";
            this.textEditFat.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditFat.Properties.EditFormat.FormatString = "n3";
            this.textEditFat.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditFat.Properties.Mask.EditMask = resources.GetString("textEditFat.Properties.Mask.EditMask");
            this.textEditFat.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditFat.Properties.Mask.MaskType")));
            this.textEditFat.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditFat.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditFat.Properties.MaxDecimalValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.textEditFat.Properties.MaxLength = 10;
            this.textEditFat.Properties.MinDecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textEditFat.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.textEditFoodValue_TextChanging);
            this.textEditFat.TextChanged += new System.EventHandler(this.textEditFat_TextChanged);
            // 
            // labelEnergy
            // 
            resources.ApplyResources(this.labelEnergy, "labelEnergy");
            this.labelEnergy.Name = "labelEnergy";
            // 
            // labelCarbohydrate
            // 
            resources.ApplyResources(this.labelCarbohydrate, "labelCarbohydrate");
            this.labelCarbohydrate.Name = "labelCarbohydrate";
            // 
            // labelFiber
            // 
            resources.ApplyResources(this.labelFiber, "labelFiber");
            this.labelFiber.Name = "labelFiber";
            // 
            // labelFat
            // 
            resources.ApplyResources(this.labelFat, "labelFat");
            this.labelFat.Name = "labelFat";
            // 
            // groupControlInfo1
            // 
            resources.ApplyResources(this.groupControlInfo1, "groupControlInfo1");
            this.groupControlInfo1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("groupControlInfo1.Appearance.BackColor")));
            this.groupControlInfo1.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("groupControlInfo1.Appearance.BackColor2")));
            this.groupControlInfo1.Appearance.Options.UseBackColor = true;
            this.groupControlInfo1.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControlInfo1.AppearanceCaption.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisWord;
            this.groupControlInfo1.AppearanceCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.groupControlInfo1.Controls.Add(this.labelControl3);
            this.groupControlInfo1.Controls.Add(this.textEnergyFull);
            this.groupControlInfo1.Controls.Add(this.labelControl4);
            this.groupControlInfo1.Controls.Add(this.labelControl5);
            this.groupControlInfo1.Controls.Add(this.labelControl6);
            this.groupControlInfo1.Controls.Add(this.textEditCarbonhidratesFull);
            this.groupControlInfo1.Controls.Add(this.textEditFiberFull);
            this.groupControlInfo1.Controls.Add(this.textEditFatFull);
            this.groupControlInfo1.Controls.Add(this.labelControl7);
            this.groupControlInfo1.Controls.Add(this.labelControl8);
            this.groupControlInfo1.Controls.Add(this.labelControl9);
            this.groupControlInfo1.Controls.Add(this.labelControl10);
            this.groupControlInfo1.Name = "groupControlInfo1";
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // textEnergyFull
            // 
            this.textEnergyFull.DisableValidationOnLostFocus = false;
            resources.ApplyResources(this.textEnergyFull, "textEnergyFull");
            this.textEnergyFull.Name = "textEnergyFull";
            this.textEnergyFull.Properties.AllowNegativNumber = false;
            this.textEnergyFull.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.textEnergyFull.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEnergyFull.Properties.Appearance.BackColor")));
            this.textEnergyFull.Properties.Appearance.Options.UseBackColor = true;
            this.textEnergyFull.Properties.Appearance.Options.UseTextOptions = true;
            this.textEnergyFull.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEnergyFull.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Decimal;
            this.textEnergyFull.Properties.DisplayFormat.FormatString = "n3";
            this.textEnergyFull.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEnergyFull.Properties.EditFormat.FormatString = "n3";
            this.textEnergyFull.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEnergyFull.Properties.Mask.EditMask = resources.GetString("textEnergyFull.Properties.Mask.EditMask");
            this.textEnergyFull.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEnergyFull.Properties.Mask.MaskType")));
            this.textEnergyFull.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEnergyFull.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEnergyFull.Properties.ReadOnly = true;
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // labelControl6
            // 
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            // 
            // textEditCarbonhidratesFull
            // 
            this.textEditCarbonhidratesFull.DisableValidationOnLostFocus = false;
            resources.ApplyResources(this.textEditCarbonhidratesFull, "textEditCarbonhidratesFull");
            this.textEditCarbonhidratesFull.Name = "textEditCarbonhidratesFull";
            this.textEditCarbonhidratesFull.Properties.AllowNegativNumber = false;
            this.textEditCarbonhidratesFull.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.textEditCarbonhidratesFull.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditCarbonhidratesFull.Properties.Appearance.BackColor")));
            this.textEditCarbonhidratesFull.Properties.Appearance.Options.UseBackColor = true;
            this.textEditCarbonhidratesFull.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditCarbonhidratesFull.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditCarbonhidratesFull.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Decimal;
            this.textEditCarbonhidratesFull.Properties.DisplayFormat.FormatString = "n3";
            this.textEditCarbonhidratesFull.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditCarbonhidratesFull.Properties.EditFormat.FormatString = "n3";
            this.textEditCarbonhidratesFull.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditCarbonhidratesFull.Properties.Mask.EditMask = resources.GetString("textEditCarbonhidratesFull.Properties.Mask.EditMask");
            this.textEditCarbonhidratesFull.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditCarbonhidratesFull.Properties.Mask.MaskType")));
            this.textEditCarbonhidratesFull.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditCarbonhidratesFull.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditCarbonhidratesFull.Properties.ReadOnly = true;
            // 
            // textEditFiberFull
            // 
            this.textEditFiberFull.DisableValidationOnLostFocus = false;
            resources.ApplyResources(this.textEditFiberFull, "textEditFiberFull");
            this.textEditFiberFull.Name = "textEditFiberFull";
            this.textEditFiberFull.Properties.AllowNegativNumber = false;
            this.textEditFiberFull.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.textEditFiberFull.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditFiberFull.Properties.Appearance.BackColor")));
            this.textEditFiberFull.Properties.Appearance.Options.UseBackColor = true;
            this.textEditFiberFull.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditFiberFull.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditFiberFull.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Decimal;
            this.textEditFiberFull.Properties.DisplayFormat.FormatString = "n3";
            this.textEditFiberFull.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditFiberFull.Properties.EditFormat.FormatString = "n3";
            this.textEditFiberFull.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditFiberFull.Properties.Mask.EditMask = resources.GetString("textEditFiberFull.Properties.Mask.EditMask");
            this.textEditFiberFull.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditFiberFull.Properties.Mask.MaskType")));
            this.textEditFiberFull.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditFiberFull.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditFiberFull.Properties.ReadOnly = true;
            // 
            // textEditFatFull
            // 
            this.textEditFatFull.DisableValidationOnLostFocus = false;
            resources.ApplyResources(this.textEditFatFull, "textEditFatFull");
            this.textEditFatFull.Name = "textEditFatFull";
            this.textEditFatFull.Properties.AllowNegativNumber = false;
            this.textEditFatFull.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.textEditFatFull.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditFatFull.Properties.Appearance.BackColor")));
            this.textEditFatFull.Properties.Appearance.Options.UseBackColor = true;
            this.textEditFatFull.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditFatFull.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditFatFull.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Decimal;
            this.textEditFatFull.Properties.DisplayFormat.FormatString = "n3";
            this.textEditFatFull.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditFatFull.Properties.EditFormat.FormatString = "n3";
            this.textEditFatFull.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditFatFull.Properties.Mask.EditMask = resources.GetString("textEditFatFull.Properties.Mask.EditMask");
            this.textEditFatFull.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditFatFull.Properties.Mask.MaskType")));
            this.textEditFatFull.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditFatFull.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditFatFull.Properties.MaxLength = 10;
            this.textEditFatFull.Properties.ReadOnly = true;
            // 
            // labelControl7
            // 
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            // 
            // labelControl8
            // 
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
            // 
            // labelControl9
            // 
            resources.ApplyResources(this.labelControl9, "labelControl9");
            this.labelControl9.Name = "labelControl9";
            // 
            // labelControl10
            // 
            resources.ApplyResources(this.labelControl10, "labelControl10");
            this.labelControl10.Name = "labelControl10";
            // 
            // groupControl1
            // 
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("groupControl1.Appearance.BackColor")));
            this.groupControl1.Appearance.Options.UseBackColor = true;
            this.groupControl1.Controls.Add(this.comboBoxFoodValueAutoCalculated);
            this.groupControl1.Controls.Add(this.labelControlComment);
            this.groupControl1.Controls.Add(this.buttonCalculate);
            this.groupControl1.Controls.Add(this.groupControlInfo1);
            this.groupControl1.Controls.Add(this.brarovoGridValues);
            this.groupControl1.Controls.Add(this.groupControlInfo);
            this.groupControl1.Name = "groupControl1";
            // 
            // comboBoxFoodValueAutoCalculated
            // 
            resources.ApplyResources(this.comboBoxFoodValueAutoCalculated, "comboBoxFoodValueAutoCalculated");
            this.comboBoxFoodValueAutoCalculated.Name = "comboBoxFoodValueAutoCalculated";
            this.comboBoxFoodValueAutoCalculated.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comboBoxFoodValueAutoCalculated.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxFoodValueAutoCalculated.Properties.Buttons"))))});
            this.comboBoxFoodValueAutoCalculated.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxFoodValueAutoCalculated.SelectedIndexChanged += new System.EventHandler(this.comboBoxFoodValueAutoCalculated_SelectedIndexChanged);
            // 
            // labelControlComment
            // 
            resources.ApplyResources(this.labelControlComment, "labelControlComment");
            this.labelControlComment.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlComment.Appearance.Font")));
            this.labelControlComment.Appearance.Options.UseFont = true;
            this.labelControlComment.Appearance.Options.UseTextOptions = true;
            this.labelControlComment.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControlComment.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControlComment.Name = "labelControlComment";
            // 
            // brarovoCompletionProductSize
            // 
            this.brarovoCompletionProductSize.EnterMoveNextControl = true;
            resources.ApplyResources(this.brarovoCompletionProductSize, "brarovoCompletionProductSize");
            this.brarovoCompletionProductSize.Name = "brarovoCompletionProductSize";
            this.brarovoCompletionProductSize.Properties.AddIfNotExists = false;
            this.brarovoCompletionProductSize.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.brarovoCompletionProductSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("brarovoCompletionProductSize.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("brarovoCompletionProductSize.Properties.Buttons1"))), resources.GetString("brarovoCompletionProductSize.Properties.Buttons2"), ((int)(resources.GetObject("brarovoCompletionProductSize.Properties.Buttons3"))), ((bool)(resources.GetObject("brarovoCompletionProductSize.Properties.Buttons4"))), ((bool)(resources.GetObject("brarovoCompletionProductSize.Properties.Buttons5"))), ((bool)(resources.GetObject("brarovoCompletionProductSize.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("brarovoCompletionProductSize.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("brarovoCompletionProductSize.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject49, resources.GetString("brarovoCompletionProductSize.Properties.Buttons9"), ((object)(resources.GetObject("brarovoCompletionProductSize.Properties.Buttons10"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("brarovoCompletionProductSize.Properties.Buttons11"))), ((bool)(resources.GetObject("brarovoCompletionProductSize.Properties.Buttons12"))))});
            this.brarovoCompletionProductSize.Properties.CurrentObject = null;
            this.brarovoCompletionProductSize.Properties.DataModel = null;
            this.brarovoCompletionProductSize.Properties.DropDownRows = 13;
            this.brarovoCompletionProductSize.Properties.ExactNameDeletedITemsShow = true;
            this.brarovoCompletionProductSize.Properties.FirstColumnWidth = 20;
            this.brarovoCompletionProductSize.Properties.HotTrackItems = false;
            this.brarovoCompletionProductSize.Properties.ImmediatePopup = true;
            this.brarovoCompletionProductSize.Properties.NullText = resources.GetString("brarovoCompletionProductSize.Properties.NullText");
            this.brarovoCompletionProductSize.Properties.ShowAddButton = true;
            this.brarovoCompletionProductSize.Properties.ShowEditButton = true;
            this.brarovoCompletionProductSize.Properties.ShowFooter = false;
            this.brarovoCompletionProductSize.Properties.ShowHeader = false;
            this.brarovoCompletionProductSize.Properties.ShowPopupShadow = false;
            this.brarovoCompletionProductSize.Properties.SortData = true;
            this.brarovoCompletionProductSize.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.brarovoCompletionProductSize.Properties.ValidateOnEnterKey = true;
            this.brarovoCompletionProductSize.EditValueChanged += new System.EventHandler(this.brarovoCompletionProductSize_EditValueChanged);
            // 
            // comboBoxEditDepartment
            // 
            resources.ApplyResources(this.comboBoxEditDepartment, "comboBoxEditDepartment");
            this.comboBoxEditDepartment.Name = "comboBoxEditDepartment";
            this.comboBoxEditDepartment.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comboBoxEditDepartment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditDepartment.Properties.Buttons"))))});
            this.comboBoxEditDepartment.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditDepartment.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditDepartment_SelectedIndexChanged);
            // 
            // tableLayoutPanelFilters
            // 
            resources.ApplyResources(this.tableLayoutPanelFilters, "tableLayoutPanelFilters");
            this.tableLayoutPanelFilters.Controls.Add(this.comboBoxEditDepartment, 0, 0);
            this.tableLayoutPanelFilters.Controls.Add(this.brarovoCompletionProductSize, 1, 0);
            this.tableLayoutPanelFilters.Controls.Add(this.checkShowNonScaleSizes, 2, 0);
            this.tableLayoutPanelFilters.Name = "tableLayoutPanelFilters";
            // 
            // checkShowNonScaleSizes
            // 
            resources.ApplyResources(this.checkShowNonScaleSizes, "checkShowNonScaleSizes");
            this.checkShowNonScaleSizes.Name = "checkShowNonScaleSizes";
            this.checkShowNonScaleSizes.Properties.AutoWidth = true;
            this.checkShowNonScaleSizes.Properties.Caption = resources.GetString("checkShowNonScaleSizes.Properties.Caption");
            this.checkShowNonScaleSizes.CheckedChanged += new System.EventHandler(this.checkShowNonScaleSizes_CheckedChanged);
            // 
            // ProductEditorFoodValue
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanelFilters);
            this.Controls.Add(this.labelProductType);
            this.Controls.Add(this.labelCookingType);
            this.Controls.Add(this.comboBoxEditProductType);
            this.Controls.Add(this.comboBoxEditCookingType);
            this.Controls.Add(this.groupControl1);
            this.Name = "ProductEditorFoodValue";
            ((System.ComponentModel.ISupportInitialize)(this.brarovoGridValues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridViewValues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditCookingType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditProductType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlInfo)).EndInit();
            this.groupControlInfo.ResumeLayout(false);
            this.groupControlInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEnergy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCarbohydrate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFiber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlInfo1)).EndInit();
            this.groupControlInfo1.ResumeLayout(false);
            this.groupControlInfo1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEnergyFull.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCarbonhidratesFull.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFiberFull.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFatFull.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxFoodValueAutoCalculated.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoCompletionProductSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDepartment.Properties)).EndInit();
            this.tableLayoutPanelFilters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkShowNonScaleSizes.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
