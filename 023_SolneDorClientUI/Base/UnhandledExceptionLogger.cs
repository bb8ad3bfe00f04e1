namespace SolneDor.Base
{
    using System;
    using System.Threading.Tasks;

    /// <summary>
    /// Logs exceptions that nobody caught.
    /// </summary>
    public static class UnhandledExceptionLogger
    {
        private static readonly ILogger Log = LoggerFactory.GetLogger(typeof(UnhandledExceptionLogger));

        public static void AddExceptionHandlers()
        {
            AppDomain.CurrentDomain.UnhandledException += (s, e) => Log.Error("UnhandledException", e.ExceptionObject.ToString());
            TaskScheduler.UnobservedTaskException += (s, e) => Log.Error("UnobservedTaskException", e.Exception.ToString());
        }
    }
}
