/*
 * A wizard page that collects the price-dynamics filters: an optional sales-percent threshold, a
 * set of departments and a set of product groups. ModelToUi fills the controls from the shared
 * wizard model, UiToModel writes them back under the four key constants, and NextButtonEnabled
 * decides from the current selections whether the wizard may move on. Edits in the department
 * chooser or the group selector are forwarded to RaiseChanged through ControlChanged. The checkbox
 * only switches the percent spin editor on or off.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using DevExpress.XtraEditors;
using Brarovo.UI.Common;

namespace Brarovo.UI.Foodcost
{
    internal partial class PriceDynamicsFiltersPage : FoodcostWizardPage
    {
        /// <summary>
        /// Keys under which UiToModel stores, and ModelToUi reads, this page's values in the wizard
        /// model.
        /// </summary>
        public const string PriceDynamicsSalesPercentProperty = "PriceDynamicsSalesPercent";
        public const string PriceDynamicsUseSalesPercentFilterProperty = "PriceDynamicsUseSalesPercentFilter";
        public const string PriceDynamicsGroupFilterProperty = "PriceDynamicsGroupFilter";
        public const string PriceDynamicsDepartmentFilterProperty = "PriceDynamicsDepartmentFilter";

        private FoodcostWizardPage nextPage;

        /// <summary>
        /// Builds only the designer controls, without the font and department-chooser setup done by
        /// the public constructor.
        /// </summary>
        protected PriceDynamicsFiltersPage()
        {
            InitializeComponent();
        }

        public PriceDynamicsFiltersPage(FoodcostWizardModel wizardModel, FoodcostWizardPage prevPage)
            : base(wizardModel, prevPage)
        {
            InitializeComponent();

            // Both setup calls act on controls created by InitializeComponent, so they must come
            // after it.
            SetupFonts();
            SetupDropDownDepartments();
        }

        public bool UseSalesPercentFilter
        {
            get { return checkEditUseSalesPercentFilter.Checked; }
            set
            {
                // The setter also brings the spin editor's enabled state in line, so a value
                // loaded by ModelToUi leaves the editor consistent.
                checkEditUseSalesPercentFilter.Checked = value;
                UpdateSalesPercentSpinEdit();
            }
        }

        private int SalesPercent
        {
            // The designer limits the spin editor to whole numbers from 1 to 99, so the cast to
            // int drops no fraction.
            get { return (int)spinEditSalesPercent.Value; }
            set { spinEditSalesPercent.Value = value; }
        }

        private IEnumerable<ProductGroup> GroupFilter
        {
            get { return productGroupSelector.CheckedGroups; }
            set { productGroupSelector.CheckedGroups = value; }
        }

        private IEnumerable<DepartmentEntity> DepartmentFilter
        {
            get { return dropDownDepartments.GetDepartmentsFilter(); }
            set { dropDownDepartments.CheckItems(value); }
        }

        private void SetupFonts()
        {
            SetHeader(labelHeader);

            SetSubHeader2(labelSalesPercent1, checkEditUseSalesPercentFilter, labelSalesPercent3, spinEditSalesPercent);
            SetSubHeader2(labelGroupFilter, productGroupSelector);
            SetSubHeader2(labelDepartmentFilter, dropDownDepartments);
        }

        private void SetupDropDownDepartments()
        {
            dropDownDepartments.AvailableTypes = new List<Type> { typeof(Department) };
            dropDownDepartments.OnlyWorkingDepartments = true;
            dropDownDepartments.SetOneDepartmentReadOnlyMode(true);
        }

        /// <summary>
        /// Shared by the department chooser and the group selector; neither the checkbox nor the
        /// spin editor is wired to it, so they do not raise the page's change notification.
        /// </summary>
        private void ControlChanged(object sender, EventArgs e)
        {
            RaiseChanged();
        }

        private void UpdateSalesPercentSpinEdit()
        {
            spinEditSalesPercent.Enabled = UseSalesPercentFilter;
        }

        private void checkEditUseSalesPercentFilter_EditValueChanged(object sender, EventArgs e)
        {
            UpdateSalesPercentSpinEdit();
        }

        public override FoodcostWizardPage NextPage()
        {
            // Creates the next page on the first call and caches it, so going forward again
            // returns the same instance with its entered state.
            return nextPage ?? (nextPage = new PriceDynamicsDatePeriodsPage(wizardModel, this));
        }

        public override void UiToModel()
        {
            // SalesPercent is stored even when the percent filter is off.
            wizardModel.Set(PriceDynamicsUseSalesPercentFilterProperty, UseSalesPercentFilter);
            wizardModel.Set(PriceDynamicsSalesPercentProperty, SalesPercent);
            wizardModel.Set(PriceDynamicsDepartmentFilterProperty, DepartmentFilter);
            wizardModel.Set(PriceDynamicsGroupFilterProperty, GroupFilter);
        }

        public override void ModelToUi()
        {
            // Without stored values the flag defaults to false and the percent to 1, the spin
            // editor's minimum. The two filter lists are read without a default.
            UseSalesPercentFilter = wizardModel.Get(PriceDynamicsUseSalesPercentFilterProperty, false);
            SalesPercent = wizardModel.Get(PriceDynamicsSalesPercentProperty, 1);
            DepartmentFilter = wizardModel.Get<IEnumerable<DepartmentEntity>>(PriceDynamicsDepartmentFilterProperty);
            GroupFilter = wizardModel.Get<IEnumerable<ProductGroup>>(PriceDynamicsGroupFilterProperty);
        }

        public override bool NextButtonEnabled()
        {
            // Each getter is read once into a local. A null list counts as acceptable, but an
            // empty one disables Next: unchecking every product group gives an empty sequence,
            // Any() is false, and the method returns false.
            var productGroups = GroupFilter;
            var departments = DepartmentFilter;
            return (productGroups == null || productGroups.Any()) &&
                   (departments == null || departments.Any());
        }
    }
}
