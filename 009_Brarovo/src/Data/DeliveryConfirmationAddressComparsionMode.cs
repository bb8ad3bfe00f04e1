using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    // A plain enum: the confirmation model names DISABLED in a DefaultValue attribute, which needs a constant.
    [DataClass("DeliveryConfirmationAddressComparsionMode")]
    public enum DeliveryConfirmationAddressComparsionMode
    {
        DISABLED,
        STREET,
        FULL_ADDRESS
    }
}
