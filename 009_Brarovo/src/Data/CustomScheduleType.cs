namespace Brarovo.Data
{
    /// <summary>How a department's opening hours are given.</summary>
    public enum CustomScheduleType
    {
        /// <summary>Intervals for each week day.</summary>
        WEEK_SCHEDULE,
        /// <summary>One interval, the same every day.</summary>
        SAME_EVERY_DAY,
        /// <summary>Open round the clock.</summary>
        ROUND_THE_CLOCK
    }
}
