using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ExternalDeviceNumberSetting")]
    public class ExternalDeviceNumberSetting : ExternalDeviceSetting
    {
        public ExternalDeviceNumberSetting()
        {
        }

        public ExternalDeviceNumberSetting(string name, string label, ExternalDeviceNumberSettingKind settingKind, decimal? minValue, decimal? maxValue)
            : base(name, label)
        {
            SettingKind = settingKind;
            MinValue = minValue;
            MaxValue = maxValue;
        }

        public ExternalDeviceNumberSettingKind SettingKind { get; set; }

        public decimal? Value { get; set; }

        public decimal? MinValue { get; set; }

        public decimal? MaxValue { get; set; }
    }
}
