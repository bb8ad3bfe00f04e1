/*
 * Holds the data behind weekly and monthly schedule printouts and hands it to the matching
 * container. ScheduleTemplateProperties carries the header text and the print period, and at
 * construction expands that period into one date and one day-name string per day.
 * ScheduleTemplateItem carries one entry: a user, a role, an index and an array of time strings.
 * Each of ScheduleContainerCreator's four methods passes the same properties and items unchanged
 * to a different weekly or monthly container type, so a caller builds the properties and items
 * first and then picks the layout.
 */
using System;
using System.Globalization;
using Brarovo.Framework.Common;

namespace Brarovo.UI.PrintTemplates.Data.Schedule
{
    public static class ScheduleContainerCreator
    {
        public static PrintTemplateContainer CreateWeeklyContainer(ScheduleTemplateProperties properties, System.Collections.Generic.IEnumerable<ScheduleTemplateItem> items)
        {
            return new Documents.Schedule.WeeklyScheduleTemplateContainer(properties, items);
        }

        public static PrintTemplateContainer CreateWeeklyByUseresContainer(ScheduleTemplateProperties properties, System.Collections.Generic.IEnumerable<ScheduleTemplateItem> items)
        {
            return new Documents.Schedule.WeeklyScheduleByUsersTemplateContainer(properties, items);
        }

        public static PrintTemplateContainer CreateMonthlyContainer(ScheduleTemplateProperties properties, System.Collections.Generic.IEnumerable<ScheduleTemplateItem> items)
        {
            return new Documents.Schedule.MonthlyScheduleTemplateContainer(properties, items);
        }

        public static PrintTemplateContainer CreateMonthlyByUsersContainer(ScheduleTemplateProperties properties, System.Collections.Generic.IEnumerable<ScheduleTemplateItem> items)
        {
            return new Documents.Schedule.MonthlyScheduleByUsersTemplateContainer(properties, items);
        }
    }

    /// <summary>
    /// Only Index and Role can change after construction. User and TimeList are fixed, but TimeList
    /// returns the array that was passed in, so changes to its elements are seen by every holder.
    /// </summary>
    public class ScheduleTemplateItem
    {
        private readonly string[] timeList;
        private readonly string user;
        private string role;
        private int index;

        public ScheduleTemplateItem(int index, string user, string role, string[] timeList)
        {
            this.user = user;
            this.role = role;
            this.index = index;
            this.timeList = timeList;
        }

        public int Index
        {
            get
            {
                return index;
            }

            set
            {
                index = value;
            }
        }

        public string User
        {
            get { return user; }
        }

        public string Role
        {
            get
            {
                return role;
            }

            set
            {
                role = value;
            }
        }

        public string[] TimeList
        {
            get { return timeList; }
        }
    }

    public class ScheduleTemplateProperties
    {
        private readonly string department;
        private readonly string jurPerson;
        private readonly string curPerson;
        private readonly DateTime printingDateTime;
        private readonly DateTime from;
        private readonly DateTime to;
        private readonly DateTime[] dates;
        private readonly string[] daysOfWeek;

        /// <summary>
        /// weekly only chooses the day-name format and locale decides the language of those names;
        /// all other arguments are stored unchanged.
        /// </summary>
        public ScheduleTemplateProperties(bool weekly, string department, string jurPerson, string curPerson, DateTime from, DateTime to, DateTime printingDateTime, CultureInfo locale)
        {
            this.department = department;
            this.jurPerson = jurPerson;
            this.curPerson = curPerson;
            this.printingDateTime = printingDateTime;
            this.from = from;
            this.to = to;

            // The day count is the whole-day part of the rounded span from `from` to `to`. For
            // example, a span rounded to exactly 7 days gives 7 entries that start at `from` and
            // end six days later, so `to` itself gets no entry. A zero span gives empty arrays,
            // and a negative count makes the array allocation throw OverflowException.
            var days = (int) (to - from).RoundToDays().TotalDays;
            dates = new DateTime[days];
            daysOfWeek = new string[days];

            for (var i = 0; i < days; i++)
            {
                // Each date keeps the time of day of `from`, and writing through Dates fills the
                // same array held in dates.
                Dates[i] = from.AddDays(i);
                // Weekly layouts get the full day name ("dddd", e.g. Monday in English) and the
                // others get the abbreviated one ("ddd", e.g. Mon).
                daysOfWeek[i] = Dates[i].ToString(weekly ? "dddd" : "ddd", locale); 
            }
        }

        public string Department
        {
            get { return department; }
        }

        public string JurPerson
        {
            get { return jurPerson; }
        }

        public string CurPerson
        {
            get { return curPerson; }
        }

        public DateTime PrintingDateTime
        {
            get { return printingDateTime; }
        }

        public DateTime DateFrom
        {
            get { return from; }
        }

        public DateTime DateTo
        {
            get { return to; }
        }

        public DateTime[] Dates
        {
            get { return dates; }
        }

        public string[] DaysOfWeek
        {
            get { return daysOfWeek; }
        }
    }
}
