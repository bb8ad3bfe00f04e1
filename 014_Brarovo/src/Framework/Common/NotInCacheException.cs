using System;

namespace Brarovo.Framework.Common
{
    /// <summary>
    /// An entity the code asked for is not in the client's entity cache.
    /// </summary>
    [Serializable]
    public class NotInCacheException : BrarovoException
    {
        public NotInCacheException(string message)
            : base(message)
        {
        }
    }
}
