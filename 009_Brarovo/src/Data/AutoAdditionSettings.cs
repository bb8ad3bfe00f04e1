using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("AutoAdditionSettings")]
    public class AutoAdditionSettings : PersistedEntity
    {
        private List<object> items;

        private object instance;

        // Защищенный конструктор только для ORM.
        protected AutoAdditionSettings()
        {
        }

        public AutoAdditionSettings(Guid id)
            : base(id)
        {
        }

        public object Instance
        {
            get { return instance; }
            set { instance = value; }
        }

        public List<object> Items
        {
            get { return items; }
            set { items = value; }
        }
    }
}
