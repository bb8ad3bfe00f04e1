using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ExternalDeviceStringSetting")]
    public class ExternalDeviceStringSetting : ExternalDeviceSetting
    {
        public string Value { get; set; }

        public int MaxLength { get; set; }
    }
}
