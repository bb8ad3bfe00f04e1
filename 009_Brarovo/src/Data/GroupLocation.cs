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

        /// <summary>A group location with its id, name and location code.</summary>
        public GroupLocation(Guid id, LocalizableValue name, string locationId)
            : base(id)
        {
            this.name = name;
            nameLocal = name;
            this.locationId = locationId;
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
