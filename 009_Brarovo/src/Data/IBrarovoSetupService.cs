using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Common;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "brarovoSetup" service as the client calls it.
	/// </summary>
	public interface IBrarovoSetupService
	{
		IServiceMethodCall<string> GetServerProperty(string propertyName);

		IServiceMethodCall<object> UpdateMidaRex1Settings(ByValue<MidaRex1Settings> midaRex1Settings);

		IServiceMethodCall<object> UpdateConception(ByValue<Conception> conception);

		IServiceMethodCall<object> CreateAutoAdditionSettings(ByValue<AutoAdditionSettings> autoAdditionSettings, AutoAdditionSettingsItem item);

		IServiceMethodCall<object> EditAutoAdditionSettings(ByValue<AutoAdditionSettings> autoAdditionSettings, AutoAdditionSettingsItem item);

		IServiceMethodCall<object> DeleteAutoAdditionSettings(ByValue<AutoAdditionSettings> autoAdditionSettings, AutoAdditionSettingsItem item);

		IServiceMethodCall<object> UpdateCafeSetup(ByValue<CafeSetup> cafeSetup);

		IServiceMethodCall<object> UpdateDeliverySmsSendingSettings(ByValue<DeliverySmsSendingSettings> deliverySmsSendingSettings);

		IServiceMethodCall<GroupServiceMode> GetMajorServiceMode();

		IServiceMethodCall<bool> RefreshGroupProperties(ByValue<Group> group, List<CookingPlaceType> deletedCookingPlaceTypes, Dictionary<ByValue<CookingPlaceType>, CookingPlaceTypeSettings> changedCookingPlaceTypes, Dictionary<ByValue<CookingPlaceType>, CookingPlaceTypeSettings> newCookingPlaceTypes, List<PointOfSale> deletedPointsOfSale, List<ByValue<PointOfSale>> changedPointsOfSale, List<ByValue<PointOfSale>> newPointsOfSale, List<PointOfSale> restoredPointsOfSale);

		IServiceMethodCall<bool> RefreshSectionProperties(ByValue<RestaurantSection> restaurantSection, Dictionary<ByValue<CookingPlaceType>, CookingPlaceTypeSettings> changedCookingPlaceTypes, List<Table> tablesToDelete, List<ByValue<Table>> tablesToChange, List<ByValue<Table>> tablesToAdd, List<Table> tablesToUndelete, object waiterCanOpenOthersOrders, object roundTablesInSectionSchema);

		IServiceMethodCall<string> GetBrarovoImage(object arg0);

		IServiceMethodCall<Guid?> SetBrarovoImage(SavedImageRequest savedImageRequest);

		IServiceMethodCall<object> ClearBrarovoImage();

		IServiceMethodCall<object> UpdateFrontSessionsProperties(ByValue<FrontSessionsProperties> frontSessionsProperties);

		IServiceMethodCall<object> AddGroup(ByValue<Group> group);

		IServiceMethodCall<object> AddRestorauntSection(object newGroupId, ByValue<RestaurantSection> restaurantSection);

		IServiceMethodCall<object> DeleteSection(RestaurantSection section);

		IServiceMethodCall<object> DeleteGroup(Group group);

		IServiceMethodCall<object> RestoreRestaurantSection(RestaurantSection section);

		IServiceMethodCall<object> RestoreGroup(Group group);

		IServiceMethodCall<object> UpdateGroupLocation(List<ByValue<GroupLocation>> updatedGroupLocations);

		IServiceMethodCall<object> UpdateErrorNotificationConfiguration(ByValue<NotificationConfiguration> notificationConfiguration);

		IServiceMethodCall<object> UpdateDeliverySettings(ByValue<DeliverySettings> deliverySettings);

		IServiceMethodCall<bool> IsEnableToCreateDeliveryWithoutCustomer();

		IServiceMethodCall<object> UpdateLogisticsSettings(ByValue<LogisticsSettings> logisticsSettings);

		IServiceMethodCall<object> UpdateDeliveryRestrictions(ByValue<DeliveryRestrictions> deliveryRestrictions, ByValue<AutoAssignDeliveryTerminalSettings> autoAssignDeliveryTerminalSettings);

		IServiceMethodCall<bool> IsEnableManualDeliveryZones();

		IServiceMethodCall<object> UpdateDeliveryAppearanceSettings(ByValue<DeliveryAppearanceSettings> deliveryAppearanceSettings);

		IServiceMethodCall<object> UpdateDeliveryConfirmationSettings(ByValue<DeliveryConfirmationSettings> deliveryConfirmationSettings);
	}
}
