using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// The last answer of the licence server: its status code (see OnlineLicensingStatus), message
    /// and, when a licence came, the licence as XML.
    /// </summary>
    [DataClass("OnlineLicensingResponse")]
    public class OnlineLicensingResponse
    {
        private int statusCode;

        private string statusMessage;

        private string licenseXml;

        public int StatusCode
        {
            get { return statusCode; }
            set { statusCode = value; }
        }

        public string StatusMessage
        {
            get { return statusMessage; }
            set { statusMessage = value; }
        }

        public string LicenseXml
        {
            get { return licenseXml; }
            set { licenseXml = value; }
        }
    }
}
