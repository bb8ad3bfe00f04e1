using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("OrderDeviationType")]
    public enum OrderDeviationType
    {
        ActualPositionChanged,
        DEVIATIONS_BY_AMOUNT,
        DEVIATIONS_BY_DATE,
        DEVIATIONS_BY_PRICE,
        NOT_RECEIVED,
        NO_DEVIATIONS,
        AsSequence
    }
}
