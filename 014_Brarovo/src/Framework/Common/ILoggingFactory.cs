using System;
using log4net;

namespace Brarovo.Framework.Common
{
    /// <summary>
    /// Hands out the loggers of classes.
    /// </summary>
    public interface ILoggingFactory
    {
        ILog GetLogger(Type type);
    }
}
