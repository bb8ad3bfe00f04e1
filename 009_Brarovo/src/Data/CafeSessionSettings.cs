using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("CafeSessionSettings")]
    public class CafeSessionSettings
    {
        public CafeSessionSettings()
        {
        }
    }
}
