// Stand-in for the resource interface of the shared delivery-restrictions library (not in this repository).
namespace Brarovo.Common.DeliveryRestrictions
{
    /// <summary>
    /// Localized texts of the restrictions checker (reject causes and attentions).
    /// </summary>
    public interface IResources
    {
        string DeliveryRegionsMapAddressWithoutBuildingGeocodingFormat { get; }

        string DeliveryRegionsMapAddressWithBuildingGeocodingFormat { get; }

        string MakeReplicationForGettingDeliveryRestrictions { get; }

        string GeocodingError { get; }

        string AddressIsIncorrect { get; }

        string CommunicationWithServerLostAttention { get; }

        string CannotFindDeliveryTerminalByDeliveryZone { get; }

        string DeliveryExternalAssignationServiceError { get; }

        string AddressIsNotCoveredByZone { get; }

        string CannotFindSuitableDeliveryTerminal { get; }

        string DeliveryTimeIsUnacceptableToRestrictionItem { get; }

        string DeliveryCostCannotBeApplied { get; }

        string DayOfTheWeekIsUnacceptable { get; }

        string DeliveryTimeIsUnacceptable { get; }

        string SumIsLessThenMinimum { get; }
    }
}
