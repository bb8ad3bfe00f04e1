/*
 * A mutable snapshot of a corporation's first weekday and minimal days in the first week. The
 * values are copied once in the constructor, and edits do not write back to the corporation.
 */
using Brarovo.Data;

namespace Brarovo.UI.Common.Controls.Corporation.DateFormatSettings
{
    public sealed class DateFormatSettingsModel
    {
        public DateFormatSettingsModel(Data.Corporation corporation)
        {
            FirstDayOfWeek = corporation.DateFormatSettings.FirstDayOfWeek;
            MinimalDaysInFirstWeek = corporation.DateFormatSettings.MinimalDaysInFirstWeek;
        }

        public WeekDays FirstDayOfWeek { get; set; }

        public int MinimalDaysInFirstWeek { get; set; }
    }
}
