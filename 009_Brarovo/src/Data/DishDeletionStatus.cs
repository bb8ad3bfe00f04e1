using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("DishDeletionStatus")]
    public enum DishDeletionStatus
    {
        NOT_DELETED,
        DELETED_WITHOUT_WRITEOFF,
        DELETED_WITH_WRITEOFF
    }
}
