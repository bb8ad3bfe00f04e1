using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Card processing devices bound to points of sale, with the terminal settings of each point.</summary>
    [RootEntity, DataClass("CardProcessingMapping")]
    public class CardProcessingMapping : PersistedEntity
    {
        private Dictionary<PointOfSale, AgentDevice> pointToDevice = new Dictionary<PointOfSale, AgentDevice>();

        private Dictionary<PointOfSale, object> pointToSettings = new Dictionary<PointOfSale, object>();

        // Защищенный конструктор только для ORM.
        protected CardProcessingMapping()
        {
        }

        public CardProcessingMapping(Guid id)
            : base(id)
        {
        }

        public Dictionary<PointOfSale, AgentDevice> PointToDevice
        {
            get { return pointToDevice; }
            set { pointToDevice = value; }
        }

        public Dictionary<PointOfSale, object> PointToSettings
        {
            get { return pointToSettings; }
            set { pointToSettings = value; }
        }
    }
}
