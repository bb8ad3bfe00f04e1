using log4net;
using Brarovo.Framework.Common;

namespace Brarovo.BackApi.Core
{
    /// <summary>
    /// The logger of a class of a plug-in, from the back office's logging.
    /// </summary>
    public static class LogAccessor
    {
        public static ILog GetLogger<T>()
        {
            return LogFactory.Instance.GetLogger(typeof(T));
        }
    }
}
