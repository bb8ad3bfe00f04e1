using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>How a terminal signs in to the IP telephony exchange: login, password and additional number.</summary>
    [DataClass("PbxAuthorizationSettings")]
    public class PbxAuthorizationSettings
    {
        public string Login { get; set; }

        public string Password { get; set; }

        public string AdditionalNumber { get; set; }
    }
}
