using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Common.WatchDog;
using Brarovo.Data;

namespace Brarovo.UI
{
    /// <summary>
    /// Keeps the server's latest watchdog check results and which of them the user has already
    /// seen.
    /// </summary>
    public sealed class WatchDogCheckResultsManager
    {
        private readonly object locker = new object();
        private ICollection<CheckResult> actualCheckResults = new CheckResult[0];
        private ICollection<CheckResult> shownCheckResults = new CheckResult[0];

        public static WatchDogCheckResultsManager Instance { get; private set; }

        public static void Init()
        {
            Instance = new WatchDogCheckResultsManager();
        }

        /// <summary>
        /// Raised when the set of results the user has not seen changes.
        /// </summary>
        public event EventHandler HasNotShownCheckResultsUpdated;

        public DateTime LastTimeWatchDogCheckResultsShown { get; set; }

        public ICollection<CheckResult> ActualCheckResults
        {
            get { lock (locker) return actualCheckResults; }
        }

        public bool HasNotShownCheckResults
        {
            get { lock (locker) return actualCheckResults.Except(shownCheckResults).Any(); }
        }

        public void OnCheckResultsReceived(ICollection<CheckResult> checkResults)
        {
            lock (locker)
                actualCheckResults = checkResults ?? new CheckResult[0];
            OnHasNotShownCheckResultsUpdated();
        }

        public void UpdateShownCheckResults(ICollection<CheckResult> checkResults)
        {
            lock (locker)
                shownCheckResults = checkResults ?? new CheckResult[0];
            OnHasNotShownCheckResultsUpdated();
        }

        public void UpdateActualAndShownCheckResults(ICollection<CheckResult> checkResults)
        {
            lock (locker)
                actualCheckResults = shownCheckResults = checkResults ?? new CheckResult[0];
            OnHasNotShownCheckResultsUpdated();
        }

        private void OnHasNotShownCheckResultsUpdated()
        {
            HasNotShownCheckResultsUpdated?.Invoke(this, EventArgs.Empty);
        }
    }
}
