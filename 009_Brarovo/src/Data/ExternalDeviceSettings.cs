using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// Settings of a device driven by an outside driver: the driver describes its own settings.
    /// </summary>
    [DataClass("ExternalDeviceSettings")]
    public class ExternalDeviceSettings : DeviceSettings
    {
        private List<ExternalDeviceSetting> settings = new List<ExternalDeviceSetting>();

        public List<ExternalDeviceSetting> Settings
        {
            get { return settings; }
            set { settings = value; }
        }

        public override void Load(DeviceSettingsVisitor visitor)
        {
            visitor.Load(this);
        }

        public override void Store(DeviceSettingsVisitor visitor)
        {
            visitor.Store(this);
        }

        public override Brarovo.Configuration.IValidator CreateConfigPage(Brarovo.Configuration.IConfigPageCreator creator, Brarovo.Common.PreviousDeviceSettings previousDeviceSettings)
        {
            return creator.Create(this, previousDeviceSettings);
        }

        /// <summary>
        /// Keeps this (default) list of settings and takes over the values already set in
        /// <paramref name="existing"/> for settings of the same name and kind.
        /// </summary>
        public void MergeWithDefaultSettings(ExternalDeviceSettings existing)
        {
            if (existing?.Settings == null || Settings == null)
            {
                return;
            }

            foreach (var setting in Settings)
            {
                var old = existing.Settings.Find(item => item != null && item.Name == setting.Name && item.GetType() == setting.GetType());
                switch (old)
                {
                    case ExternalDeviceBooleanSetting booleanSetting:
                        ((ExternalDeviceBooleanSetting)setting).Value = booleanSetting.Value;
                        break;
                    case ExternalDeviceNumberSetting numberSetting:
                        ((ExternalDeviceNumberSetting)setting).Value = numberSetting.Value;
                        break;
                    case ExternalDeviceStringSetting stringSetting:
                        ((ExternalDeviceStringSetting)setting).Value = stringSetting.Value;
                        break;
                    case ExternalDeviceCustomEnumSetting enumSetting:
                        ((ExternalDeviceCustomEnumSetting)setting).Values = enumSetting.Values;
                        break;
                }
            }
        }
    }
}
