using System;
using System.Runtime.Serialization;

namespace Brarovo.Framework.Common
{
    /// <summary>
    /// The client's own error: thrown where a rule of the application is broken, and caught
    /// around user actions to show its message.
    /// </summary>
    [Serializable]
    public class BrarovoException : Exception
    {
        public BrarovoException()
        {
        }

        public BrarovoException(string message)
            : base(message)
        {
        }

        public BrarovoException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected BrarovoException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
