using System;

namespace Brarovo.Framework.Common
{
    /// <summary>
    /// Thrown when an object is asked to do something its current state does not allow.
    /// </summary>
    public class IllegalStateException : InvalidOperationException
    {
        public IllegalStateException(string message)
            : base(message)
        {
        }
    }
}
