using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("GroupLocation")]
    public class GroupLocation : PersistedEntity
    {
        private string nameLocal;

        private LocalizableValue name;

        private string locationId;

        // Защищенный конструктор только для ORM.
        protected GroupLocation()
        {
        }

        public GroupLocation(Guid id)
            : base(id)
        {
        }

        public GroupLocation(object arg0, object arg1, object arg2)
        {
        }

        public string LocationId
        {
            get { return locationId; }
            set { locationId = value; }
        }

        public LocalizableValue Name
        {
            get { return name; }
            set { name = value; }
        }

        public string NameLocal
        {
            get { return nameLocal; }
            set { nameLocal = value; }
        }
    }
}
