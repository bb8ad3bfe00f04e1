using System;
using log4net;

namespace Brarovo.Framework.Common
{
    /// <summary>
    /// Keeps the logger of a class and creates it only when it is first written to.
    /// </summary>
    public class LogWrapper
    {
        private readonly Type type;
        private ILog log;

        public LogWrapper(Type type)
        {
            this.type = type;
        }

        public ILog Log
        {
            get { return log ?? (log = LogFactory.Instance.GetLogger(type)); }
        }
    }
}
