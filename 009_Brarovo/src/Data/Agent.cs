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

        private List<string> addresses = new List<string>();

        // Защищенный конструктор только для ORM.
        protected Agent()
        {
        }

        public Agent(Guid id)
            : base(id)
        {
        }

        public List<string> Addresses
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
