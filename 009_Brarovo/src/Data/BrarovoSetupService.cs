using System;
using Brarovo.Framework.Data;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "brarovoSetup" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class BrarovoSetupService : IBrarovoSetupService
	{
		private readonly RemoteMethodCaller getServerPropertyCaller;

		private readonly RemoteMethodCaller updateMidaRex1SettingsCaller;

		private readonly RemoteMethodCaller updateDeliveryCancelCausesCaller;
		private readonly RemoteMethodCaller updatePriceCategoriesCaller;

		private readonly RemoteMethodCaller updateConceptionCaller;

		private readonly RemoteMethodCaller createAutoAdditionSettingsCaller;

		private readonly RemoteMethodCaller editAutoAdditionSettingsCaller;

		private readonly RemoteMethodCaller deleteAutoAdditionSettingsCaller;

		private readonly RemoteMethodCaller updateCafeSetupCaller;

		private readonly RemoteMethodCaller updateDeliverySmsSendingSettingsCaller;

		private readonly RemoteMethodCaller getMajorServiceModeCaller;

		private readonly RemoteMethodCaller refreshGroupPropertiesCaller;

		private readonly RemoteMethodCaller refreshSectionPropertiesCaller;

		private readonly RemoteMethodCaller getBrarovoImageCaller;

		private readonly RemoteMethodCaller setBrarovoImageCaller;

		private readonly RemoteMethodCaller clearBrarovoImageCaller;

		private readonly RemoteMethodCaller updateFrontSessionsPropertiesCaller;

		private readonly RemoteMethodCaller addGroupCaller;

		private readonly RemoteMethodCaller addRestorauntSectionCaller;

		private readonly RemoteMethodCaller deleteSectionCaller;

		private readonly RemoteMethodCaller deleteGroupCaller;

		private readonly RemoteMethodCaller restoreRestaurantSectionCaller;

		private readonly RemoteMethodCaller restoreGroupCaller;

		private readonly RemoteMethodCaller updateGroupLocationCaller;

		private readonly RemoteMethodCaller updateErrorNotificationConfigurationCaller;

		private readonly RemoteMethodCaller updateDeliverySettingsCaller;

		private readonly RemoteMethodCaller isEnableToCreateDeliveryWithoutCustomerCaller;

		private readonly RemoteMethodCaller updateLogisticsSettingsCaller;

		private readonly RemoteMethodCaller updateDeliveryRestrictionsCaller;

		private readonly RemoteMethodCaller isEnableManualDeliveryZonesCaller;

		private readonly RemoteMethodCaller updateDeliveryAppearanceSettingsCaller;

		private readonly RemoteMethodCaller updateDeliveryConfirmationSettingsCaller;

		internal BrarovoSetupService()
		{
			getServerPropertyCaller = new RemoteMethodCaller("brarovoSetup", "getServerProperty");
			getServerPropertyCaller.AddArg("propertyName", typeof(string));
			updateDeliveryCancelCausesCaller = new RemoteMethodCaller("brarovoSetup", "updateDeliveryCancelCauses");
			updateDeliveryCancelCausesCaller.AddArg("cancelCauses", typeof(List<ByValue<DeliveryCancelCause>>));
			updatePriceCategoriesCaller = new RemoteMethodCaller("brarovoSetup", "updatePriceCategories");
			updatePriceCategoriesCaller.AddArg("priceCategories", typeof(List<ByValue<ClientPriceCategory>>));
			updateMidaRex1SettingsCaller = new RemoteMethodCaller("brarovoSetup", "updateMidaRex1Settings");
			updateMidaRex1SettingsCaller.AddArg("midaRex1Settings", typeof(ByValue<MidaRex1Settings>));
			updateConceptionCaller = new RemoteMethodCaller("brarovoSetup", "updateConception");
			updateConceptionCaller.AddArg("conception", typeof(object));
			createAutoAdditionSettingsCaller = new RemoteMethodCaller("brarovoSetup", "createAutoAdditionSettings");
			createAutoAdditionSettingsCaller.AddArg("autoAdditionSettings", typeof(object));
			createAutoAdditionSettingsCaller.AddArg("item", typeof(AutoAdditionSettingsItem));
			editAutoAdditionSettingsCaller = new RemoteMethodCaller("brarovoSetup", "editAutoAdditionSettings");
			editAutoAdditionSettingsCaller.AddArg("autoAdditionSettings", typeof(object));
			editAutoAdditionSettingsCaller.AddArg("item", typeof(AutoAdditionSettingsItem));
			deleteAutoAdditionSettingsCaller = new RemoteMethodCaller("brarovoSetup", "deleteAutoAdditionSettings");
			deleteAutoAdditionSettingsCaller.AddArg("autoAdditionSettings", typeof(object));
			deleteAutoAdditionSettingsCaller.AddArg("item", typeof(AutoAdditionSettingsItem));
			updateCafeSetupCaller = new RemoteMethodCaller("brarovoSetup", "updateCafeSetup");
			updateCafeSetupCaller.AddArg("cafeSetup", typeof(object));
			updateDeliverySmsSendingSettingsCaller = new RemoteMethodCaller("brarovoSetup", "updateDeliverySmsSendingSettings");
			updateDeliverySmsSendingSettingsCaller.AddArg("deliverySmsSendingSettings", typeof(object));
			getMajorServiceModeCaller = new RemoteMethodCaller("brarovoSetup", "getMajorServiceMode");
			refreshGroupPropertiesCaller = new RemoteMethodCaller("brarovoSetup", "refreshGroupProperties");
			refreshGroupPropertiesCaller.AddArg("group", typeof(object));
			refreshGroupPropertiesCaller.AddArg("deletedCookingPlaceTypes", typeof(List<CookingPlaceType>));
			refreshGroupPropertiesCaller.AddArg("changedCookingPlaceTypes", typeof(object));
			refreshGroupPropertiesCaller.AddArg("newCookingPlaceTypes", typeof(object));
			refreshGroupPropertiesCaller.AddArg("deletedPointsOfSale", typeof(List<PointOfSale>));
			refreshGroupPropertiesCaller.AddArg("changedPointsOfSale", typeof(object));
			refreshGroupPropertiesCaller.AddArg("newPointsOfSale", typeof(object));
			refreshGroupPropertiesCaller.AddArg("restoredPointsOfSale", typeof(List<PointOfSale>));
			refreshSectionPropertiesCaller = new RemoteMethodCaller("brarovoSetup", "refreshSectionProperties");
			refreshSectionPropertiesCaller.AddArg("restaurantSection", typeof(object));
			refreshSectionPropertiesCaller.AddArg("changedCookingPlaceTypes", typeof(object));
			refreshSectionPropertiesCaller.AddArg("tablesToDelete", typeof(object));
			refreshSectionPropertiesCaller.AddArg("tablesToChange", typeof(object));
			refreshSectionPropertiesCaller.AddArg("tablesToAdd", typeof(object));
			refreshSectionPropertiesCaller.AddArg("tablesToUndelete", typeof(object));
			refreshSectionPropertiesCaller.AddArg("waiterCanOpenOthersOrders", typeof(bool));
			refreshSectionPropertiesCaller.AddArg("roundTablesInSectionSchema", typeof(bool));
			getBrarovoImageCaller = new RemoteMethodCaller("brarovoSetup", "getBrarovoImage");
			getBrarovoImageCaller.AddArg("id", typeof(Guid?));
			setBrarovoImageCaller = new RemoteMethodCaller("brarovoSetup", "setBrarovoImage");
			setBrarovoImageCaller.AddArg("savedImageRequest", typeof(object));
			clearBrarovoImageCaller = new RemoteMethodCaller("brarovoSetup", "clearBrarovoImage");
			updateFrontSessionsPropertiesCaller = new RemoteMethodCaller("brarovoSetup", "updateFrontSessionsProperties");
			updateFrontSessionsPropertiesCaller.AddArg("frontSessionsProperties", typeof(object));
			addGroupCaller = new RemoteMethodCaller("brarovoSetup", "addGroup");
			addGroupCaller.AddArg("group", typeof(object));
			addRestorauntSectionCaller = new RemoteMethodCaller("brarovoSetup", "addRestorauntSection");
			addRestorauntSectionCaller.AddArg("newGroupId", typeof(Guid));
			addRestorauntSectionCaller.AddArg("restaurantSection", typeof(object));
			deleteSectionCaller = new RemoteMethodCaller("brarovoSetup", "deleteSection");
			deleteSectionCaller.AddArg("section", typeof(RestaurantSection));
			deleteGroupCaller = new RemoteMethodCaller("brarovoSetup", "deleteGroup");
			deleteGroupCaller.AddArg("group", typeof(Group));
			restoreRestaurantSectionCaller = new RemoteMethodCaller("brarovoSetup", "restoreRestaurantSection");
			restoreRestaurantSectionCaller.AddArg("section", typeof(RestaurantSection));
			restoreGroupCaller = new RemoteMethodCaller("brarovoSetup", "restoreGroup");
			restoreGroupCaller.AddArg("group", typeof(Group));
			updateGroupLocationCaller = new RemoteMethodCaller("brarovoSetup", "updateGroupLocation");
			updateGroupLocationCaller.AddArg("updatedGroupLocations", typeof(object));
			updateErrorNotificationConfigurationCaller = new RemoteMethodCaller("brarovoSetup", "updateErrorNotificationConfiguration");
			updateErrorNotificationConfigurationCaller.AddArg("notificationConfiguration", typeof(object));
			updateDeliverySettingsCaller = new RemoteMethodCaller("brarovoSetup", "updateDeliverySettings");
			updateDeliverySettingsCaller.AddArg("deliverySettings", typeof(object));
			isEnableToCreateDeliveryWithoutCustomerCaller = new RemoteMethodCaller("brarovoSetup", "isEnableToCreateDeliveryWithoutCustomer");
			updateLogisticsSettingsCaller = new RemoteMethodCaller("brarovoSetup", "updateLogisticsSettings");
			updateLogisticsSettingsCaller.AddArg("logisticsSettings", typeof(object));
			updateDeliveryRestrictionsCaller = new RemoteMethodCaller("brarovoSetup", "updateDeliveryRestrictions");
			updateDeliveryRestrictionsCaller.AddArg("deliveryRestrictions", typeof(object));
			updateDeliveryRestrictionsCaller.AddArg("autoAssignDeliveryTerminalSettings", typeof(object));
			isEnableManualDeliveryZonesCaller = new RemoteMethodCaller("brarovoSetup", "isEnableManualDeliveryZones");
			updateDeliveryAppearanceSettingsCaller = new RemoteMethodCaller("brarovoSetup", "updateDeliveryAppearanceSettings");
			updateDeliveryAppearanceSettingsCaller.AddArg("deliveryAppearanceSettings", typeof(object));
			updateDeliveryConfirmationSettingsCaller = new RemoteMethodCaller("brarovoSetup", "updateDeliveryConfirmationSettings");
			updateDeliveryConfirmationSettingsCaller.AddArg("deliveryConfirmationSettings", typeof(object));
		}

		public IServiceMethodCall<string> GetServerProperty(string propertyName)
		{
			return getServerPropertyCaller.CreateCall<string>(new object[] { propertyName });
		}

		public IServiceMethodCall<object> UpdateMidaRex1Settings(ByValue<MidaRex1Settings> midaRex1Settings)
		{
			return updateMidaRex1SettingsCaller.CreateCall<object>(new object[] { midaRex1Settings });
		}

		public IServiceMethodCall<object> UpdateConception(object conception)
		{
			return updateConceptionCaller.CreateCall<object>(new object[] { conception });
		}

		public IServiceMethodCall<object> CreateAutoAdditionSettings(object autoAdditionSettings, AutoAdditionSettingsItem item)
		{
			return createAutoAdditionSettingsCaller.CreateCall<object>(new object[] { autoAdditionSettings, item });
		}

		public IServiceMethodCall<object> EditAutoAdditionSettings(object autoAdditionSettings, AutoAdditionSettingsItem item)
		{
			return editAutoAdditionSettingsCaller.CreateCall<object>(new object[] { autoAdditionSettings, item });
		}

		public IServiceMethodCall<object> DeleteAutoAdditionSettings(object autoAdditionSettings, AutoAdditionSettingsItem item)
		{
			return deleteAutoAdditionSettingsCaller.CreateCall<object>(new object[] { autoAdditionSettings, item });
		}

		public IServiceMethodCall<object> UpdateCafeSetup(object cafeSetup)
		{
			return updateCafeSetupCaller.CreateCall<object>(new object[] { cafeSetup });
		}

		public IServiceMethodCall<object> UpdateDeliverySmsSendingSettings(object deliverySmsSendingSettings)
		{
			return updateDeliverySmsSendingSettingsCaller.CreateCall<object>(new object[] { deliverySmsSendingSettings });
		}

		public IServiceMethodCall<GroupServiceMode> GetMajorServiceMode()
		{
			return getMajorServiceModeCaller.CreateCall<GroupServiceMode>(new object[0]);
		}

		public IServiceMethodCall<bool> RefreshGroupProperties(object group, List<CookingPlaceType> deletedCookingPlaceTypes, object changedCookingPlaceTypes, object newCookingPlaceTypes, List<PointOfSale> deletedPointsOfSale, object changedPointsOfSale, object newPointsOfSale, List<PointOfSale> restoredPointsOfSale)
		{
			return refreshGroupPropertiesCaller.CreateCall<bool>(new object[] { group, deletedCookingPlaceTypes, changedCookingPlaceTypes, newCookingPlaceTypes, deletedPointsOfSale, changedPointsOfSale, newPointsOfSale, restoredPointsOfSale });
		}

		public IServiceMethodCall<bool> RefreshSectionProperties(object restaurantSection, object changedCookingPlaceTypes, object tablesToDelete, object tablesToChange, object tablesToAdd, object tablesToUndelete, bool waiterCanOpenOthersOrders, bool roundTablesInSectionSchema)
		{
			return refreshSectionPropertiesCaller.CreateCall<bool>(new object[] { restaurantSection, changedCookingPlaceTypes, tablesToDelete, tablesToChange, tablesToAdd, tablesToUndelete, waiterCanOpenOthersOrders, roundTablesInSectionSchema });
		}

		public IServiceMethodCall<string> GetBrarovoImage(Guid? id)
		{
			return getBrarovoImageCaller.CreateCall<string>(new object[] { id });
		}

		public IServiceMethodCall<Guid?> SetBrarovoImage(object savedImageRequest)
		{
			return setBrarovoImageCaller.CreateCall<Guid?>(new object[] { savedImageRequest });
		}

		public IServiceMethodCall<object> ClearBrarovoImage()
		{
			return clearBrarovoImageCaller.CreateCall<object>(new object[0]);
		}

		public IServiceMethodCall<object> UpdateFrontSessionsProperties(object frontSessionsProperties)
		{
			return updateFrontSessionsPropertiesCaller.CreateCall<object>(new object[] { frontSessionsProperties });
		}

		public IServiceMethodCall<object> AddGroup(object group)
		{
			return addGroupCaller.CreateCall<object>(new object[] { group });
		}

		public IServiceMethodCall<object> AddRestorauntSection(Guid newGroupId, object restaurantSection)
		{
			return addRestorauntSectionCaller.CreateCall<object>(new object[] { newGroupId, restaurantSection });
		}

		public IServiceMethodCall<object> DeleteSection(RestaurantSection section)
		{
			return deleteSectionCaller.CreateCall<object>(new object[] { section });
		}

		public IServiceMethodCall<object> DeleteGroup(Group group)
		{
			return deleteGroupCaller.CreateCall<object>(new object[] { group });
		}

		public IServiceMethodCall<object> RestoreRestaurantSection(RestaurantSection section)
		{
			return restoreRestaurantSectionCaller.CreateCall<object>(new object[] { section });
		}

		public IServiceMethodCall<object> RestoreGroup(Group group)
		{
			return restoreGroupCaller.CreateCall<object>(new object[] { group });
		}

		public IServiceMethodCall<object> UpdateGroupLocation(object updatedGroupLocations)
		{
			return updateGroupLocationCaller.CreateCall<object>(new object[] { updatedGroupLocations });
		}

		public IServiceMethodCall<object> UpdateErrorNotificationConfiguration(object notificationConfiguration)
		{
			return updateErrorNotificationConfigurationCaller.CreateCall<object>(new object[] { notificationConfiguration });
		}

		public IServiceMethodCall<object> UpdateDeliverySettings(object deliverySettings)
		{
			return updateDeliverySettingsCaller.CreateCall<object>(new object[] { deliverySettings });
		}

		public IServiceMethodCall<bool> IsEnableToCreateDeliveryWithoutCustomer()
		{
			return isEnableToCreateDeliveryWithoutCustomerCaller.CreateCall<bool>(new object[0]);
		}

		public IServiceMethodCall<object> UpdateLogisticsSettings(object logisticsSettings)
		{
			return updateLogisticsSettingsCaller.CreateCall<object>(new object[] { logisticsSettings });
		}

		public IServiceMethodCall<object> UpdateDeliveryRestrictions(object deliveryRestrictions, object autoAssignDeliveryTerminalSettings)
		{
			return updateDeliveryRestrictionsCaller.CreateCall<object>(new object[] { deliveryRestrictions, autoAssignDeliveryTerminalSettings });
		}

		public IServiceMethodCall<bool> IsEnableManualDeliveryZones()
		{
			return isEnableManualDeliveryZonesCaller.CreateCall<bool>(new object[0]);
		}

		public IServiceMethodCall<object> UpdateDeliveryAppearanceSettings(object deliveryAppearanceSettings)
		{
			return updateDeliveryAppearanceSettingsCaller.CreateCall<object>(new object[] { deliveryAppearanceSettings });
		}

		public IServiceMethodCall<object> UpdateDeliveryConfirmationSettings(object deliveryConfirmationSettings)
		{
			return updateDeliveryConfirmationSettingsCaller.CreateCall<object>(new object[] { deliveryConfirmationSettings });
		}

		public IServiceMethodCall<object> UpdateDeliveryCancelCauses(List<ByValue<DeliveryCancelCause>> cancelCauses)
		{
			return updateDeliveryCancelCausesCaller.CreateCall<object>(new object[] { cancelCauses });
		}
	
		public IServiceMethodCall<object> UpdatePriceCategories(List<ByValue<ClientPriceCategory>> priceCategories)
		{
			return updatePriceCategoriesCaller.CreateCall<object>(new object[] { priceCategories });
		}
	}
}
