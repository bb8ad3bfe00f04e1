using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("DeliveryAppearanceSettings")]
    public class DeliveryAppearanceSettings : CachedEntity
    {
        private bool enableSettings;

        private object appearanceSettings;

        // Защищенный конструктор только для ORM.
        protected DeliveryAppearanceSettings()
        {
        }

        public DeliveryAppearanceSettings(Guid id)
            : base(id)
        {
        }

        public object AppearanceSettings
        {
            get { return appearanceSettings; }
            set { appearanceSettings = value; }
        }

        public object AsSequence()
        {
            return default(object);
        }

        public bool EnableSettings
        {
            get { return enableSettings; }
            set { enableSettings = value; }
        }
    }
}
