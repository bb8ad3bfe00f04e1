using System;

namespace Brarovo.Data
{
    /// <summary>
    /// The bounds the server gives open date ranges: a range without a start begins at MinDate,
    /// one without an end lasts until MaxDate.
    /// </summary>
    public static class DateTimeServerConstants
    {
        public static readonly DateTime MinDate = new DateTime(1900, 1, 1);

        public static readonly DateTime MaxDate = new DateTime(2100, 1, 1);

        /// <summary>MinDate as the date argument the services take.</summary>
        public static readonly DateInfo MIN_DATE = new DateInfo(MinDate);

        /// <summary>MaxDate as the date argument the services take.</summary>
        public static readonly DateInfo MAX_DATE = new DateInfo(MaxDate);
    }
}
