using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// A setting with a fixed set of choices, shown as a list or as radio buttons.
    /// </summary>
    [DataClass("ExternalDeviceCustomEnumSetting")]
    public class ExternalDeviceCustomEnumSetting : ExternalDeviceSetting
    {
        public ExternalDeviceCustomEnumSetting()
        {
        }

        public ExternalDeviceCustomEnumSetting(string name, string label, bool isList)
            : base(name, label)
        {
            IsList = isList;
        }

        public bool IsList { get; set; }

        public List<ExternalDeviceCustomEnumSettingValue> Values { get; set; } = new List<ExternalDeviceCustomEnumSettingValue>();
    }
}
