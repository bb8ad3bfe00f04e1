using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("DeliveryConfirmationSettings")]
    public class DeliveryConfirmationSettings : CachedEntity
    {
        private object instance;

        public static bool CheckInitialized()
        {
            return default(bool);
        }


        // Защищенный конструктор только для ORM.
        protected DeliveryConfirmationSettings()
        {
        }

        public DeliveryConfirmationSettings(Guid id)
            : base(id)
        {
        }

        public object Instance
        {
            get { return instance; }
            set { instance = value; }
        }
    }
}
