/*
 * Supplies the delivery-restrictions code with its message texts, reading each one from the shared
 * Resources class on every access and caching nothing. Each property returns the resource of the
 * same name, the one exception being AddressIsNotCoveredByZone.
 */
using Brarovo.Common.DeliveryRestrictions;
using Brarovo.Common.Properties;
using IResources = Brarovo.Common.DeliveryRestrictions.IResources;

namespace Brarovo.Delivery.Services.Geocoding {
	public class DeliveryRestrictionsResources : IResources {
		public string DeliveryRegionsMapAddressWithoutBuildingGeocodingFormat
			=> Resources.DeliveryRegionsMapAddressWithoutBuildingGeocodingFormat;

		public string DeliveryRegionsMapAddressWithBuildingGeocodingFormat
			=> Resources.DeliveryRegionsMapAddressWithBuildingGeocodingFormat;

		public string MakeReplicationForGettingDeliveryRestrictions
			=> Resources.MakeReplicationForGettingDeliveryRestrictions;

		public string GeocodingError
			=> Resources.GeocodingError;

		public string AddressIsIncorrect
			=> Resources.AddressIsIncorrect;

		public string CommunicationWithServerLostAttention
			=> Resources.CommunicationWithServerLostAttention;

		public string CannotFindDeliveryTerminalByDeliveryZone
			=> Resources.CannotFindDeliveryTerminalByDeliveryZone;

		/// <summary>
		/// The text that DeliveryRestrictionsExternalAssignationService puts into its failure
		/// response.
		/// </summary>
		public string DeliveryExternalAssignationServiceError
			=> Resources.DeliveryExternalAssignationServiceError;

		/// <summary>
		/// The only property here whose resource name differs from the property name.
		/// </summary>
		public string AddressIsNotCoveredByZone
			=> Resources.AddressIsNotCoveredByRestarauntZone;

		public string CannotFindSuitableDeliveryTerminal
			=> Resources.CannotFindSuitableDeliveryTerminal;

		public string DeliveryTimeIsUnacceptableToRestrictionItem
			=> Resources.DeliveryTimeIsUnacceptableToRestrictionItem;

		public string DeliveryCostCannotBeApplied
			=> Resources.DeliveryCostCannotBeApplied;

		public string DayOfTheWeekIsUnacceptable
			=> Resources.DayOfTheWeekIsUnacceptable;

		public string DeliveryTimeIsUnacceptable
			=> Resources.DeliveryTimeIsUnacceptable;

		public string SumIsLessThenMinimum
			=> Resources.SumIsLessThenMinimum;
	}
}
