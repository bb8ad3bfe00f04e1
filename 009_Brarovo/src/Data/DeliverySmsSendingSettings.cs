using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("DeliverySmsSendingSettings")]
    public class DeliverySmsSendingSettings : PersistedEntity
    {
        private string pushUrl;

        private DeliverySmsSendingMode mode;

        private Dictionary<DeliverySmsSendingEventType, DeliverySmsSendingSetting> eventSettings = new Dictionary<DeliverySmsSendingEventType, DeliverySmsSendingSetting>();

        // Защищенный конструктор только для ORM.
        protected DeliverySmsSendingSettings()
        {
        }

        public DeliverySmsSendingSettings(Guid id)
            : base(id)
        {
        }

        public IEnumerable<DeliverySmsSendingSettings> AsSequence()
        {
            return new[] { this };
        }

        public Dictionary<DeliverySmsSendingEventType, DeliverySmsSendingSetting> EventSettings
        {
            get { return eventSettings; }
            set { eventSettings = value; }
        }

        public DeliverySmsSendingMode Mode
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
