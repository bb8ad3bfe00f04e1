using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ProductWriteoffStrategy")]
    public enum ProductWriteoffStrategy
    {
        AUTOMATIC,
        Assemble,
        ByDepartmentStore,
        ByOrder,
        Custom,
        DIRECT,
        DO_NO_USE,
        INGREDIENTS,
        INVERSE,
        PRODUCT_PRODUCTS,
        THIS_ITEM,
        WriteoffRawProducts,
        WriteoffSemiFinished
    }
}
