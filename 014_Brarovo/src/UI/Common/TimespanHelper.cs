using System;

namespace Brarovo.UI.Common
{
    /// <summary>
    /// Помощник в работе с TimeSpan.
    /// </summary>
    public static class TimespanHelper
    {
        /// <summary>
        /// Всегда возвращает количество часов : минут : секунд
        /// </summary>
        /// <param name="timeSpan"></param>
        /// <returns></returns>
        public static string ConvertCookingTimeFromTimeSpan(this TimeSpan timeSpan)
        {
            // Hours are total hours, so spans over a day are not wrapped. Example: 1 day 2:05:09
            // gives "26:05:09".
            return string.Format("{0}:{1}:{2}", ((int)timeSpan.TotalHours).ToString("00"), timeSpan.Minutes.ToString("00"), timeSpan.Seconds.ToString("00"));
        }

        /// <summary>
        /// Конвертация в кол-во милисекунд из строки
        /// </summary>
        /// <param name="timeSpanString"> строка с временем </param>
        /// <returns> если строка null то вернется 0, иначе значение в мс </returns>
        public static long ConvertStringToMilliseconds(this string timeSpanString)   
        {
            if (timeSpanString == null)
            {
                return 0;
            }

            // Exactly three colon-separated parts are required; anything else, including "5:00",
            // yields 0.
            string[] subStrings = timeSpanString.Split(':');
            if (subStrings.Length != 3)
            {
                return 0;
            }

            int hours;
            if (!int.TryParse(subStrings[0], out hours))
            {
                return 0;
            }

            int minutes;
            if (!int.TryParse(subStrings[1], out minutes))
            {
                return 0;
            }

            int seconds;
            if (!int.TryParse(subStrings[2], out seconds))
            {
                return 0;
            }

            // Parts may exceed their usual range and are summed. Example: "0:90:0" gives 5400000
            // ms. Negative parts are accepted as well.
            var ts = new TimeSpan().Add(TimeSpan.FromHours(hours))
                                   .Add(TimeSpan.FromMinutes(minutes))
                                   .Add(TimeSpan.FromSeconds(seconds));

            return (long) ts.TotalMilliseconds;
        }
    }
}
