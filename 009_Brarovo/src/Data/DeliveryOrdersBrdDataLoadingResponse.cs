using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// The delivery terminals and exchange states changed after the revisions of the request.
    /// </summary>
    [DataClass("DeliveryOrdersBrdDataLoadingResponse")]
    public class DeliveryOrdersBrdDataLoadingResponse
    {
        private List<DeliveryTerminal> deliveryTerminals = new List<DeliveryTerminal>();

        private List<DeliveryTerminalExchangeState> deliveryTerminalsExchangeStates = new List<DeliveryTerminalExchangeState>();

        public List<DeliveryTerminal> DeliveryTerminals
        {
            get { return deliveryTerminals; }
            set { deliveryTerminals = value; }
        }

        public List<DeliveryTerminalExchangeState> DeliveryTerminalsExchangeStates
        {
            get { return deliveryTerminalsExchangeStates; }
            set { deliveryTerminalsExchangeStates = value; }
        }
    }
}
