using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("DeliveryTerminalExchangeState")]
    public class DeliveryTerminalExchangeState : CachedEntity
    {
        private Guid terminalId;

        private DateTime? lastExchangeDate;

        private object knownRevision;

        private Entity deliveryTerminal;

        // Защищенный конструктор только для ORM.
        protected DeliveryTerminalExchangeState()
        {
        }

        public DeliveryTerminalExchangeState(Guid id)
            : base(id)
        {
        }

        public Entity DeliveryTerminal
        {
            get { return deliveryTerminal; }
            set { deliveryTerminal = value; }
        }

        public object KnownRevision
        {
            get { return knownRevision; }
            set { knownRevision = value; }
        }

        public DateTime? LastExchangeDate
        {
            get { return lastExchangeDate; }
            set { lastExchangeDate = value; }
        }

        public Guid TerminalId
        {
            get { return terminalId; }
            set { terminalId = value; }
        }
    }
}
