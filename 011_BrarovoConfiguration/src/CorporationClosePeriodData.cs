/*
 * Reports close-period settings that are shared by every active department. The constructor takes
 * one snapshot of the non-deleted department models. Each property maps every department to one
 * value through SingleOrDefault. It returns that value only when all departments agree, and a
 * default otherwise.
 */
using System;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.Configuration
{
    internal class CorporationClosePeriodData
    {
        private readonly DepartmentEntityPropertyPageModel[] departmentModels;

        public CorporationClosePeriodData(ICorporationObjects corporationControlModel)
        {
            // The snapshot is taken once, so departments added or deleted later are not seen by
            // this instance.
            departmentModels = corporationControlModel.Items
                .OfType<DepartmentEntityPropertyPageModel>()
                .Where(departmentModel => !departmentModel.DepartmentEntity.Deleted)
                .ToArray();
        }

        /// <summary> Дата закрытия периода для всех заведений. Если закрытий несколько, вернет null </summary>  
        public DateTime? GlobalClosePeriodDate
        {
            get
            {
                Func<DepartmentEntityPropertyPageModel, DateTime?> propertyGetter = departmentModel => departmentModel.DepartmentEntity.PeriodCloseDate;
                return SingleOrDefault(propertyGetter, null);
            }
        }

        public DateTime? GlobalClosingPeriodDate
        {
            get
            {
                Func<DepartmentEntityPropertyPageModel, DateTime?> propertyGetter = departmentModel => departmentModel.DepartmentEntity.PeriodClosingDate;
                return SingleOrDefault(propertyGetter, null);
            }
        }

        public bool UseGlobalClosingPeriodDate
        {
            get
            {
                // False is returned both when every department has the flag off and when
                // departments disagree, so the two cases can't be told apart.
                return SingleOrDefault(departmentModel => departmentModel.DepartmentEntity.UsePeriodClosingDate, false);
            }
        }

        public DateTime? GlobalSchedulerClosingDate
        {
            get
            {
                Func<DepartmentEntityPropertyPageModel, DateTime?> propertyGetter = departmentModel => departmentModel.DepartmentPeriodCloseTask != null ? departmentModel.DepartmentPeriodCloseTask.PeriodClosingDate : DateTime.MinValue;
                // A department without a close task maps to DateTime.MinValue, so a mix of
                // departments with and without tasks gives two distinct values, and the result is
                // null.
                return SingleOrDefault(propertyGetter, null);
            }
        }

        public DateTime? GlobalSchedulerPlannedDate
        {
            get
            {
                Func<DepartmentEntityPropertyPageModel, DateTime?> propertyGetter = departmentModel => departmentModel.DepartmentPeriodCloseTask != null ? departmentModel.DepartmentPeriodCloseTask.PlannedDate : DateTime.MinValue;
                return SingleOrDefault(propertyGetter, null);
            }
        }

        public ClosePeriodSchedulerPeriods GlobalSchedulerPeriod
        {
            get
            {
                return SingleOrDefault(departmentModel => departmentModel.DepartmentPeriodCloseTask == null ? null : departmentModel.DepartmentPeriodCloseTask.Period, null);
            }
        }

        /// <summary>
        /// For example, three departments whose dates are A, A and B give two distinct values, so
        /// the result is defaultValue. Dates A, A and A give one value, so A is returned.
        /// </summary>
        private T SingleOrDefault<T>(Func<DepartmentEntityPropertyPageModel, T> propertyGetter, T defaultValue)
        {
            var closePeriodDates = departmentModels.Select(propertyGetter).Distinct().ToArray();
            // With no active departments the array is empty, so the default is returned as well.
            return closePeriodDates.Length == 1 ? closePeriodDates.Single() : defaultValue;
        }
    }
}
