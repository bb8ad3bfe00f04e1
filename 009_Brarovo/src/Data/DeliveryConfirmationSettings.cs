using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("DeliveryConfirmationSettings")]
    public class DeliveryConfirmationSettings : CachedEntity
    {
        public static bool CheckInitialized()
        {
            throw new NotSupportedException();
        }

        public static readonly object Instance = default(object);

        // Защищенный конструктор только для ORM.
        protected DeliveryConfirmationSettings()
        {
        }

        public DeliveryConfirmationSettings(Guid id)
            : base(id)
        {
        }
    }
}
