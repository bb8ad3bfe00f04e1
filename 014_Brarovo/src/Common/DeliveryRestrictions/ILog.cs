// Stand-in for the logging interface of the shared delivery-restrictions library (not in this repository).
using System;

namespace Brarovo.Common.DeliveryRestrictions
{
    /// <summary>
    /// The log the restrictions checker writes to.
    /// </summary>
    public interface ILog
    {
        void Debug(string message);

        void Info(string message);

        void Warn(string message);

        void Error(string message);

        void Error(string message, Exception exc);

        void Fatal(string message);

        void Fatal(string message, Exception exc);
    }
}
