using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Devices of Plastek card terminals bound to points of sale.</summary>
    [RootEntity, DataClass("PlastekMapping")]
    public class PlastekMapping : CardProcessingMapping
    {
        // Защищенный конструктор только для ORM.
        protected PlastekMapping()
        {
        }

        public PlastekMapping(Guid id)
            : base(id)
        {
        }

        /// <summary>Whether bonuses are accrued through the Plastek terminals.</summary>
        public bool BonusEnabled { get; set; }
    }
}
