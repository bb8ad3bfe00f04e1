using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("OrderType")]
    public class OrderType : PersistedEntity
    {
        private object orderServiceType;

        private string nameLocal;

        private string name;

        private object defaultForServiceType;

        // Защищенный конструктор только для ORM.
        protected OrderType()
        {
        }

        public OrderType(Guid id)
            : base(id)
        {
        }

        public OrderType(object arg0, object arg1, object arg2)
        {
        }

        public object DefaultForServiceType
        {
            get { return defaultForServiceType; }
            set { defaultForServiceType = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string NameLocal
        {
            get { return nameLocal; }
            set { nameLocal = value; }
        }

        public object OrderServiceType
        {
            get { return orderServiceType; }
            set { orderServiceType = value; }
        }
    }
}
