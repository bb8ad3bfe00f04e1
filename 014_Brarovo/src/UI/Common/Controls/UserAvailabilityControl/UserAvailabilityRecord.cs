using System;

namespace Brarovo.UI.Common.Controls.UserAvailabilityControl
{
    /// <summary>
    /// Запись о некотором моменте времени
    /// </summary>
    internal sealed class UserAvailabilityRecord
    {
        /// <summary>
        /// The record stores only a time of day offset, so its ordering and equality come from this
        /// value alone.
        /// </summary>
        private readonly TimeSpan time;

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="time">Время записи</param>
        public UserAvailabilityRecord(TimeSpan time)
        {
            this.time = time;
        }

        /// <summary>
        /// Время в виде строки
        /// </summary>
        public string TimeStr
        {
            get { return ToString(); }
        }

        /// <summary>
        /// Время записи
        /// </summary>
        public TimeSpan Time
        {
            get { return time; }
        }

        public override string ToString()
        {
            // Adding the offset to today's midnight lets the short time pattern "t" of the current
            // culture format it, for example 9:30 shown as "9:30" or "9:30 AM".
            return (DateTime.Today + time).ToString("t");
        }
    }
}
