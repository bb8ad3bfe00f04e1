using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("CurrencyEntity")]
    public class CurrencyEntity : PersistedEntity
    {
        // Защищенный конструктор только для ORM.
        protected CurrencyEntity()
        {
        }

        public CurrencyEntity(Guid id)
            : base(id)
        {
        }
    }
}
