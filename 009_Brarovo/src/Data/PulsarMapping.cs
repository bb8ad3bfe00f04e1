using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Pulsar pin pads bound to points of sale and the card systems bound to payment types.</summary>
    [RootEntity, DataClass("PulsarMapping")]
    public class PulsarMapping : CardProcessingMapping
    {
        private PulsarCardSystemMapping cardSystemMapping = new PulsarCardSystemMapping();

        // Защищенный конструктор только для ORM.
        protected PulsarMapping()
        {
        }

        public PulsarMapping(Guid id)
            : base(id)
        {
        }

        public PulsarCardSystemMapping CardSystemMapping
        {
            get { return cardSystemMapping; }
            set { cardSystemMapping = value; }
        }
    }
}
