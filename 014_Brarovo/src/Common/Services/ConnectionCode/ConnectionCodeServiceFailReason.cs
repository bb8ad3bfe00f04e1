namespace Brarovo.Common.Services.ConnectionCode
{
    /// <summary>
    /// Why no connection code for a terminal could be had (the default value: no reason given).
    /// </summary>
    public enum ConnectionCodeServiceFailReason
    {
        /// <summary>The connection code service failed.</summary>
        InternalServiceError = 1,

        /// <summary>The connection code service could not be reached.</summary>
        ServiceIsNotAvailable = 2
    }
}
