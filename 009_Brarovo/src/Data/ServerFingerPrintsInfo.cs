using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ServerFingerPrintsInfo")]
    public class ServerFingerPrintsInfo
    {
        public ServerFingerPrintsInfo()
        {
        }
    }
}
