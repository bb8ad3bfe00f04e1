using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// Dates of the online licence check: the last successful check and the day the licence stops
    /// working without one.
    /// </summary>
    [DataClass("OnlineLicensingState")]
    public class OnlineLicensingState
    {
        private DateTime? lastSuccessfulCheckDate;

        private DateTime? expirationDate;

        public DateTime? LastSuccessfulCheckDate
        {
            get { return lastSuccessfulCheckDate; }
            set { lastSuccessfulCheckDate = value; }
        }

        public DateTime? ExpirationDate
        {
            get { return expirationDate; }
            set { expirationDate = value; }
        }
    }
}
