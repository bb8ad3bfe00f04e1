using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ExternalDeviceNumberSettingKind")]
    public enum ExternalDeviceNumberSettingKind
    {
        INTEGER,
        DECIMAL,
        AMOUNT
    }
}
