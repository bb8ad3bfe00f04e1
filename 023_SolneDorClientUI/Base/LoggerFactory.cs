namespace SolneDor.Base
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;

    /// <summary>
    /// Hands out one logger per type. Messages go to the trace listeners.
    /// </summary>
    public static class LoggerFactory
    {
        private static readonly Dictionary<Type, ILogger> Loggers = new Dictionary<Type, ILogger>();

        public static ILogger GetLogger(Type type)
        {
            lock (Loggers)
            {
                ILogger logger;
                if (!Loggers.TryGetValue(type, out logger))
                {
                    logger = new TraceLogger(type.Name);
                    Loggers.Add(type, logger);
                }
                return logger;
            }
        }

        private sealed class TraceLogger : ILogger
        {
            private readonly string _name;

            public TraceLogger(string name)
            {
                _name = name;
            }

            public void Debug(string method, string message) { Write("DEBUG", method, message); }
            public void Info(string method, string message) { Write("INFO", method, message); }
            public void Warn(string method, string message) { Write("WARN", method, message); }
            public void Error(string method, string message) { Write("ERROR", method, message); }

            private void Write(string level, string method, string message)
            {
                Trace.WriteLine(string.Format("{0:HH:mm:ss.fff} {1} {2}.{3}: {4}", DateTime.Now, level, _name, method, message));
            }
        }
    }
}
