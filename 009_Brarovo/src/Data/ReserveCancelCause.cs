using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ReserveCancelCause")]
    public enum ReserveCancelCause
    {
        GUEST_LEFT,
        GUEST_NOT_ARRIVED,
        GUEST_REFUSED,
        OTHER
    }
}
