using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ExternalDeviceBooleanSetting")]
    public class ExternalDeviceBooleanSetting : ExternalDeviceSetting
    {
        public bool Value { get; set; }
    }
}
