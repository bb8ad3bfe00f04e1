using System;

namespace Brarovo.Framework.Common
{
    /// <summary>
    /// An error that has already been dealt with: the error handlers drop it without a message.
    /// </summary>
    [Serializable]
    public class HideException : BrarovoException
    {
        public HideException()
        {
        }

        public HideException(string message)
            : base(message)
        {
        }
    }
}
