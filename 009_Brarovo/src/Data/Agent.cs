using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("Agent")]
    public class Agent : PersistedEntity
    {
        private string nameLocal;

        private DateTime created;

        private object addresses;

        // Защищенный конструктор только для ORM.
        protected Agent()
        {
        }

        public Agent(Guid id)
            : base(id)
        {
        }

        public object Addresses
        {
            get { return addresses; }
            set { addresses = value; }
        }

        public DateTime Created
        {
            get { return created; }
            set { created = value; }
        }

        public string NameLocal
        {
            get { return nameLocal; }
            set { nameLocal = value; }
        }
    }
}
