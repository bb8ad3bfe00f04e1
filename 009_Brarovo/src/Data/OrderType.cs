using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("OrderType")]
    public class OrderType : PersistedEntity
    {
        private OrderServiceType orderServiceType;

        private string nameLocal;

        private LocalizableValue name;

        private bool? defaultForServiceType;

        // Защищенный конструктор только для ORM.
        protected OrderType()
        {
        }

        public OrderType(Guid id)
            : base(id)
        {
        }

        public OrderType(Guid id, LocalizableValue name, OrderServiceType orderServiceType)
            : base(id)
        {
            this.name = name;
            this.orderServiceType = orderServiceType;
        }

        public bool? DefaultForServiceType
        {
            get { return defaultForServiceType; }
            set { defaultForServiceType = value; }
        }

        public LocalizableValue Name
        {
            get { return name; }
            set { name = value; }
        }

        public string NameLocal
        {
            get { return name == null ? nameLocal : name.ToString(); }
            set { nameLocal = value; }
        }

        public OrderServiceType OrderServiceType
        {
            get { return orderServiceType; }
            set { orderServiceType = value; }
        }
    }
}
