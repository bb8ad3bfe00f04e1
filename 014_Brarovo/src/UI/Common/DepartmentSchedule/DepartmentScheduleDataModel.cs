using System;
using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.UI.Common.DepartmentSchedule
{
    /// <summary>
    /// A row of the department schedule grid: one time interval and the week days it applies to.
    /// The grid edits Begin and End as times of day.
    /// </summary>
    public class DepartmentScheduleDataModel
    {
        private readonly HashSet<WeekDays> weekDays = new HashSet<WeekDays>();

        public DepartmentScheduleDataModel()
        {
        }

        public DepartmentScheduleDataModel(LocalTimeInterval interval)
        {
            Begin = new DateTime(interval.Begin.Ticks);
            End = new DateTime(interval.End.Ticks);
        }

        public DateTime Begin { get; set; }

        public DateTime End { get; set; }

        public TimeSpan GetBeginTime()
        {
            return Begin.TimeOfDay;
        }

        public TimeSpan GetEndTime()
        {
            return End.TimeOfDay;
        }

        public bool IsWeekDaySelected(WeekDays weekDay)
        {
            return weekDays.Contains(weekDay);
        }

        public void SetWeekDay(WeekDays weekDay, bool selected)
        {
            if (selected)
                weekDays.Add(weekDay);
            else
                weekDays.Remove(weekDay);
        }
    }
}
