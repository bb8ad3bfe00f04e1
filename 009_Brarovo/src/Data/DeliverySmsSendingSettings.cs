using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("DeliverySmsSendingSettings")]
    public class DeliverySmsSendingSettings : CachedEntity
    {
        private string pushUrl;

        private object mode;

        private object eventSettings;

        // Защищенный конструктор только для ORM.
        protected DeliverySmsSendingSettings()
        {
        }

        public DeliverySmsSendingSettings(Guid id)
            : base(id)
        {
        }

        public object AsSequence()
        {
            return default(object);
        }

        public object EventSettings
        {
            get { return eventSettings; }
            set { eventSettings = value; }
        }

        public object Mode
        {
            get { return mode; }
            set { mode = value; }
        }

        public string PushUrl
        {
            get { return pushUrl; }
            set { pushUrl = value; }
        }
    }
}
