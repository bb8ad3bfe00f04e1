/*
 * Edits corporation-wide settings on a property page and keeps the page's child controls, the
 * corporation model and the department models in step. UpdateUiByModel copies model values into
 * the controls while most change handlers are detached. The handlers, attached in DoInitialize or
 * reattached afterwards, carry user edits back: each raises dirty flags, names the changed setting
 * group through SetChanged and copies control values into the model. Period-closing, scheduler and
 * distribution-algorithm edits fan out to the DepartmentEntityPropertyPageModel items in
 * Model.CorporationObjects, and a department model is marked changed only when its value actually
 * differs. A new distribution algorithm is first confirmed with the user in the Changing handler,
 * and the Changed handler then applies it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors.Controls;

using Brarovo.Common;
using Brarovo.Common.Ui.Helpers;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Common.BudgetFlow;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.Corporation;
using Brarovo.UI.Common.Helpers;
using Brarovo.Data;
using Brarovo.GuiCommon.Properties;

namespace Brarovo.Configuration
{
    partial class CorporationPropertyPage : DocumentNumerationPropertyPage
    {
        /// <summary>
        /// Builds the designer-defined controls; most event wiring that depends on the model
        /// happens later, in DoInitialize and UpdateUiByModel.
        /// </summary>
        public CorporationPropertyPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Casts the page model's entity to Corporation on every read; an entity of any other type
        /// makes this throw InvalidCastException.
        /// </summary>
        private Corporation Corporation
        {
            get { return (Corporation) Model.Entity; }
        }

        /// <summary>
        /// The same object as Model, viewed through its corporation-specific type, so setting
        /// IsChanged through either name sets the same flag.
        /// </summary>
        private CorporationPropertyPageModel CorporationModel
        {
            get { return (CorporationPropertyPageModel) Model; }
        }

        #region Event handlers

        /// <summary>
        /// Currency edits only mark the page model dirty and let the control refresh itself; no
        /// setting group is named through SetChanged here.
        /// </summary>
        private void UpdateCurrency(object sender, EventArgs e)
        {
            Model.IsChanged = true;
            currencyControl.UpdateCurrency();
        }

        /// <summary>
        /// The control's two change flags are copied into the model, so the model records whether
        /// money precision and rounding cost were each changed. The control refreshes last.
        /// </summary>
        private void UpdateRoundingSettings(object sender, EventArgs e)
        {
            Model.IsChanged = true;
            CorporationControlModel.IsChanged = true;

            CorporationModel.SetChanged("RoundingSettings");
            CorporationModel.IsMoneyPrecisionChanged = roundingSettingsCtrl.IsMoneyPrecisionChanged;
            CorporationModel.IsRoundingCostChanged = roundingSettingsCtrl.IsRoundingCostChanged;
            roundingSettingsCtrl.UpdateSettings();
        }

        /// <summary>
        /// Copies the three address display options one by one into the existing
        /// AddressShowTypeSettings object of the model, rather than replacing that object.
        /// </summary>
        private void UpdateAddressSettings(object sender, EventArgs e)
        {
            Model.IsChanged = true;
            CorporationControlModel.IsChanged = true;

            CorporationModel.SetChanged("AddressShowTypeSettings");
            CorporationModel.AddressShowTypeSettings.AddressShowType = addressStyleCtrl.AddressShowTypeSettingsModel.AddressShowType;
            CorporationModel.AddressShowTypeSettings.UseLiveSearch = addressStyleCtrl.AddressShowTypeSettingsModel.UseLiveSearch;
            CorporationModel.AddressShowTypeSettings.UseNewFormat = addressStyleCtrl.AddressShowTypeSettingsModel.UseNewFormat;
            CorporationModel.IsChanged = true;

            addressStyleCtrl.UpdateSettings();
        }

        /// <summary>
        /// Copies two corporation-level document flags from the control onto the corporation
        /// entity. The values are read only after UpdateCorporationSettings has run.
        /// </summary>
        private void UpdateCorporationDocumentSettings(object sender, EventArgs e)
        {
            CorporationModel.IsChanged = true;
            documentSettingsCtrl.UpdateCorporationSettings();

            Corporation.DeleteZeroProductionOrderItems = documentSettingsCtrl.CorporationDocumentSettings.DeleteProductionOrderZeroItems;
            CorporationModel.Corporation.VatAccounting  = documentSettingsCtrl.CorporationDocumentSettings.VatAccounting;
        }

        private void UpdateDocumentSettings(object sender, EventArgs e)
        {
            Model.IsChanged = true;
            documentSettingsCtrl.UpdateSettings();
        }

        /// <summary>
        /// Stores the control's day limit in the model and names its own group; the page-level
        /// Model flag is not set here.
        /// </summary>
        private void UpdateDocumentDateMaxDaysInFuture(object sender, EventArgs e)
        {
            CorporationControlModel.IsChanged = true;

            CorporationModel.DocumentDateMaxDaysInFuture = documentSettingsCtrl.DocumentDateMaxDaysInFuture;
            CorporationModel.SetChanged("DocumentDateMaxDaysInFuture");
        }

        private void UpdateInvoiceSettings(object sender, EventArgs e)
        {
            CorporationControlModel.IsChanged = true;

            CorporationModel.SetChanged("InvoiceSettings");
            invoiceSettingsCtrl.UpdateSettings();
        }

        /// <summary>
        /// Like the invoice handler, this one sets only the control model's flag and the named
        /// group before the control refreshes.
        /// </summary>
        private void UpdateDefaultAccounts(object sender, EventArgs e)
        {
            CorporationControlModel.IsChanged = true;

            CorporationModel.SetChanged("DefaultAccountsSettings");
            defaultAccountsCtrl.UpdateSettings();
        }

        /// <summary>
        /// Writes the control's data straight into the corporation entity instead of keeping a
        /// separate settings object in the model.
        /// </summary>
        private void LocalTaxesSettingsControlOnChanged(object sender, EventArgs e)
        {
            CorporationControlModel.IsChanged = true;
            CorporationModel.IsChanged = true;

            CorporationModel.SetChanged("LocalTaxSettings");
            localTaxesSettingsControl.ApplyDataToCorporation(CorporationModel.Corporation);
        }

        private void UpdateCustomerSettings(object sender, EventArgs e)
        {
            CorporationControlModel.IsChanged = true;
            CorporationModel.IsChanged = true;

            CorporationModel.SetChanged("CustomerSettings");
        }

        private void UpdateStoreAccountingSettings(object sender, EventArgs e)
        {
            CorporationControlModel.IsChanged = true;
            CorporationModel.IsChanged = true;

            CorporationModel.SetChanged("StoreAccountingSettings");
            storeAccountingSettingsControl.UpdateSettings();
        }

        private void UpdateCoursesNamesSettings(object sender, EventArgs e)
        {
            CorporationControlModel.IsChanged = true;
            CorporationModel.IsChanged = true;

            CorporationModel.SetChanged("CoursesNamesSettings");
            coursesNamesSettingsControl.UpdateSettings();
        }

        /// <summary>
        /// Shares invoiceSettingsCtrl.UpdateSettings with the other invoice handlers but records
        /// its change under a group of its own.
        /// </summary>
        private void UpdateIncomingInvoiceIsInvoiceRequired(object sender, EventArgs e)
        {
            CorporationControlModel.IsChanged = true;

            CorporationModel.SetChanged("IncomingInvoiceIsInvoiceRequired");
            invoiceSettingsCtrl.UpdateSettings();
        }

        /// <summary>
        /// After recording the group and refreshing the control, it pushes the chosen algorithm to
        /// every non-deleted department. The user confirmation for this step lives in
        /// InvoiceSettingsCtrl_DefaultDistributionAlgorithmChanging.
        /// </summary>
        private void UpdateDefaultDistributionAlgorithm(object sender, EventArgs e)
        {
            CorporationControlModel.IsChanged = true;

            CorporationModel.SetChanged("DefaultDistributionAlgorithm");
            invoiceSettingsCtrl.UpdateSettings();

            DefaultDistributionAlgorithmChanged();
        }

        /// <summary>
        /// The four salary handlers all name the same "SalarySettings" group. Each overwrites only
        /// the SalarySettings fields its own control owns, so edits in different salary controls do
        /// not overwrite one another.
        /// </summary>
        private void UpdateCreationScheduleType(object sender, EventArgs e)
        {
            CorporationControlModel.IsChanged = true;

            CorporationModel.SetChanged("SalarySettings");
            CorporationModel.SalarySettings.CreationScheduleType = unworkingSchedulesControl.CreationScheduleType;
        }

        private void UpdateSalaryPeriodClosingDate(object sender, EventArgs e)
        {
            CorporationControlModel.IsChanged = true;

            CorporationModel.SetChanged("SalarySettings");
            CorporationModel.SalarySettings.SalaryPeriodClosingDate = workingSessionsPeriodControl.SalaryPeriodClosingDate;
        }

        /// <summary>
        /// The extra settings control carries three fields, and all three are copied on any edit to
        /// it.
        /// </summary>
        private void WorkingSessionExtraSettingsOnEditValueChanged(
            object sender,
            EventArgs eventArgs)
        {
            CorporationControlModel.IsChanged = true;

            CorporationModel.SetChanged("SalarySettings");
            CorporationModel.SalarySettings.StrictDepartmentCheck = workingSessionExtraSettings.StrictDepartmentCheck;
            CorporationModel.SalarySettings.StrictScheduleCheck = workingSessionExtraSettings.StrictScheduleCheck;
            CorporationModel.SalarySettings.DaysAutomaticCloseAttendance = workingSessionExtraSettings.DaysAutomaticCloseAttendance;
        }

        private void UpdateWorkingHoursPerMonth(object sender, EventArgs e)
        {
            CorporationControlModel.IsChanged = true;

            CorporationModel.SetChanged("SalarySettings");
            CorporationModel.SalarySettings.WorkingHoursPerMonth = steadySalaryControl.WorkingHoursPerMonth.Value;
            CorporationModel.SalarySettings.EvaluateSteadySalaryByHoursAndRate = steadySalaryControl.EvaluateSteadySalaryByHoursAndRate;
        }

        private void UpdateDateFormatSerrings(object sender, EventArgs e)
        {
            CorporationControlModel.IsChanged = true;
            CorporationModel.IsChanged = true;

            CorporationModel.SetChanged("DateFormatSettings");
            dateFormatSettingsControl.UpdateSettings();
        }

        /// <summary>
        /// Stores whatever CheckStates returns in the model; UpdateUiByModel later hands that same
        /// value back to the tree.
        /// </summary>
        private void UpdateBudgetHierarchy(object sender, EventArgs e)
        {
            CorporationControlModel.IsChanged = true;

            CorporationModel.SetChanged("BudgetAccountsCheckStates");
            CorporationModel.BudgetAccountsCheckStates = budgetAccountsTreeControl.CheckStates;
        }

        /// <summary>
        /// Recomputes the corporation-wide scheduler values from Model.CorporationObjects through
        /// CorporationClosePeriodData and shows them in closePeriodSettings.
        /// </summary>
        private void UpdateSchedulerDates()
        {
            var closePeriodData = new CorporationClosePeriodData(Model.CorporationObjects);

            closePeriodSettings.SchedulerPeriodClosingDate = closePeriodData.GlobalSchedulerClosingDate;
            closePeriodSettings.SchedulerPeriodPlannedDate = closePeriodData.GlobalSchedulerPlannedDate;
            closePeriodSettings.SchedulerPeriod = closePeriodData.GlobalSchedulerPeriod;
        }

        #endregion

        /// <summary>
        /// Applies the algorithm chosen in invoiceSettingsCtrl to every non-deleted department,
        /// then to the corporation itself.
        /// </summary>
        private void DefaultDistributionAlgorithmChanged()
        {
            // ToList collects the non-deleted department models once; deleted departments keep
            // their old algorithm.
            List<DepartmentEntityPropertyPageModel> corporationModels = Model.CorporationObjects.Items
                .OfType<DepartmentEntityPropertyPageModel>()
                .Where(model => !model.DepartmentEntity.Deleted)
                .ToList();

            DistributionAlgorithmType corporationDistribution = invoiceSettingsCtrl.InvSettings.DefaultDistributionAlgorithm;

            foreach (DepartmentEntityPropertyPageModel departmentModel in corporationModels)
            {
                DepartmentEntity department = departmentModel.DepartmentEntity;
                // Only departments whose algorithm differs are rewritten and marked changed, so
                // departments that already match stay clean.
                if (!department.DefaultDistributionAlgorithm.Equals(corporationDistribution))
                {
                    department.DefaultDistributionAlgorithm = corporationDistribution;
                    departmentModel.IsChanged = true;
                }
            }
            // The corporation value is set and the page is flagged even when no department
            // differed.
            CorporationModel.Corporation.DefaultDistributionAlgorithm = corporationDistribution;
            CorporationModel.IsChanged = true;
        }

        /// <summary>
        /// Pushes the corporation-wide close date into every department model. Deleted departments
        /// are included, because no Deleted filter is applied here.
        /// </summary>
        private void ClosePeriodDateChanged()
        {
            IEnumerable<DepartmentEntityPropertyPageModel> departmentModels = Model.CorporationObjects.Items.OfType<DepartmentEntityPropertyPageModel>();

            var enablePeriodCloseDate = closePeriodSettings.PeriodCloseDate;
            foreach (DepartmentEntityPropertyPageModel departmentModel in departmentModels)
            {
                var department = (DepartmentEntity) departmentModel.Entity;
                var currentPeriod = department.PeriodCloseDate;
                if (currentPeriod != enablePeriodCloseDate)
                {
                    var closingPeriod = department.PeriodClosingDate;
                    // A department closing date earlier than the new close date is cleared. For
                    // example, a new close date of 1 March clears a closing date of 15 February
                    // but keeps 20 March. When either date is null, nothing is cleared.
                    if (closingPeriod != null && enablePeriodCloseDate != null && department.PeriodClosingDate < enablePeriodCloseDate.Value)
                        department.PeriodClosingDate = null;
                    department.PeriodCloseDate = enablePeriodCloseDate;
                    departmentModel.IsChanged = true;
                }
            }
        }

        /// <summary>
        /// Mirrors ClosePeriodDateChanged for the closing date and pushes it to each department
        /// model whose value differs.
        /// </summary>
        private void ClosingPeriodDateChanged()
        {
            IEnumerable<DepartmentEntityPropertyPageModel> departmentModels = Model.CorporationObjects.Items.OfType<DepartmentEntityPropertyPageModel>();

            var closingPeriodDate = closePeriodSettings.PeriodClosingDate;
            foreach (var departmentModel in departmentModels)
            {
                var department = (DepartmentEntity) departmentModel.Entity;
                DateTime? currentPeriodClosingDate = department.PeriodClosingDate;
                if (currentPeriodClosingDate != closingPeriodDate)
                {
                    DateTime? closePeriodDate = department.PeriodCloseDate;
                    // Keeps the close date no later than the closing date. With a new closing date
                    // of 10 April, a department close date of 15 April is cleared and one of 1
                    // April is kept. Null on either side skips the check.
                    if (closePeriodDate != null && closingPeriodDate != null && department.PeriodCloseDate > closingPeriodDate) department.PeriodCloseDate = null;
                    department.PeriodClosingDate = closingPeriodDate;
                    departmentModel.IsChanged = true;
                }
            }
        }

        /// <summary>
        /// The scheduler closing date goes into each department's period-close task, which is
        /// created on demand first.
        /// </summary>
        private void SchedulerClosePeriodDateChanged()
        {
            IEnumerable<DepartmentEntityPropertyPageModel> departmentModels = Model.CorporationObjects.Items.OfType<DepartmentEntityPropertyPageModel>();

            // An empty selection becomes DateTime.MinValue, so clearing the field writes MinValue
            // into each task whose date differs rather than leaving it untouched.
            var schedulerPeriodClosingDate = closePeriodSettings.SchedulerPeriodClosingDate ?? DateTime.MinValue;
            foreach (DepartmentEntityPropertyPageModel departmentModel in departmentModels)
            {
                InitPeriodCloseTask(departmentModel);

                if (departmentModel.DepartmentPeriodCloseTask.PeriodClosingDate != schedulerPeriodClosingDate)
                {
                    departmentModel.DepartmentPeriodCloseTask.PeriodClosingDate = schedulerPeriodClosingDate;
                    departmentModel.IsChanged = true;
                }
            }
        }

        /// <summary>
        /// Same pattern as SchedulerClosePeriodDateChanged, applied to the task's planned date.
        /// </summary>
        private void SchedulerFireDate()
        {
            IEnumerable<DepartmentEntityPropertyPageModel> departmentModels = Model.CorporationObjects.Items.OfType<DepartmentEntityPropertyPageModel>();

            // Uses the same null-to-MinValue mapping as the scheduler closing date.
            var plannedDate = closePeriodSettings.SchedulerPeriodPlannedDate ?? DateTime.MinValue;
            foreach (var departmentModel in departmentModels)
            {
                InitPeriodCloseTask(departmentModel);
                if (departmentModel.DepartmentPeriodCloseTask.PlannedDate != plannedDate)
                {
                    departmentModel.DepartmentPeriodCloseTask.PlannedDate = plannedDate;
                    departmentModel.IsChanged = true;
                }
            }
        }

        /// <summary>
        /// The period is compared through Period but written through NullablePeriod, so a cleared
        /// (null) selection from closePeriodSettings can be stored in the task.
        /// </summary>
        private void SchedulerPeriodChanged()
        {
            IEnumerable<DepartmentEntityPropertyPageModel> departmentModels = Model.CorporationObjects.Items.OfType<DepartmentEntityPropertyPageModel>();

            var period = closePeriodSettings.SchedulerPeriod;
            foreach (var departmentModel in departmentModels)
            {
                InitPeriodCloseTask(departmentModel);
                if (departmentModel.DepartmentPeriodCloseTask.Period != period)
                {
                    departmentModel.DepartmentPeriodCloseTask.NullablePeriod = period;
                    departmentModel.IsChanged = true;
                }
            }
        }

        /// <summary>
        /// Copies the corporation's use-closing-date switch to each department whose flag differs.
        /// Most closePeriodSettings handlers call it after their own update.
        /// </summary>
        private void UseClosingPeriodDateChanged()
        {
            IEnumerable<DepartmentEntityPropertyPageModel> departmentModels = Model.CorporationObjects.Items.OfType<DepartmentEntityPropertyPageModel>();
            var enableClosingPeriodDate = closePeriodSettings.UsePeriodClosingDate;
            foreach (DepartmentEntityPropertyPageModel departmentModel in departmentModels)
            {
                var department = (DepartmentEntity) departmentModel.Entity;
                if (department.UsePeriodClosingDate != enableClosingPeriodDate)
                {
                    department.UsePeriodClosingDate = enableClosingPeriodDate;
                    departmentModel.IsChanged = true;
                }
            }
        }

        /// <summary>
        /// Creates a task bound to the department only when none exists; an existing task is
        /// reused, so its other fields survive. All three scheduler methods call this before
        /// touching the task.
        /// </summary>
        private static void InitPeriodCloseTask(DepartmentEntityPropertyPageModel departmentModel)
        {
            if (departmentModel.DepartmentPeriodCloseTask == null)
                departmentModel.DepartmentPeriodCloseTask = new DepartmentPeriodCloseTask
                                                            {
                                                                Department = departmentModel.DepartmentEntity
                                                            };
        }

        #region Overrides

        /// <summary>
        /// Wires handlers that stay attached for the page's lifetime; handlers that UpdateUiByModel
        /// must mute while loading are attached there instead.
        /// </summary>
        protected override void DoInitialize()
        {
            currencyControl.Changed += UpdateCurrency;
            steadySalaryControl.EditValueChanged += UpdateWorkingHoursPerMonth;
            dateFormatSettingsControl.EditValueChanged += UpdateDateFormatSerrings;
            unworkingSchedulesControl.EditValueChanged += UpdateCreationScheduleType;
            workingSessionsPeriodControl.SalaryPeriodClosingDateChanged += UpdateSalaryPeriodClosingDate;
            workingSessionExtraSettings.EditValueChanged += WorkingSessionExtraSettingsOnEditValueChanged;
            // Cooking-place map edits only mark the control model dirty. The map works on the
            // CookingPlaceTypes object assigned in UpdateUiByModel, so no value is copied here.
            cookingPlaceMap.Changed += (s, e) => { CorporationControlModel.IsChanged = true; };

            logoChooser.Changed += (s, e) =>
                                   {
                                       // Prefers the raw bytes, which UpdateUiByModel sets from
                                       // the stored Base64 string, over re-encoding the Image
                                       // object. The Image is encoded only when no bytes exist.
                                       CorporationModel.IconImgString = logoChooser.ImageBytes != null ? Convert.ToBase64String(logoChooser.ImageBytes) : logoChooser.Image.ToBase64String();
                                       CorporationModel.SetChanged("IconImgString");
                                       Model.IsChanged = true;
                                   };

            backgroundChooser.Changed += (s, e) =>
                                         {
                                             // The background image uses the same bytes-first
                                             // encoding under its own SetChanged group.
                                             CorporationModel.BackgroundImgString = backgroundChooser.ImageBytes != null ? Convert.ToBase64String(backgroundChooser.ImageBytes) : backgroundChooser.Image.ToBase64String();
                                             CorporationModel.SetChanged("BackgroundImgString");
                                             Model.IsChanged = true;
                                         };
        }

        /// <summary>
        /// The lambda lets the rows read whatever Model is current when they run, not the model
        /// present at creation.
        /// </summary>
        protected override PropertyPageRows CreateRows()
        {
            return new CorporationPropertyPageRows(() => Model, propertyGrid);
        }

        protected override void UpdateUiByModel()
        {
            // Base handling runs first, then the corporation-specific controls are filled.
            base.UpdateUiByModel();

            // Both the decoded image and its raw bytes go to the chooser, and the Changed handler
            // in DoInitialize prefers those bytes when encoding.
            var loadedImage = ImageHelper.FromBase64String(CorporationModel.IconImgString);
            logoChooser.Image = loadedImage.Image;
            logoChooser.ImageBytes = loadedImage.RawData;

            var loadedBackgroundImage = ImageHelper.FromBase64String(CorporationModel.BackgroundImgString);
            backgroundChooser.Image = loadedBackgroundImage.Image;
            backgroundChooser.ImageBytes = loadedBackgroundImage.RawData;

            cookingPlaceMap.Model = Model.CorporationObjects.CookingPlaceTypes;
            currencyControl.SetCurrency(Corporation.Currency);

            // Makes sure documentSettingsCtrl below receives a settings object; the new empty
            // object is assigned onto the corporation entity itself.
            if (Corporation.DocumentSettings == null)
            {
                Corporation.DocumentSettings = new DocumentSettings();
            }
            // Handlers are detached before the controls are filled, so change events raised while
            // model values are assigned reach no handler and cannot flag an unedited page as
            // changed.
            roundingSettingsCtrl.EditValueChanged -= UpdateRoundingSettings;
            documentSettingsCtrl.EditValueChanged -= UpdateDocumentSettings;
            documentSettingsCtrl.DocumentDateMaxDaysInFutureChanged -= UpdateDocumentDateMaxDaysInFuture; 
            documentSettingsCtrl.CorporationEditValueChanged -= UpdateCorporationDocumentSettings;
            invoiceSettingsCtrl.EditValueChanged -= UpdateInvoiceSettings;
            invoiceSettingsCtrl.IncomingInvoiceIsInvoiceRequiredChanged -= UpdateIncomingInvoiceIsInvoiceRequired;
            invoiceSettingsCtrl.DefaultDistributionAlgorithmChanging -= InvoiceSettingsCtrl_DefaultDistributionAlgorithmChanging;
            invoiceSettingsCtrl.DefaultDistributionAlgorithmChanged -= UpdateDefaultDistributionAlgorithm;
            defaultAccountsCtrl.EditValueChanged -= UpdateDefaultAccounts;
            localTaxesSettingsControl.Changed -= LocalTaxesSettingsControlOnChanged;

            customerSettingsCtrl.EditValueChanged -= UpdateCustomerSettings;
            storeAccountingSettingsControl.EditValueChanged -= UpdateStoreAccountingSettings;
            coursesNamesSettingsControl.EditValueChanged -= UpdateCoursesNamesSettings;
            // This handler was also attached in DoInitialize; removing it once here and adding it
            // once in finally leaves a single subscription afterwards.
            dateFormatSettingsControl.EditValueChanged -= UpdateDateFormatSerrings;
            addressStyleCtrl.EditValueChanged -= UpdateAddressSettings;
            // The finally block reattaches every detached handler even if filling a control
            // throws, so the page keeps reacting to edits.
            try
            {
                roundingSettingsCtrl.RoundingSettingsModel = CorporationModel.RoundingSettings;
                
                documentSettingsCtrl.DocumentSettings = Corporation.DocumentSettings;
                documentSettingsCtrl.DocumentDateMaxDaysInFuture = CorporationModel.DocumentDateMaxDaysInFuture;
                documentSettingsCtrl.CorporationDocumentSettings = CorporationModel.CorporationDocumentSettings;

                invoiceSettingsCtrl.InvSettings = CorporationModel.InvoiceSettings;

                defaultAccountsCtrl.DefaultAccountsSettings = CorporationModel.DefaultAccountsSettings;

                // Local taxes are read straight from the corporation entity, and
                // LocalTaxesSettingsControlOnChanged writes them back with ApplyDataToCorporation.
                localTaxesSettingsControl.Init(CorporationModel.Corporation);

                customerSettingsCtrl.UpdateModel(CorporationModel.CustomerSettings);
                storeAccountingSettingsControl.StoreAccountingSettingsModel = CorporationModel.StoreAccountingSettings;
                coursesNamesSettingsControl.CoursesNamesSettingsModel = CorporationModel.CoursesNamesSettings;
                dateFormatSettingsControl.DateFormatSettingsModel = CorporationModel.DateFormatSettings;
                addressStyleCtrl.UpdateModel(CorporationModel.AddressShowTypeSettings);
            }
            finally
            {
                roundingSettingsCtrl.EditValueChanged += UpdateRoundingSettings;

                documentSettingsCtrl.EditValueChanged += UpdateDocumentSettings;
                documentSettingsCtrl.DocumentDateMaxDaysInFutureChanged += UpdateDocumentDateMaxDaysInFuture;
                documentSettingsCtrl.CorporationEditValueChanged += UpdateCorporationDocumentSettings;
                invoiceSettingsCtrl.EditValueChanged += UpdateInvoiceSettings;
                invoiceSettingsCtrl.IncomingInvoiceIsInvoiceRequiredChanged += UpdateIncomingInvoiceIsInvoiceRequired;
                invoiceSettingsCtrl.DefaultDistributionAlgorithmChanging += InvoiceSettingsCtrl_DefaultDistributionAlgorithmChanging;
                invoiceSettingsCtrl.DefaultDistributionAlgorithmChanged += UpdateDefaultDistributionAlgorithm;
                defaultAccountsCtrl.EditValueChanged += UpdateDefaultAccounts;
                localTaxesSettingsControl.Changed += LocalTaxesSettingsControlOnChanged;

                customerSettingsCtrl.EditValueChanged += UpdateCustomerSettings;
                storeAccountingSettingsControl.EditValueChanged += UpdateStoreAccountingSettings;
                coursesNamesSettingsControl.EditValueChanged += UpdateCoursesNamesSettings;
                dateFormatSettingsControl.EditValueChanged += UpdateDateFormatSerrings;
                addressStyleCtrl.EditValueChanged += UpdateAddressSettings;
            }

            // Salary controls are filled from SalarySettings, the same object the salary handlers
            // write into.
            steadySalaryControl.WorkingHoursPerMonth = CorporationModel.SalarySettings.WorkingHoursPerMonth;
            steadySalaryControl.EvaluateSteadySalaryByHoursAndRate = CorporationModel.SalarySettings.EvaluateSteadySalaryByHoursAndRate;
            unworkingSchedulesControl.CreationScheduleType = CorporationModel.SalarySettings.CreationScheduleType;
            workingSessionsPeriodControl.SalaryPeriodClosingDate = CorporationModel.SalarySettings.SalaryPeriodClosingDate;
            workingSessionExtraSettings.StrictDepartmentCheck = CorporationModel.SalarySettings.StrictDepartmentCheck;
            workingSessionExtraSettings.StrictScheduleCheck = CorporationModel.SalarySettings.StrictScheduleCheck;
            workingSessionExtraSettings.DaysAutomaticCloseAttendance = CorporationModel.SalarySettings.DaysAutomaticCloseAttendance;

            // Corporation-wide close-period values are derived from Model.CorporationObjects and
            // shown in closePeriodSettings, followed by the scheduler values.
            var closePeriodData = new CorporationClosePeriodData(Model.CorporationObjects);
            closePeriodSettings.UsePeriodClosingDate = closePeriodData.UseGlobalClosingPeriodDate;
            closePeriodSettings.PeriodCloseDate = closePeriodData.GlobalClosePeriodDate;
            closePeriodSettings.PeriodClosingDate = closePeriodData.GlobalClosingPeriodDate;
            UpdateSchedulerDates();
            // Users without the CAN_CLOSE_PERIOD permission see the close-period controls
            // disabled.
            closePeriodSettings.Enabled = Permission.CAN_CLOSE_PERIOD.IsAllowedForCurrentUser;

            // The tree's Changed handler is muted while the tree is built or restored, so loading
            // is not stored as a user edit.
            budgetAccountsTreeControl.Changed -= UpdateBudgetHierarchy;
            try
            {
                // A null model value means no states have been captured yet. The tree is then
                // built from the full budget hierarchy, and its resulting states become the
                // model's baseline.
                if (CorporationModel.BudgetAccountsCheckStates == null)
                {
                    try
                    {
                        var budgetRepo = new YearBudgetRepository(this);
                        budgetAccountsTreeControl.BuildTree(budgetRepo.GetFullHierarchy());
                        CorporationModel.BudgetAccountsCheckStates = budgetAccountsTreeControl.CheckStates;
                    }
                    catch (Exception)
                    {
                        // Any load failure only shows an error; BudgetAccountsCheckStates stays
                        // null, so the next UpdateUiByModel call asks the repository again.
                        GuiUtil.ShowErrorMessage(this, Properties.Resources.BudgetAccountsTreeControlLoadHierarchyFailed);
                    }
                }
                else
                    budgetAccountsTreeControl.CheckStates = CorporationModel.BudgetAccountsCheckStates;
            }
            finally
            {
                budgetAccountsTreeControl.Changed += UpdateBudgetHierarchy;
            }
        }

        /// <summary>
        /// Runs before a new distribution algorithm takes effect and asks the user to confirm
        /// overwriting the departments that differ.
        /// </summary>
        private void InvoiceSettingsCtrl_DefaultDistributionAlgorithmChanging(object sender, ChangingEventArgs e)
        {
            // A NewValue of another type gives null here, and that null is what gets compared with
            // each department's algorithm.
            var corporationDistribution = e.NewValue as DistributionAlgorithmType;
            // Builds "name : current algorithm" entries for non-deleted departments whose
            // algorithm differs and joins them with JoinWithDash(10).
            string departmentsToChange = Model.CorporationObjects.Items
                .OfType<DepartmentEntityPropertyPageModel>()
                .Where(model => 
                !model.DepartmentEntity.DefaultDistributionAlgorithm.Equals(corporationDistribution) &&
                !model.DepartmentEntity.Deleted)
                .Select(departmentModel =>
                string.Format("{0} : {1}", departmentModel.Name, departmentModel.DepartmentEntity.DefaultDistributionAlgorithm))
                .JoinWithDash(10);

            // When no department differs, there is no prompt and the change goes ahead.
            if (departmentsToChange.IsNullOrEmpty()) return;

            DialogResult result = GuiUtil.ShowConfirmationDialog(this,
                string.Format(Configuration.Properties.Resources.ChangeDistributionAlgorithmForAllDepartments, corporationDistribution, departmentsToChange),
                Configuration.Properties.Resources.ConfirmationCaption, Resources.ContinueOperationActionCaption, Resources.CancelAction);
            // Any answer other than OK sets Cancel on the event arguments.
            if (result != DialogResult.OK)
                e.Cancel = true;
        }

        /// <summary>
        /// A close-date change also re-syncs the use-closing-date switch to the departments.
        /// </summary>
        private void closePeriodSettings_PeriodCloseDateChanged(object sender, EventArgs e)
        {
            ClosePeriodDateChanged();
            UseClosingPeriodDateChanged();
        }

        /// <summary>
        /// Pushes only the closing date; unlike the other close-period handlers, it does not
        /// re-sync the use-closing-date switch.
        /// </summary>
        private void closePeriodSettings_PeriodClosingDateChanged(object sender, EventArgs e)
        {
            ClosingPeriodDateChanged();
        }

        /// <summary>
        /// Each scheduler edit updates the matching field in every department's period-close task,
        /// then re-syncs the use-closing-date switch.
        /// </summary>
        private void closePeriodSettings_SchedulerCloseDateChanged(object sender, EventArgs e)
        {
            SchedulerClosePeriodDateChanged();
            UseClosingPeriodDateChanged();
        }

        private void closePeriodSettings_SchedulerFireDateChanged(object sender, EventArgs e)
        {
            SchedulerFireDate();
            UseClosingPeriodDateChanged();
        }

        private void closePeriodSettings_SchedulerPeriodChanged(object sender, EventArgs e)
        {
            SchedulerPeriodChanged();
            UseClosingPeriodDateChanged();
        }

        /// <summary>
        /// Toggling the switch only copies it to the departments; dates and tasks are left
        /// unchanged.
        /// </summary>
        private void closePeriodSettings_UsePeriodClosingDateChanged(object sender, EventArgs e)
        {
            UseClosingPeriodDateChanged();
        }

        #endregion
    }
}
