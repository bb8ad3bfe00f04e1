using System;

namespace Brarovo.Plugin.Delivery.TimeZones {
    /// <summary>
    /// Exception that is thrown when problem during working with time zone is occured.
    /// </summary>
    public sealed class TimeZoneException : Exception {
        /// <summary>
        /// The inner exception's message is reused so logs show the original failure text, and a
        /// null inner exception throws here before the base constructor runs.
        /// </summary>
        public TimeZoneException( Exception innerException ) : base( innerException.Message, innerException )
        {
        }
    }
}
