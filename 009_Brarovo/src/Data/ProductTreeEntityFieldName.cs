using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>The fields of a product or group that a group can pass down to its children.</summary>
    [DataClass("ProductTreeEntityFieldName")]
    public enum ProductTreeEntityFieldName
    {
        TAX_CATEGORY,
        PRICE_MARKUP_PERCENT,
        IS_FIXED_PRICE,
        MARKUP_SETTINGS,
        CATEGORY,
        ACCOUNTING_CATEGORY,
        ALCOHOL_CLASS,
        MINIMAL_STORE_BALANCE_LEVELS,
        MAXIMUM_STORE_BALANCE_LEVELS,
        DEFAULT_MAXIMUM_STORE_BALANCE_LEVEL,
        DEFAULT_MINIMUM_STORE_BALANCE_LEVEL
    }
}
