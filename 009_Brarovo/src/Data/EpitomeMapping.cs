using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Devices of the Epitome hotel system bound to points of sale.</summary>
    [RootEntity, DataClass("EpitomeMapping")]
    public class EpitomeMapping : CardProcessingMapping
    {
        // Защищенный конструктор только для ORM.
        protected EpitomeMapping()
        {
        }

        public EpitomeMapping(Guid id)
            : base(id)
        {
        }
    }
}
