using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>The unit of the repeat period of a scheduled payment; NONE for a one-off payment.</summary>
    [DataClass("ScheduledPeriodType")]
    public enum ScheduledPeriodType
    {
        NONE,
        DAY,
        WEEK,
        MONTH,
        YEAR
    }
}
