using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("UserType")]
    public enum UserType
    {
        CUSTOMER,
        EMPLOYEE,
        GUEST,
        NET,
        NONE,
        PARTNER,
        ROBOT,
        SUPPLIER,
        WAITER
    }
}
