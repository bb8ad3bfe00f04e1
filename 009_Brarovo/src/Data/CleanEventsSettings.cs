using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("CleanEventsSettings")]
    public class CleanEventsSettings
    {
        public CleanEventsSettings()
        {
        }
    }
}
