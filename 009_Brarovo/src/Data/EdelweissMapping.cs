using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Devices of the Edelweiss hotel system bound to points of sale.</summary>
    [RootEntity, DataClass("EdelweissMapping")]
    public class EdelweissMapping : CardProcessingMapping
    {
        // Защищенный конструктор только для ORM.
        protected EdelweissMapping()
        {
        }

        public EdelweissMapping(Guid id)
            : base(id)
        {
        }
    }
}
