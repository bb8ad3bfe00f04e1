using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("SynchroEntityStatus")]
    public enum SynchroEntityStatus
    {
        NODATA,
        SUCCESS,
        FAILED
    }
}
