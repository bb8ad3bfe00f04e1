namespace SolneDor.Base
{
    using System;
    using System.Globalization;

    /// <summary>
    /// Media times are milliseconds since 1970-01-01 (UTC).
    /// </summary>
    public static class TimeConversion
    {
        private static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        public static long NowAsLong
        {
            get { return DateTimeToLong(DateTime.Now); }
        }

        public static long DateTimeToLong(DateTime time)
        {
            return (long)(time.ToUniversalTime() - Epoch).TotalMilliseconds;
        }

        public static string LongToDateTimeStringWithMillisec(long time)
        {
            return Epoch.AddMilliseconds(time).ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
        }

        public static long MillisecondsIn(int hours, int minutes, int seconds, int milliseconds)
        {
            return (long)new TimeSpan(0, hours, minutes, seconds, milliseconds).TotalMilliseconds;
        }
    }
}
