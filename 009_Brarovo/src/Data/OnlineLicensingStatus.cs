using System.Linq;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// Status codes of the licence server's answer (OnlineLicensingResponse.StatusCode).
    /// </summary>
    [DataClass("OnlineLicensingStatus")]
    public class OnlineLicensingStatus
    {
        public static readonly OnlineLicensingStatus OK = new OnlineLicensingStatus("OK", 0);
        public static readonly OnlineLicensingStatus LICENSE_NOT_FOUND = new OnlineLicensingStatus("LICENSE_NOT_FOUND", 1);
        public static readonly OnlineLicensingStatus CONNECTION_ERROR = new OnlineLicensingStatus("CONNECTION_ERROR", 2);
        public static readonly OnlineLicensingStatus INTERNAL_ERROR = new OnlineLicensingStatus("INTERNAL_ERROR", 3);

        private static readonly OnlineLicensingStatus[] Values = { OK, LICENSE_NOT_FOUND, CONNECTION_ERROR, INTERNAL_ERROR };

        private readonly string name;

        private OnlineLicensingStatus(string name, int code)
        {
            this.name = name;
            Code = code;
        }

        public int Code { get; }

        /// <summary>
        /// The status with this code; an unknown code reads as INTERNAL_ERROR.
        /// </summary>
        public static OnlineLicensingStatus ParseCode(int code)
        {
            return Values.FirstOrDefault(value => value.Code == code) ?? INTERNAL_ERROR;
        }

        /// <summary>
        /// The text shown for the status.
        /// </summary>
        public string GetLocalName()
        {
            return name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
