using System;
using System.Security;

using log4net;
using Brarovo.Framework.Common;


namespace Brarovo.Plugin.Delivery.TimeZones {
    public static class TimeZoneUtils {
        /// <summary>
        /// Trying to find timezone info by Windows ID.
        /// </summary>
        /// <param name="windowsId">A unique identifier for a known time zone.</param>
        /// <exception cref="ArgumentNullException"><paramref name="windowsId"/></exception>
        /// <returns>
        /// The object that matches the identifier in windowsId. 
        /// If windowsId is empty, method returns null.
        /// If windowsId matching timezone isn't found, method returns null
        /// </returns>
        public static TimeZoneInfo TryGetTimeZoneByWindowsId(string windowsId)
        {
            if (windowsId == null)
                throw new ArgumentNullException("windowsId");

            // An empty id is not looked up and counts as "no time zone" rather than an error.
            if (windowsId.IsNullOrEmpty())
                return null;

            // Lookup failures are logged at warning level and turned into null, so a bad id stored
            // for a terminal does not break the screen that shows it.
            try {
                return GetTimeZoneByWindowsId(windowsId);
            }
            catch (TimeZoneException ex) {
                Log.Warn("Unable to determine time zone.", ex);
                return null;
            }
        }

        /// <summary>
        /// Trying to find timezone info by Windows ID.
        /// </summary>
        /// <param name="windowsId">A unique identifier for a known time zone.</param>
        /// <exception cref="ArgumentNullException"><paramref name="windowsId"/></exception>
        /// <exception cref="TimeZoneException">A <see cref="TimeZoneNotFoundException"/>, <see cref="SecurityException"/>
        /// or <see cref="InvalidTimeZoneException"/> has occurred while searching timezone info by Windows ID.</exception>
        /// <returns>The object that matches the identifier in <paramref name="windowsId"/>.</returns>
        public static TimeZoneInfo GetTimeZoneByWindowsId(string windowsId)
        {
            if (windowsId == null)
                throw new ArgumentNullException("windowsId");

            // Only the three failure kinds the system lookup is expected to raise are wrapped, so
            // callers need to catch just TimeZoneException; anything else passes through
            // unchanged.
            try {
                return TimeZoneInfo.FindSystemTimeZoneById(windowsId);
            }
            catch (TimeZoneNotFoundException ex) {
                throw new TimeZoneException(ex);
            }
            catch (SecurityException ex) {
                throw new TimeZoneException(ex);
            }
            catch (InvalidTimeZoneException ex) {
                throw new TimeZoneException(ex);
            }
        }

        /// <summary>
        /// Get display name for time zone which referenced by <paramref name="windowsId"/> without exception
        /// </summary>
        /// <param name="windowsId">A unique identifier for a known time zone. </param>
        /// <returns>
        /// Time zone display name or null
        /// </returns>
        public static string GetTimeZoneDisplayNameSafe(string windowsId)
        {
            // A null id is still rejected even though the name says "safe"; only lookup failures
            // are absorbed.
            if (windowsId == null)
                throw new ArgumentNullException("windowsId");

            var timeZoneInfo = TryGetTimeZoneByWindowsId(windowsId);
            // Null means the zone is unknown or not set.
            return timeZoneInfo != null ? timeZoneInfo.DisplayName : null;
        }

        private static readonly ILog Log = LogFactory.Instance.GetLogger(typeof(TimeZoneUtils));
    }
}
