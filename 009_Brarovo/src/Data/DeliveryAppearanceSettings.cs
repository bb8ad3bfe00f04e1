using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("DeliveryAppearanceSettings")]
    public class DeliveryAppearanceSettings : PersistedEntity
    {
        private bool enableSettings;

        private Dictionary<DeliveryAppearanceStatus, DeliveryAppearanceSetting> appearanceSettings = new Dictionary<DeliveryAppearanceStatus, DeliveryAppearanceSetting>();

        // Защищенный конструктор только для ORM.
        protected DeliveryAppearanceSettings()
        {
        }

        public DeliveryAppearanceSettings(Guid id)
            : base(id)
        {
        }

        public Dictionary<DeliveryAppearanceStatus, DeliveryAppearanceSetting> AppearanceSettings
        {
            get { return appearanceSettings; }
            set { appearanceSettings = value; }
        }

        public bool EnableSettings
        {
            get { return enableSettings; }
            set { enableSettings = value; }
        }
    }
}
