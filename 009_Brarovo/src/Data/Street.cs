using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>A street of a delivery city.</summary>
    [RootEntity, DataClass("Street")]
    public class Street : LocalizableNamePersistedEntity
    {
        private City city;

        // Защищенный конструктор только для ORM.
        protected Street()
        {
        }

        public Street(Guid id, string name, City city)
            : base(id)
        {
            Name = name;
            this.city = city;
        }

        public City City
        {
            get { return city; }
            set { city = value; }
        }
    }
}
