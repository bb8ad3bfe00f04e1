using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ClosedSessionStatus")]
    public enum ClosedSessionStatus
    {
        ACCEPTED,
        ACTIVE,
        CLOSED_WITHOUT_ERRORS,
        CLOSED_WITH_ERRORS,
        COMPLETE,
        NONE,
        NOT_ACTIVE,
        NeedCheck,
        O_K,
        PENDING,
        Unaccepted,
        WARN
    }
}
