using System;
using Brarovo.Common;
using Brarovo.Common.Licensing;

namespace Brarovo.UI
{
    /// <summary>
    /// Watches the licence while the back office runs: whenever new watchdog results arrive it asks
    /// again for the licence seat of the module, and when the seat is refused it reports the
    /// licence as expired.
    /// </summary>
    public sealed class LicenseExpirationObserver
    {
        /// <summary>
        /// How long the user has between the warning and the end of the licence.
        /// </summary>
        public static readonly TimeSpan ExpirationReservePeriod = TimeSpan.FromMinutes(10);

        public LicenseExpirationObserver(WatchDogCheckResultsManager checkResultsManager)
        {
            checkResultsManager.HasNotShownCheckResultsUpdated += (sender, args) => ProcessCheckResults(false);
        }

        public static LicenseExpirationObserver Instance { get; set; }

        /// <summary>
        /// Whether the observer in use has found the licence expired.
        /// </summary>
        public static bool IsLicenseExpired
        {
            get { return Instance != null && Instance.licenseExpired; }
        }

        public event EventHandler<LicenseExpiredEventArgs> LicenseExpired;

        private bool licenseExpired;

        public void ProcessCheckResults(bool detectedOnLogon)
        {
            if (licenseExpired || Instance != this)
                return;
            if (LicenseServiceInstance.CheckExistingConnectionOrGetNew(CompanySetup.IsChain ? 9001 : 200))
                return;
            licenseExpired = true;
            LicenseExpired?.Invoke(this, new LicenseExpiredEventArgs(detectedOnLogon));
        }

        public class LicenseExpiredEventArgs : EventArgs
        {
            public LicenseExpiredEventArgs(bool detectedOnLogon)
            {
                DetectedOnLogon = detectedOnLogon;
            }

            public bool DetectedOnLogon { get; private set; }
        }
    }
}
