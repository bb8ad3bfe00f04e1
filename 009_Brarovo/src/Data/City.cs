using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>A city of the delivery addresses.</summary>
    [RootEntity, DataClass("City")]
    public class City : LocalizableNamePersistedEntity
    {
        // Защищенный конструктор только для ORM.
        protected City()
        {
        }

        public City(Guid id, string name)
            : base(id)
        {
            Name = name;
        }
    }
}
