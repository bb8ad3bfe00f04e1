// Stand-in for the external assignation interface of the shared delivery-restrictions library (not in this repository).
using Brarovo.Common.DeliveryRestrictions.Models.DeliveryExternalAssignation;

namespace Brarovo.Common.DeliveryRestrictions
{
    /// <summary>
    /// An outside service that picks the delivery terminal for an order.
    /// </summary>
    public interface IDeliveryExternalAssignationService
    {
        bool IsEnabled();

        AssignationResponse AssignDeliveryToTerminal(AssignationRequest request);
    }
}
