using System;
using log4net;

namespace Brarovo.Framework.Common
{
    /// <summary>
    /// Hands out the log4net loggers of the client's classes.
    /// </summary>
    public class LogFactory : ILoggingFactory
    {
        private static readonly LogFactory instance = new LogFactory();

        public static LogFactory Instance
        {
            get { return instance; }
        }

        public ILog GetLogger(Type type)
        {
            return LogManager.GetLogger(type);
        }
    }
}
