using System;

namespace Brarovo.Data
{
    /// <summary>
    /// Time-of-day defaults of the EGAIS settings.
    /// </summary>
    public sealed class EgaisTimeConstants
    {
        /// <summary>When the daily EGAIS updates stop.</summary>
        public static readonly EgaisTimeConstants DEFAULT_STOP_UPDATING_TIME = new EgaisTimeConstants(new TimeSpan(22, 0, 0));

        private EgaisTimeConstants(TimeSpan time)
        {
            Time = time;
        }

        public TimeSpan Time { get; private set; }
    }
}
