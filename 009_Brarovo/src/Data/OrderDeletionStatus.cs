using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("OrderDeletionStatus")]
    public enum OrderDeletionStatus
    {
        NOT_DELETED,
        DELETED
    }
}
