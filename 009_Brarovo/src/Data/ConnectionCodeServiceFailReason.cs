using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ConnectionCodeServiceFailReason")]
    public enum ConnectionCodeServiceFailReason
    {
        ConnectionError,
        InternalError,
        InternalServiceError,
        ServiceIsNotAvailable
    }
}
