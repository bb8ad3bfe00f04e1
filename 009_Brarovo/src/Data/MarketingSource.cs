using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// Where a delivery guest learned of the restaurant (chosen on the delivery order).
    /// </summary>
    [RootEntity, DataClass("MarketingSource")]
    public class MarketingSource : LocalizableNamePersistedEntity
    {
        // Защищенный конструктор только для ORM.
        protected MarketingSource()
        {
        }

        public MarketingSource(Guid id)
            : base(id)
        {
        }
    }
}
