using System;
using System.Diagnostics;
using Brarovo.Framework.Common;

namespace Brarovo.Plugin.Delivery.TimeZones {
    /// <summary>
    /// Provides current or converted date time.
    /// </summary>
    [DebuggerDisplay( "{TimeZone}" )]
    public sealed class DeliveryTerminalDateTimeProvider {
        public TimeZoneInfo TimeZone { get; private set; }

        public DeliveryTerminalDateTimeProvider( TimeZoneInfo timeZoneInfo ) {
            if( timeZoneInfo == null )
                throw new ArgumentNullException( "timeZoneInfo" );

            TimeZone = timeZoneInfo;
        }

        /// <summary>
        /// Создает провайдер времени на основе <paramref name="windowsId"/>.
        /// </summary>
        /// <param name="windowsId">Идентификатор часового пояса, задаваемый в форме &quot;UTC[+-]час:минута&quot;
        /// или &quot;[Область]/[Местоположение]&quot;.</param>
        /// <exception cref="ArgumentNullException"><paramref name="windowsId"/></exception>
        /// <returns>Провайдер нужного часового пояса.
        /// null, если часовой пояс с заданным идентификатором не найден.</returns>
        public static DeliveryTerminalDateTimeProvider Create( string windowsId ) {
            if( windowsId == null)
                throw new ArgumentNullException("windowsId");

            // A missing, empty or unreadable time zone gives null here, not an exception, so
            // callers must check the result.
            var info = TimeZoneUtils.TryGetTimeZoneByWindowsId(windowsId);
            if (info == null)
                return null;

            return new DeliveryTerminalDateTimeProvider(info);
        }

        /// <summary>
        /// Gets current time.
        /// </summary>
        public DateTimeOffset Now {
            // The same instant is expressed in the terminal's zone, so with the machine at +03:00
            // and the terminal at +05:00, 12:00+03:00 shows as 14:00+05:00.
            get { return TimeZoneInfo.ConvertTime( DateTimeOffset.Now, TimeZone ); }
        }

        /// <summary>
        /// Converts the specified time to the time in provider's time zone.
        /// </summary>
        /// <param name="dateTime">The date and time to convert in another time zone.</param>
        /// <returns>A date and time value that represents time in provider's time zone.
        /// The Kind property is set to <see cref="DateTimeKind.Unspecified"/>.</returns>
        public DateTimeOffset ConvertTime(DateTime dateTime) {
            // Only the Kind is cleared and the clock reading is kept, so a value of 10:00 becomes
            // 10:00 with the zone's offset rather than being shifted into the zone.
            DateTime specifiedDateTime = DateTime.SpecifyKind(dateTime, DateTimeKind.Unspecified);
            // The offset is looked up for the original value, so its Kind still matters: a Utc or
            // Local value is treated as that instant, and an Unspecified one as local time in this
            // zone.
            var offset = TimeZone.GetUtcOffset(dateTime);
            return new DateTimeOffset(specifiedDateTime, offset);
        }

        /// <summary>
        /// Converts a specified time into a specified time zone.
        /// </summary>
        /// <param name="dateTimeOffset">A DateTimeOffset structure.</param>
        /// <returns>A date and time value that represents time in provider's time zone.</returns>
        public DateTimeOffset ConvertTime(DateTimeOffset dateTimeOffset) {
            return TimeZoneInfo.ConvertTime(dateTimeOffset, TimeZone);
        }
    }
}
