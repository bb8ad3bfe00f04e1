using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// The server's licensing state: the licence status, the last answer of the licence server and
    /// the online check dates (license.getLicensingState, license.fetchAndInstallLicense).
    /// </summary>
    [DataClass("LicensingState")]
    public class LicensingState
    {
        private LicenseStatus licenseStatus;

        private OnlineLicensingResponse lastResponse;

        private OnlineLicensingState onlineState;

        public LicenseStatus LicenseStatus
        {
            get { return licenseStatus; }
            set { licenseStatus = value; }
        }

        public OnlineLicensingResponse LastResponse
        {
            get { return lastResponse; }
            set { lastResponse = value; }
        }

        public OnlineLicensingState OnlineState
        {
            get { return onlineState; }
            set { onlineState = value; }
        }
    }
}
