using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("DeliveryRestrictions")]
    public class DeliveryRestrictions : PersistedEntity
    {
        public static object GetMapType(object arg0)
        {
            throw new NotSupportedException();
        }

        public static readonly object Instance = default(object);

        // Защищенный конструктор только для ORM.
        protected DeliveryRestrictions()
        {
        }

        public DeliveryRestrictions(Guid id)
            : base(id)
        {
        }
    }
}
