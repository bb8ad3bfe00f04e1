// Stand-in for an exception of the shared delivery-restrictions library (not in this repository).
using System;

namespace Brarovo.Common.DeliveryRestrictions.Models.Exceptions
{
    /// <summary>
    /// The server that geocodes could not be reached.
    /// </summary>
    public class ServiceConnectionException : Exception
    {
        public ServiceConnectionException(string message) : base(message)
        {
        }

        public ServiceConnectionException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
