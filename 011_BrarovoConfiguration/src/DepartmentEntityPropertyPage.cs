/*
 * Edits a department entity on a property page. The constructor fills the distribution-algorithm
 * combo, DoInitialize subscribes handlers to the close-period and schedule controls, and
 * UpdateUiByModel pushes entity and scheduler-task values into the controls. Change handlers write
 * the control's value back into DepartmentEntity or into the model's DepartmentPeriodCloseTask and
 * set Model.IsChanged, most of them returning early when nothing differs. The scheduler handlers
 * read the task without a null check, so they depend on UpdateUiByModel having created it.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Utils;

using Brarovo.Common.Egais;
using Brarovo.Configuration.Restaurant.ErrorMesageConfigurations;
using Brarovo.Data;
using Brarovo.Localization;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.Controls.Corporation.VerificationActAccounts;
using Brarovo.UI.Common.DepartmentSchedule;
using Brarovo.UI.Common.Egais;
using Brarovo.UI.Common.Egais.Errors;

namespace Brarovo.Configuration
{
    using Brarovo.Common;

    internal partial class DepartmentEntityPropertyPage : DocumentNumerationPropertyPage
    {
        public DepartmentEntityPropertyPage()
        {
            InitializeComponent();
            // At design time the constructor stops after InitializeComponent, so the combo stays
            // empty and the EGAIS tab keeps its designer setting.
            if (Brarovo.Common.VsHelper.IsDesigntime)
            {
                return;
            }
            xtraTabPageEgaisSettings.PageVisible = false;

            // The items are the DistributionAlgorithmType instances themselves, so EditValue holds
            // such an instance and the change handler can recover it with an "as" cast.
            comboBoxDefaultDistributionAlgorithm.Properties.Items.AddRange(
                DistributionAlgorithmType.VALUES.Cast<object>().ToArray());
        }

        private DepartmentEntity DepartmentEntity
        {
            get
            {
                return DepartmentEntityModel.DepartmentEntity;
            }
        }

        private DepartmentEntityPropertyPageModel DepartmentEntityModel
        {
            get
            {
                // A model of any other type makes this cast throw InvalidCastException.
                return (DepartmentEntityPropertyPageModel)Model;
            }
        }

        protected override void DoInitialize()
        {
            base.DoInitialize();
            // Every handler attached here writes into DepartmentEntity, which is read through
            // Model on each call rather than cached.
            closePeriodSettingsCtrl1.PeriodCloseDateChanged += UpdateCloseDatePeriodSettings;
            closePeriodSettingsCtrl1.PeriodClosingDateChanged += UpdateClosingDatePeriodSettings;
            closePeriodSettingsCtrl1.UsePeriodClosingDateChanged += UpdateUsePeriodClosingDateSettings;
            closePeriodSettingsCtrl1.SchedulerPlannedDateChanged +=
                ClosePeriodSettingsCtrl1SchedulerPlannedDateChanged;
            closePeriodSettingsCtrl1.SchedulerClosingDateChanged +=
                ClosingPeriodSettingsCtrl1SchedulerClosingDateChanged;
            closePeriodSettingsCtrl1.SchedulerPeriodChanged += ClosePeriodSettingsCtrl1SchedulerPeriodChanged;
            departmentScheduleControl.Changed += UpdateDepartmentSchedule;
        }

        protected override void UpdateUiByModel()
        {
            base.UpdateUiByModel();
            closePeriodSettingsCtrl1.PeriodCloseDate = DepartmentEntity.PeriodCloseDate;
            closePeriodSettingsCtrl1.PeriodClosingDate = DepartmentEntity.PeriodClosingDate;
            // Without a task the scheduler handlers would dereference null, so one is created here
            // and bound to this department.
            if(DepartmentEntityModel.DepartmentPeriodCloseTask == null)
            {
                DepartmentEntityModel.DepartmentPeriodCloseTask = new DepartmentPeriodCloseTask 
                { 
                    Department = DepartmentEntity 
                }; 
            }

            var periodClosingDate = DepartmentEntityModel.DepartmentPeriodCloseTask.PeriodClosingDate;
            closePeriodSettingsCtrl1.SchedulerPeriodClosingDate = periodClosingDate;
            closePeriodSettingsCtrl1.SchedulerPeriodPlannedDate =
                DepartmentEntityModel.DepartmentPeriodCloseTask.PlannedDate;
            closePeriodSettingsCtrl1.SchedulerPeriod = DepartmentEntityModel.DepartmentPeriodCloseTask.Period;
            closePeriodSettingsCtrl1.UsePeriodClosingDate = DepartmentEntity.UsePeriodClosingDate;
            // Users without CAN_CLOSE_PERIOD still see the period values, but the whole control is
            // disabled.
            closePeriodSettingsCtrl1.Enabled = Permission.CAN_CLOSE_PERIOD.IsAllowedForCurrentUser;
            departmentScheduleControl.SetDepartmentEntity(DepartmentEntity);
            // If this assignment raises EditValueChanged, the handler finds the value equal to the
            // entity's and returns without marking the model changed.
            comboBoxDefaultDistributionAlgorithm.EditValue = DepartmentEntity.DefaultDistributionAlgorithm;
            verificationActAccountsSettingsControl.Init(DepartmentEntity);
        }

        protected override PropertyPageRows CreateRows()
        {
            return new DepartmentEntityPropertyPageRows(() => Model, propertyGrid);
        }

        private void UpdateDepartmentSchedule(object sender, EventArgs eventArgs)
        {
            // The model is marked changed for any sender, but the schedule is copied only when the
            // event came from departmentScheduleControl.
            Model.IsChanged = true;
            if(object.Equals(sender, departmentScheduleControl))
            {
                DepartmentEntity.ScheduleInternal = departmentScheduleControl.GetScheduleInternal();
            }
        }

        private void UpdateCloseDatePeriodSettings(object sender, EventArgs e)
        {
            // Two nulls compare equal here, so clearing an already empty date does not mark the
            // model changed.
            if (DepartmentEntity.PeriodCloseDate == closePeriodSettingsCtrl1.PeriodCloseDate)
                return; // данные не изменились
            Model.IsChanged = true;
            DepartmentEntity.PeriodCloseDate = closePeriodSettingsCtrl1.PeriodCloseDate;
        }

        private void UpdateClosingDatePeriodSettings(object sender, EventArgs e)
        {
            if (DepartmentEntity.PeriodClosingDate == closePeriodSettingsCtrl1.PeriodClosingDate)
                return; // данные не изменились
            Model.IsChanged = true;
            DepartmentEntity.PeriodClosingDate = closePeriodSettingsCtrl1.PeriodClosingDate;
        }

        private void UpdateUsePeriodClosingDateSettings(object sender, EventArgs e)
        {
            // No equality check: every event marks the model changed, even when the flag keeps its
            // value.
            Model.IsChanged = true;
            DepartmentEntity.UsePeriodClosingDate = closePeriodSettingsCtrl1.UsePeriodClosingDate;
        }

        private void ClosePeriodSettingsCtrl1SchedulerPlannedDateChanged(object sender, EventArgs e)
        {
            var schedulerDataForDepartment = DepartmentEntityModel.DepartmentPeriodCloseTask;
            // A cleared control is stored as DateTime.MinValue. For example, null becomes
            // MinValue, and if the task already holds MinValue the handler returns.
            var plannedDate = closePeriodSettingsCtrl1.SchedulerPeriodPlannedDate??DateTime.MinValue;
            if(schedulerDataForDepartment.PlannedDate == plannedDate)
                return; 
            Model.IsChanged = true;
            schedulerDataForDepartment.PlannedDate = plannedDate;
        }

        private void ClosingPeriodSettingsCtrl1SchedulerClosingDateChanged(object sender, EventArgs e)
        {
            var schedulerDataForDepartment = DepartmentEntityModel.DepartmentPeriodCloseTask;
            // Uses the same null-to-MinValue mapping as the planned date.
            var periodClosingDate = closePeriodSettingsCtrl1.SchedulerPeriodClosingDate ?? DateTime.MinValue;
            if (schedulerDataForDepartment.PeriodClosingDate == periodClosingDate)
                return;
            Model.IsChanged = true;
            schedulerDataForDepartment.PeriodClosingDate = periodClosingDate;
        }

        private void ClosePeriodSettingsCtrl1SchedulerPeriodChanged(object sender, EventArgs e)
        {
            var schedulerDataForDepartment = DepartmentEntityModel.DepartmentPeriodCloseTask;
            var period = closePeriodSettingsCtrl1.SchedulerPeriod;
            // A period equal to the task's current Period is ignored. Any other value is stored
            // through NullablePeriod.
            if (schedulerDataForDepartment.Period == period)
                return;
            Model.IsChanged = true;
            schedulerDataForDepartment.NullablePeriod = period;
        }

        private void comboBoxDefaultDistributionAlgorithm_EditValueChanged(object sender, EventArgs e)
        {
            var newSelectedAlgorithm = comboBoxDefaultDistributionAlgorithm.EditValue as DistributionAlgorithmType;

            // A null selection is ignored, so the entity keeps its previous algorithm. Equals lets
            // an unchanged choice return without marking the model changed.
            if(newSelectedAlgorithm == null || Equals(newSelectedAlgorithm, DepartmentEntity.DefaultDistributionAlgorithm))
                return;

            DepartmentEntity.DefaultDistributionAlgorithm = newSelectedAlgorithm;

            Model.IsChanged = true;
        }

        private void verificationActAccountsSettingsControl_Changed(object sender, EventArgs e)
        {
            // The control writes its own state into the department before the model is flagged.
            // There is no equality check, so every Changed event marks the model changed.
            verificationActAccountsSettingsControl.ApplyDataToDepartment(DepartmentEntity);
            Model.IsChanged = true;
        }
    }
}
