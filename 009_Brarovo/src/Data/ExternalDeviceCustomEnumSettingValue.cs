using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// One choice of a custom enum setting; the chosen one is marked IsDefault.
    /// </summary>
    [DataClass("ExternalDeviceCustomEnumSettingValue")]
    public class ExternalDeviceCustomEnumSettingValue
    {
        public string Name { get; set; }

        public string Label { get; set; }

        public bool IsDefault { get; set; }
    }
}
