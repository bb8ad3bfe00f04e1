using System;
using Brarovo.Framework.Data;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "brarovoSetup" service as the client calls it.
	/// </summary>
	public interface IBrarovoSetupService
	{
		IServiceMethodCall<string> GetServerProperty(string propertyName);

		IServiceMethodCall<object> UpdateMidaRex1Settings(ByValue<MidaRex1Settings> midaRex1Settings);

		IServiceMethodCall<object> UpdateConception(object conception);

		IServiceMethodCall<object> CreateAutoAdditionSettings(object autoAdditionSettings, AutoAdditionSettingsItem item);

		IServiceMethodCall<object> EditAutoAdditionSettings(object autoAdditionSettings, AutoAdditionSettingsItem item);

		IServiceMethodCall<object> DeleteAutoAdditionSettings(object autoAdditionSettings, AutoAdditionSettingsItem item);

		IServiceMethodCall<object> UpdateCafeSetup(object cafeSetup);

		IServiceMethodCall<object> UpdateDeliverySmsSendingSettings(object deliverySmsSendingSettings);

		IServiceMethodCall<GroupServiceMode> GetMajorServiceMode();

		IServiceMethodCall<bool> RefreshGroupProperties(object group, List<CookingPlaceType> deletedCookingPlaceTypes, object changedCookingPlaceTypes, object newCookingPlaceTypes, List<PointOfSale> deletedPointsOfSale, object changedPointsOfSale, object newPointsOfSale, List<PointOfSale> restoredPointsOfSale);

		IServiceMethodCall<bool> RefreshSectionProperties(object restaurantSection, object changedCookingPlaceTypes, object tablesToDelete, object tablesToChange, object tablesToAdd, object tablesToUndelete, bool waiterCanOpenOthersOrders, bool roundTablesInSectionSchema);

		IServiceMethodCall<string> GetBrarovoImage(Guid? id);

		IServiceMethodCall<Guid?> SetBrarovoImage(object savedImageRequest);

		IServiceMethodCall<object> ClearBrarovoImage();

		IServiceMethodCall<object> UpdateFrontSessionsProperties(object frontSessionsProperties);

		IServiceMethodCall<object> AddGroup(object group);

		IServiceMethodCall<object> AddRestorauntSection(Guid newGroupId, object restaurantSection);

		IServiceMethodCall<object> DeleteSection(RestaurantSection section);

		IServiceMethodCall<object> DeleteGroup(Group group);

		IServiceMethodCall<object> RestoreRestaurantSection(RestaurantSection section);

		IServiceMethodCall<object> RestoreGroup(Group group);

		IServiceMethodCall<object> UpdateGroupLocation(object updatedGroupLocations);

		IServiceMethodCall<object> UpdateErrorNotificationConfiguration(object notificationConfiguration);

		IServiceMethodCall<object> UpdateDeliverySettings(object deliverySettings);

		IServiceMethodCall<bool> IsEnableToCreateDeliveryWithoutCustomer();

		IServiceMethodCall<object> UpdateLogisticsSettings(object logisticsSettings);

		IServiceMethodCall<object> UpdateDeliveryRestrictions(object deliveryRestrictions, object autoAssignDeliveryTerminalSettings);

		IServiceMethodCall<bool> IsEnableManualDeliveryZones();

		IServiceMethodCall<object> UpdateDeliveryAppearanceSettings(object deliveryAppearanceSettings);

		IServiceMethodCall<object> UpdateDeliveryConfirmationSettings(object deliveryConfirmationSettings);
	
		IServiceMethodCall<object> UpdateDeliveryCancelCauses(List<ByValue<DeliveryCancelCause>> cancelCauses);
	
		IServiceMethodCall<object> UpdatePriceCategories(List<ByValue<ClientPriceCategory>> priceCategories);
	}
}
