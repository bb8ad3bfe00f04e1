/*
 * Wizard page where the user picks the filters for a what-if food-cost analysis: supplier,
 * departments, whether to scan goods and/or dishes (one by one or by product groups), and how old
 * the minimum-price sources may be. ModelToUi reads the analysis type and any saved values from
 * the shared wizard model into the controls, and UiToModel writes them back under the public key
 * constants. Control events mark goods and/or dish filters as changed and call RaiseChanged, so
 * NextButtonEnabled is re-evaluated. NextPage then opens a products page for goods or, failing
 * that, for dishes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.Controls.ComboBox;
using Brarovo.UI.Properties;

namespace Brarovo.UI.Foodcost
{
    internal partial class WhatIfFiltersPage : FoodcostWizardPage
    {
        /// <summary>
        /// Keys under which UiToModel stores and ModelToUi reads this page's values in the wizard
        /// model.
        /// </summary>
        public const string WhatIfSupplierProperty = "WhatIfSupplier";
        public const string WhatIfMinPricesSourceAgeProperty = "WhatIfMinPricesSourceAge";
        public const string WhatIfMinPricesSourceProperty = "WhatIfMinPricesSource";
        public const string WhatIfDepartmentFilterProperty = "WhatIfDepartmentFilter";
        public const string WhatIfGoodsGroupFilter = "WhatIfGoodsGroupFilter";
        public const string WhatIfDiscoverGoodsEnabled = "WhatIfDiscoverGoodsEnabled";
        public const string WhatIfGoodsFiltersChanged = "WhatIfGoodsFiltersChanged";
        public const string WhatIfDishesGroupFilter = "WhatIfDishesGroupFilter";
        public const string WhatIfDiscoverDishesEnabled = "WhatIfDiscoverDishesEnabled";
        public const string WhatIfAddictedDishesMode = "WhatIfAddictedDishesMode";
        public const string WhatIfDishesFiltersChanged = "WhatIfDishesFiltersChanged";

        /// <summary>
        /// True in the supplier analysis type; set by ModelToUi before SetupSupplierMode runs.
        /// </summary>
        private bool showSupplier;
        /// <summary>
        /// Set by the change handlers and reset at the end of ModelToUi, so they record only edits
        /// made after the model was loaded.
        /// </summary>
        private bool goodsFiltersChanged;
        private bool dishesFiltersChanged;

        private FoodcostWizardPage nextPage;

        /// <summary>
        /// Builds the controls only, skipping every setup step the other constructor runs.
        /// </summary>
        protected WhatIfFiltersPage()
        {
            InitializeComponent();
        }

        public WhatIfFiltersPage(FoodcostWizardModel wizardModel, FoodcostWizardPage prevPage)
            : base(wizardModel, prevPage)
        {
            InitializeComponent();

            SetupFonts();
            SetupSupplierCombo();
            SetupDropDownDepartments();
            SetupMinPricesSourceCombo();
            SetupPriceListsAge();
            SetupToolips();
        }       

        private void SetupFonts()
        {
            SetHeader(labelHeader);

            SetSubHeader2(labelSupplier, comboSupplier);
            SetSubHeader2(labelDepartmentFilter, dropDownDepartments);
            SetSubHeader2(checkEditGoods);
            SetSubHeader2(checkEditDishes);
            SetSubHeader2(labelMinPricesSource, labelMinPricesSource2, labelMinPricesSource3, comboMinPricesSource, spinEditMinPricesSource);
        }

        /// <summary>
        /// Items are User objects, so the Supplier property can cast EditValue back to User; only
        /// visible users flagged as suppliers, sorted by local name.
        /// </summary>
        private void SetupSupplierCombo()
        {
            var supplierObjectsSource = EntityManager.INSTANCE.GetAllNotDeleted<User>()
                                                     .Where(u => u.Supplier && u.IsVisible())
                                                     .OrderBy(u => u.NameLocal)
                                                     .Cast<object>()
                                                     .ToArray();
            comboSupplier.Properties.Items.AddRange(supplierObjectsSource);
        }

        private void SetupDropDownDepartments()
        {
            dropDownDepartments.AvailableTypes = new List<Type> { typeof(Department) };
            dropDownDepartments.OnlyWorkingDepartments = true;
            // Single-check and read-only behaviour is switched at runtime by
            // UpdateDepartmentFilter.
            dropDownDepartments.SetOneDepartmentReadOnlyMode(true);
        }

        /// <summary>
        /// Supplier mode shows the supplier row, locks the goods checkbox (ModelToUi forces it on)
        /// and hides every dish control; the other mode does the reverse.
        /// </summary>
        private void SetupSupplierMode()
        {
            if (showSupplier)
            {
                labelHeader.Text = Resources.FoodcostWhatIfPageTitlePrices;
                labelSupplier.Visible = true;
                comboSupplier.Visible = true;
                checkEditGoods.Enabled = false;
                checkEditDishes.Visible = false;
                tableLayoutDishesPanel.Visible = false;
            }
            else
            {
                labelHeader.Text = Resources.FoodcostWhatIfPageTitleSupplier;
                labelSupplier.Visible = false;
                comboSupplier.Visible = false;
                checkEditGoods.Enabled = true;
                checkEditDishes.Visible = true;
                tableLayoutDishesPanel.Visible = true;
            }

        }

        private void SetupPriceListsAge()
        {
            // The layout sets both MinValue and MaxValue to 1, so this widens the age range to
            // 1..1000; ModelToUi's default of 30 falls inside it.
            spinEditMinPricesSource.Properties.MaxValue = new decimal(1000);
        }

        private void SetupMinPricesSourceCombo()
        {
            ComboBoxEditHelper.FillWithEnumValues<MinPricesSource>(comboMinPricesSource,
                                                                   value => FoodcostMinPricesModel.MinPricesSourceNames[value]);
        }

        private void SetupToolips()
        {
            toolTip.SetToolTip(radioButtonAddictedDishes, Resources.FoodcostWizardAddictedButtonToolTip);
        }

        /// <summary>
        /// A filter passes unless group mode is on and an empty group list was given; a null list
        /// also passes. Example: group mode on with zero groups checked gives false.
        /// </summary>
        private static bool CheckProductFilterSettings(bool productGroupModeOn, IReadOnlyCollection<ProductGroup> groupfilter)
        {
            return !productGroupModeOn || groupfilter == null || groupfilter.Any();
        }

        private bool DiscoverGoodsEnabled { get { return checkEditGoods.Checked; } set { checkEditGoods.Checked = value; } }
        private bool DiscoverDishesEnabled { get { return checkEditDishes.Checked; } set { checkEditDishes.Checked = value; } }
        private bool AddictedDishesModeEnabled { get { return radioButtonAddictedDishes.Checked; } set { radioButtonAddictedDishes.Checked = value; } }

        private User Supplier { get { return comboSupplier.EditValue as User; } set { comboSupplier.EditValue = value; } }

        /// <summary>
        /// The spin edit holds whole numbers only (IsFloatValue is false), so the cast does not
        /// lose a fraction.
        /// </summary>
        private int MinPricesSourceAge { get { return (int) spinEditMinPricesSource.Value; } set { spinEditMinPricesSource.Value = value; } }

        private IEnumerable<ProductGroup> GoodsGroupFilter { get { return goodsGroupSelector.CheckedGroups; } set { goodsGroupSelector.CheckedGroups = value; } }
        private IEnumerable<ProductGroup> DishesGroupFilter { get { return dishesGroupSelector.CheckedGroups; } set { dishesGroupSelector.CheckedGroups = value; } }

        private MinPricesSource MinPricesSource
        {
            get { return ComboBoxEditHelper.GetComboEnumValue<MinPricesSource>(comboMinPricesSource); }
            set { ComboBoxEditHelper.SetComboEnumValue<MinPricesSource>(comboMinPricesSource, value); }
        }

        private IEnumerable<DepartmentEntity> DepartmentFilter
        {
            get { return dropDownDepartments.GetDepartmentsFilter(); }
            set { dropDownDepartments.CheckItems(value); }
        }

        /// <summary>
        /// With dish discovery on, the department chooser drops multi-check and checks the first
        /// department, matching the one-department rule in NextButtonEnabled for chains.
        /// </summary>
        private void UpdateDepartmentFilter()
        {
            dropDownDepartments.MultiCheck = !checkEditDishes.Checked;
            if (!dropDownDepartments.MultiCheck)
            {
                dropDownDepartments.CheckFirstDepartment();
            }
        }


        /// <summary>
        /// Turning group mode off also clears the checked groups, so stale groups are not kept in
        /// the selector.
        /// </summary>
        private static void UpdateGroupSelector(ProductGroupSelector selector, bool isGroupModeOn)
        {
            selector.Enabled = isGroupModeOn;
            if (!isGroupModeOn)
            {
                selector.CheckedGroups = Enumerable.Empty<ProductGroup>();
            }
        }

        /// <summary>
        /// Forcing the "few products" radio on raises its CheckedChanged and unchecks the group
        /// radio, whose handler then clears and disables the group selector.
        /// </summary>
        private static void UpdateProductModes(Control panel, RadioButton fewProductsModeButton, bool isModeOn)
        {
            panel.Enabled = isModeOn;
            if (!isModeOn)
            {
                fewProductsModeButton.Checked = true;
            }
        }

        #region FoodcostWizardPage members
        /// <summary>
        /// Goods take priority: a dishes page is built only when goods discovery is off, and null
        /// is returned when both are off.
        /// </summary>
        public override FoodcostWizardPage NextPage()
        {
            nextPage = null;

            if (DiscoverGoodsEnabled)
            {
                nextPage = new WhatIfProductsPage(wizardModel, this, true);
            }
            else if (DiscoverDishesEnabled)
            {
                nextPage = new WhatIfProductsPage(wizardModel, this, false);
            }

            return nextPage;
        }

        public override void UiToModel()
        {
            // Supplier is stored only in supplier mode; group filters are stored only when their
            // group radio is checked, otherwise an empty sequence.
            wizardModel.Set(WhatIfSupplierProperty, showSupplier ? Supplier : null);
            wizardModel.Set(WhatIfMinPricesSourceAgeProperty, MinPricesSourceAge);
            wizardModel.Set(WhatIfMinPricesSourceProperty, MinPricesSource);
            wizardModel.Set(WhatIfDepartmentFilterProperty, DepartmentFilter);
            wizardModel.Set(WhatIfGoodsGroupFilter, radioButtonGoodGroupsMode.Checked ? GoodsGroupFilter : Enumerable.Empty<ProductGroup>());
            wizardModel.Set(WhatIfDishesGroupFilter, radioButtonDishGroupsMode.Checked ? DishesGroupFilter : Enumerable.Empty<ProductGroup>());
            wizardModel.Set(WhatIfDiscoverGoodsEnabled, DiscoverGoodsEnabled);
            // Null in supplier mode, where the dish controls are hidden; ModelToUi maps a null
            // back to !showSupplier.
            wizardModel.Set(WhatIfDiscoverDishesEnabled, showSupplier ? null : (bool?) DiscoverDishesEnabled);
            wizardModel.Set(WhatIfGoodsFiltersChanged, goodsFiltersChanged);
            wizardModel.Set(WhatIfDishesFiltersChanged, dishesFiltersChanged);
            wizardModel.Set(WhatIfAddictedDishesMode, AddictedDishesModeEnabled);
        }

        public override void ModelToUi()
        {
            // Mode must be known first, because SetupSupplierMode and the defaults below depend on
            // showSupplier; any other analysis type throws.
            var analysisType = wizardModel.Get<FoodcostAnalysisType>("AnalysisType");
            switch (analysisType)
            {
                case FoodcostAnalysisType.WhatIfPrices:
                    showSupplier = false;
                    break;
                case FoodcostAnalysisType.WhatIfSupplier:
                    showSupplier = true;
                    break;
                default:
                    throw new UnsupportedEnumValueException<FoodcostAnalysisType>(analysisType);
            }

            SetupSupplierMode();

            if (analysisType == FoodcostAnalysisType.WhatIfSupplier)
            {
                Supplier = wizardModel.Get<User>(WhatIfSupplierProperty);
            }
            // Defaults apply when the model has no stored value: age 30 and MinPricesSource.Both.
            MinPricesSourceAge = wizardModel.Get(WhatIfMinPricesSourceAgeProperty, 30);
            MinPricesSource = wizardModel.Get(WhatIfMinPricesSourceProperty, MinPricesSource.Both);
            DepartmentFilter = wizardModel.Get<IEnumerable<DepartmentEntity>>(WhatIfDepartmentFilterProperty);
            // The group radios are not restored from the model, so saved groups load only if the
            // group radio is already checked on the page.
            GoodsGroupFilter = radioButtonGoodGroupsMode.Checked ? wizardModel.Get<IEnumerable<ProductGroup>>(WhatIfGoodsGroupFilter)
                                                                 : Enumerable.Empty<ProductGroup>();
            DishesGroupFilter = radioButtonDishGroupsMode.Checked ? wizardModel.Get<IEnumerable<ProductGroup>>(WhatIfDishesGroupFilter)
                                                                  : Enumerable.Empty<ProductGroup>();
            DiscoverGoodsEnabled = wizardModel.Get(WhatIfDiscoverGoodsEnabled, true) || showSupplier; // если режим с поставщиком, все равно анализируем только products
            // When nothing is stored, dish discovery defaults to on in prices mode and off in
            // supplier mode.
            DiscoverDishesEnabled = wizardModel.Get<bool?>(WhatIfDiscoverDishesEnabled) ?? !showSupplier;
            AddictedDishesModeEnabled = wizardModel.Get<bool>(WhatIfAddictedDishesMode);

            // Cleared after the assignments above, because setting the controls raises the change
            // handlers that set these flags.
            goodsFiltersChanged = false;
            dishesFiltersChanged = false;
        }

        public override bool NextButtonEnabled()
        {
            // A null department filter counts as no restriction; an empty array counts as none
            // chosen.
            var departmentFilters = DepartmentFilter?.ToArray();
            // For a chain with dish discovery on, exactly one department must be chosen; otherwise
            // the filter must be null or non-empty.
            var compatibleDepartments = DiscoverDishesEnabled && CompanySetup.IsChain ? departmentFilters != null && departmentFilters.Length == 1
                                                                                      : departmentFilters == null || departmentFilters.Any();
            var goodsFilterCorrect = !DiscoverGoodsEnabled || CheckProductFilterSettings(radioButtonGoodGroupsMode.Checked, GoodsGroupFilter?.ToArray());
            var dishesFilterCorrect = DiscoverDishesEnabled && CheckProductFilterSettings(radioButtonDishGroupsMode.Checked, DishesGroupFilter?.ToArray());


            // At least one of goods or dishes discovery must be on.
            if (!DiscoverGoodsEnabled && !DiscoverDishesEnabled)
            {
                return false;
            }

            // Supplier mode needs a supplier. With only goods on, the goods filter must pass; with
            // only dishes on, the dish filter; with both on, both. Example: goods on with group
            // mode and no groups checked disables Next.
            return (!showSupplier || Supplier != null) && (DiscoverGoodsEnabled && goodsFilterCorrect ||
                                                          !DiscoverGoodsEnabled && dishesFilterCorrect) &&
                                                          (!DiscoverDishesEnabled && goodsFilterCorrect
                                                             || DiscoverDishesEnabled && dishesFilterCorrect)
                                                             && compatibleDepartments;
        }
        #endregion

        private void GoodsControlChanged(object sender, EventArgs e)
        {
            goodsFiltersChanged = true;
            RaiseChanged();
        }

        private void DishesControlChanged(object sender, EventArgs e)
        {
            dishesFiltersChanged = true;
            RaiseChanged();
        }

        /// <summary>
        /// Department changes affect both goods and dish results, so both flags are set.
        /// </summary>
        private void ControlChanged(object sender, EventArgs e)
        {
            goodsFiltersChanged = true;
            dishesFiltersChanged = true;
            RaiseChanged();
        }

        /// <summary>
        /// Addicted-dishes mode is usable only while goods discovery is on; if it was selected when
        /// goods are turned off, dishes fall back to the "few dishes" mode.
        /// </summary>
        private void CheckEditGoods_CheckedChanged(object sender, EventArgs e)
        {
            UpdateProductModes(tableLayoutIngredientsPanel, radioButtonFewGoodsMode, checkEditGoods.Checked);
            radioButtonAddictedDishes.Enabled = checkEditGoods.Checked;
            if (radioButtonAddictedDishes.Checked && !checkEditGoods.Checked)
            {
                radioButtonFewDishesMode.Checked = true;
            }
            GoodsControlChanged(sender, e);
        }

        private void RadioButtonGoodGroupsMode_CheckedChanged(object sender, EventArgs e)
        {
            UpdateGroupSelector(goodsGroupSelector, radioButtonGoodGroupsMode.Checked);
            GoodsControlChanged(sender, e);
        }

        private void RadioButtonDishGroupsMode_CheckedChanged(object sender, EventArgs e)
        {
            UpdateGroupSelector(dishesGroupSelector, radioButtonDishGroupsMode.Checked);
            DishesControlChanged(sender, e);
        }

        /// <summary>
        /// Dish discovery also changes the department chooser between single and multi check.
        /// </summary>
        private void CheckEditDishes_CheckedChanged(object sender, EventArgs e)
        {
            UpdateProductModes(tableLayoutDishesPanel, radioButtonFewDishesMode, checkEditDishes.Checked);
            UpdateDepartmentFilter();
            DishesControlChanged(sender, e);
        }
    }
}
