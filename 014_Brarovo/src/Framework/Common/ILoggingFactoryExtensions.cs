using log4net;

namespace Brarovo.Framework.Common
{
    /// <summary>
    /// The logger of a class named by a type argument.
    /// </summary>
    public static class ILoggingFactoryExtensions
    {
        public static ILog GetLogger<T>(this ILoggingFactory factory)
        {
            return factory.GetLogger(typeof(T));
        }
    }
}
