namespace SolneDor.Base
{
    using System.Collections.Generic;
    using System.Diagnostics;

    /// <summary>
    /// Named stopwatches, grouped by category, for start-up timing.
    /// </summary>
    public static class StaticStopwatch
    {
        public const string CategoryStartup = "Startup";

        private static readonly Dictionary<string, Stopwatch> Watches = new Dictionary<string, Stopwatch>();

        public static void Start(string category, string name)
        {
            lock (Watches)
            {
                Watches[category + "/" + name] = Stopwatch.StartNew();
            }
        }

        public static void Pause(string category, string name)
        {
            Stopwatch watch;
            lock (Watches)
            {
                if (Watches.TryGetValue(category + "/" + name, out watch))
                {
                    watch.Stop();
                }
            }
        }

        public static void Resume(string category, string name)
        {
            Stopwatch watch;
            lock (Watches)
            {
                if (Watches.TryGetValue(category + "/" + name, out watch))
                {
                    watch.Start();
                }
            }
        }
    }
}
