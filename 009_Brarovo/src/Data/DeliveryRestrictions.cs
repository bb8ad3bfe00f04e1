using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("DeliveryRestrictions")]
    public class DeliveryRestrictions : PersistedEntity
    {
        private object instance;

        public static object GetMapType(object arg0)
        {
            return default(object);
        }


        // Защищенный конструктор только для ORM.
        protected DeliveryRestrictions()
        {
        }

        public DeliveryRestrictions(Guid id)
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
