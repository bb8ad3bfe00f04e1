using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// The stages a dish passes on the kitchen display, in their order.
    /// </summary>
    [DataClass("KitchenProductCookingStatus")]
    public enum KitchenProductCookingStatus
    {
        QUEUED,
        READY_FOR_COOKING,
        COOKING1,
        COOKING2,
        COOKING3,
        COOKING4,
        COMPLETED,
        SERVED
    }
}
