using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// Asks for the delivery terminals and their exchange states changed after the known revisions.
    /// </summary>
    [DataClass("DeliveryOrdersBrdDataLoadingRequest")]
    public class DeliveryOrdersBrdDataLoadingRequest
    {
        public int DeliveryTerminalsExchangeStatesRevision { get; set; }

        public int DeliveryTerminalsRevision { get; set; }
    }
}
