using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Devices of Hoist bill acceptors bound to points of sale.</summary>
    [RootEntity, DataClass("HoistMapping")]
    public class HoistMapping : CardProcessingMapping
    {
        // Защищенный конструктор только для ORM.
        protected HoistMapping()
        {
        }

        public HoistMapping(Guid id)
            : base(id)
        {
        }
    }
}
