using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("IncomingService")]
    public class IncomingService
    {
        public IncomingService()
        {
        }
    }
}
