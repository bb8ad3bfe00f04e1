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
	/// Calls the server's "brarovoSetup" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class BrarovoSetupService : IBrarovoSetupService
	{
		private readonly RemoteMethodCaller getServerPropertyCaller;

		private readonly RemoteMethodCaller updateMidaRex1SettingsCaller;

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
			updateMidaRex1SettingsCaller = new RemoteMethodCaller("brarovoSetup", "updateMidaRex1Settings");
			updateMidaRex1SettingsCaller.AddArg("midaRex1Settings", typeof(ByValue<MidaRex1Settings>));
			updateConceptionCaller = new RemoteMethodCaller("brarovoSetup", "updateConception");
			updateConceptionCaller.AddArg("conception", typeof(ByValue<Conception>));
			createAutoAdditionSettingsCaller = new RemoteMethodCaller("brarovoSetup", "createAutoAdditionSettings");
			createAutoAdditionSettingsCaller.AddArg("autoAdditionSettings", typeof(ByValue<AutoAdditionSettings>));
			createAutoAdditionSettingsCaller.AddArg("item", typeof(AutoAdditionSettingsItem));
			editAutoAdditionSettingsCaller = new RemoteMethodCaller("brarovoSetup", "editAutoAdditionSettings");
			editAutoAdditionSettingsCaller.AddArg("autoAdditionSettings", typeof(ByValue<AutoAdditionSettings>));
			editAutoAdditionSettingsCaller.AddArg("item", typeof(AutoAdditionSettingsItem));
			deleteAutoAdditionSettingsCaller = new RemoteMethodCaller("brarovoSetup", "deleteAutoAdditionSettings");
			deleteAutoAdditionSettingsCaller.AddArg("autoAdditionSettings", typeof(ByValue<AutoAdditionSettings>));
			deleteAutoAdditionSettingsCaller.AddArg("item", typeof(AutoAdditionSettingsItem));
			updateCafeSetupCaller = new RemoteMethodCaller("brarovoSetup", "updateCafeSetup");
			updateCafeSetupCaller.AddArg("cafeSetup", typeof(ByValue<CafeSetup>));
			updateDeliverySmsSendingSettingsCaller = new RemoteMethodCaller("brarovoSetup", "updateDeliverySmsSendingSettings");
			updateDeliverySmsSendingSettingsCaller.AddArg("deliverySmsSendingSettings", typeof(ByValue<DeliverySmsSendingSettings>));
			getMajorServiceModeCaller = new RemoteMethodCaller("brarovoSetup", "getMajorServiceMode");
			refreshGroupPropertiesCaller = new RemoteMethodCaller("brarovoSetup", "refreshGroupProperties");
			refreshGroupPropertiesCaller.AddArg("group", typeof(ByValue<Group>));
			refreshGroupPropertiesCaller.AddArg("deletedCookingPlaceTypes", typeof(List<CookingPlaceType>));
			refreshGroupPropertiesCaller.AddArg("changedCookingPlaceTypes", typeof(Dictionary<ByValue<CookingPlaceType>, CookingPlaceTypeSettings>));
			refreshGroupPropertiesCaller.AddArg("newCookingPlaceTypes", typeof(Dictionary<ByValue<CookingPlaceType>, CookingPlaceTypeSettings>));
			refreshGroupPropertiesCaller.AddArg("deletedPointsOfSale", typeof(List<PointOfSale>));
			refreshGroupPropertiesCaller.AddArg("changedPointsOfSale", typeof(List<ByValue<PointOfSale>>));
			refreshGroupPropertiesCaller.AddArg("newPointsOfSale", typeof(List<ByValue<PointOfSale>>));
			refreshGroupPropertiesCaller.AddArg("restoredPointsOfSale", typeof(List<PointOfSale>));
			refreshSectionPropertiesCaller = new RemoteMethodCaller("brarovoSetup", "refreshSectionProperties");
			refreshSectionPropertiesCaller.AddArg("restaurantSection", typeof(ByValue<RestaurantSection>));
			refreshSectionPropertiesCaller.AddArg("changedCookingPlaceTypes", typeof(Dictionary<ByValue<CookingPlaceType>, CookingPlaceTypeSettings>));
			refreshSectionPropertiesCaller.AddArg("tablesToDelete", typeof(List<Table>));
			refreshSectionPropertiesCaller.AddArg("tablesToChange", typeof(List<ByValue<Table>>));
			refreshSectionPropertiesCaller.AddArg("tablesToAdd", typeof(List<ByValue<Table>>));
			refreshSectionPropertiesCaller.AddArg("tablesToUndelete", typeof(List<Table>));
			refreshSectionPropertiesCaller.AddArg("waiterCanOpenOthersOrders", typeof(object));
			refreshSectionPropertiesCaller.AddArg("roundTablesInSectionSchema", typeof(object));
			getBrarovoImageCaller = new RemoteMethodCaller("brarovoSetup", "getBrarovoImage");
			getBrarovoImageCaller.AddArg("arg0", typeof(object));
			setBrarovoImageCaller = new RemoteMethodCaller("brarovoSetup", "setBrarovoImage");
			setBrarovoImageCaller.AddArg("savedImageRequest", typeof(SavedImageRequest));
			clearBrarovoImageCaller = new RemoteMethodCaller("brarovoSetup", "clearBrarovoImage");
			updateFrontSessionsPropertiesCaller = new RemoteMethodCaller("brarovoSetup", "updateFrontSessionsProperties");
			updateFrontSessionsPropertiesCaller.AddArg("frontSessionsProperties", typeof(ByValue<FrontSessionsProperties>));
			addGroupCaller = new RemoteMethodCaller("brarovoSetup", "addGroup");
			addGroupCaller.AddArg("group", typeof(ByValue<Group>));
			addRestorauntSectionCaller = new RemoteMethodCaller("brarovoSetup", "addRestorauntSection");
			addRestorauntSectionCaller.AddArg("newGroupId", typeof(object));
			addRestorauntSectionCaller.AddArg("restaurantSection", typeof(ByValue<RestaurantSection>));
			deleteSectionCaller = new RemoteMethodCaller("brarovoSetup", "deleteSection");
			deleteSectionCaller.AddArg("section", typeof(RestaurantSection));
			deleteGroupCaller = new RemoteMethodCaller("brarovoSetup", "deleteGroup");
			deleteGroupCaller.AddArg("group", typeof(Group));
			restoreRestaurantSectionCaller = new RemoteMethodCaller("brarovoSetup", "restoreRestaurantSection");
			restoreRestaurantSectionCaller.AddArg("section", typeof(RestaurantSection));
			restoreGroupCaller = new RemoteMethodCaller("brarovoSetup", "restoreGroup");
			restoreGroupCaller.AddArg("group", typeof(Group));
			updateGroupLocationCaller = new RemoteMethodCaller("brarovoSetup", "updateGroupLocation");
			updateGroupLocationCaller.AddArg("updatedGroupLocations", typeof(List<ByValue<GroupLocation>>));
			updateErrorNotificationConfigurationCaller = new RemoteMethodCaller("brarovoSetup", "updateErrorNotificationConfiguration");
			updateErrorNotificationConfigurationCaller.AddArg("notificationConfiguration", typeof(ByValue<NotificationConfiguration>));
			updateDeliverySettingsCaller = new RemoteMethodCaller("brarovoSetup", "updateDeliverySettings");
			updateDeliverySettingsCaller.AddArg("deliverySettings", typeof(ByValue<DeliverySettings>));
			isEnableToCreateDeliveryWithoutCustomerCaller = new RemoteMethodCaller("brarovoSetup", "isEnableToCreateDeliveryWithoutCustomer");
			updateLogisticsSettingsCaller = new RemoteMethodCaller("brarovoSetup", "updateLogisticsSettings");
			updateLogisticsSettingsCaller.AddArg("logisticsSettings", typeof(ByValue<LogisticsSettings>));
			updateDeliveryRestrictionsCaller = new RemoteMethodCaller("brarovoSetup", "updateDeliveryRestrictions");
			updateDeliveryRestrictionsCaller.AddArg("deliveryRestrictions", typeof(ByValue<DeliveryRestrictions>));
			updateDeliveryRestrictionsCaller.AddArg("autoAssignDeliveryTerminalSettings", typeof(ByValue<AutoAssignDeliveryTerminalSettings>));
			isEnableManualDeliveryZonesCaller = new RemoteMethodCaller("brarovoSetup", "isEnableManualDeliveryZones");
			updateDeliveryAppearanceSettingsCaller = new RemoteMethodCaller("brarovoSetup", "updateDeliveryAppearanceSettings");
			updateDeliveryAppearanceSettingsCaller.AddArg("deliveryAppearanceSettings", typeof(ByValue<DeliveryAppearanceSettings>));
			updateDeliveryConfirmationSettingsCaller = new RemoteMethodCaller("brarovoSetup", "updateDeliveryConfirmationSettings");
			updateDeliveryConfirmationSettingsCaller.AddArg("deliveryConfirmationSettings", typeof(ByValue<DeliveryConfirmationSettings>));
		}

		public IServiceMethodCall<string> GetServerProperty(string propertyName)
		{
			return getServerPropertyCaller.CreateCall<string>(new object[] { propertyName });
		}

		public IServiceMethodCall<object> UpdateMidaRex1Settings(ByValue<MidaRex1Settings> midaRex1Settings)
		{
			return updateMidaRex1SettingsCaller.CreateCall<object>(new object[] { midaRex1Settings });
		}

		public IServiceMethodCall<object> UpdateConception(ByValue<Conception> conception)
		{
			return updateConceptionCaller.CreateCall<object>(new object[] { conception });
		}

		public IServiceMethodCall<object> CreateAutoAdditionSettings(ByValue<AutoAdditionSettings> autoAdditionSettings, AutoAdditionSettingsItem item)
		{
			return createAutoAdditionSettingsCaller.CreateCall<object>(new object[] { autoAdditionSettings, item });
		}

		public IServiceMethodCall<object> EditAutoAdditionSettings(ByValue<AutoAdditionSettings> autoAdditionSettings, AutoAdditionSettingsItem item)
		{
			return editAutoAdditionSettingsCaller.CreateCall<object>(new object[] { autoAdditionSettings, item });
		}

		public IServiceMethodCall<object> DeleteAutoAdditionSettings(ByValue<AutoAdditionSettings> autoAdditionSettings, AutoAdditionSettingsItem item)
		{
			return deleteAutoAdditionSettingsCaller.CreateCall<object>(new object[] { autoAdditionSettings, item });
		}

		public IServiceMethodCall<object> UpdateCafeSetup(ByValue<CafeSetup> cafeSetup)
		{
			return updateCafeSetupCaller.CreateCall<object>(new object[] { cafeSetup });
		}

		public IServiceMethodCall<object> UpdateDeliverySmsSendingSettings(ByValue<DeliverySmsSendingSettings> deliverySmsSendingSettings)
		{
			return updateDeliverySmsSendingSettingsCaller.CreateCall<object>(new object[] { deliverySmsSendingSettings });
		}

		public IServiceMethodCall<GroupServiceMode> GetMajorServiceMode()
		{
			return getMajorServiceModeCaller.CreateCall<GroupServiceMode>(new object[0]);
		}

		public IServiceMethodCall<bool> RefreshGroupProperties(ByValue<Group> group, List<CookingPlaceType> deletedCookingPlaceTypes, Dictionary<ByValue<CookingPlaceType>, CookingPlaceTypeSettings> changedCookingPlaceTypes, Dictionary<ByValue<CookingPlaceType>, CookingPlaceTypeSettings> newCookingPlaceTypes, List<PointOfSale> deletedPointsOfSale, List<ByValue<PointOfSale>> changedPointsOfSale, List<ByValue<PointOfSale>> newPointsOfSale, List<PointOfSale> restoredPointsOfSale)
		{
			return refreshGroupPropertiesCaller.CreateCall<bool>(new object[] { group, deletedCookingPlaceTypes, changedCookingPlaceTypes, newCookingPlaceTypes, deletedPointsOfSale, changedPointsOfSale, newPointsOfSale, restoredPointsOfSale });
		}

		public IServiceMethodCall<bool> RefreshSectionProperties(ByValue<RestaurantSection> restaurantSection, Dictionary<ByValue<CookingPlaceType>, CookingPlaceTypeSettings> changedCookingPlaceTypes, List<Table> tablesToDelete, List<ByValue<Table>> tablesToChange, List<ByValue<Table>> tablesToAdd, List<Table> tablesToUndelete, object waiterCanOpenOthersOrders, object roundTablesInSectionSchema)
		{
			return refreshSectionPropertiesCaller.CreateCall<bool>(new object[] { restaurantSection, changedCookingPlaceTypes, tablesToDelete, tablesToChange, tablesToAdd, tablesToUndelete, waiterCanOpenOthersOrders, roundTablesInSectionSchema });
		}

		public IServiceMethodCall<string> GetBrarovoImage(object arg0)
		{
			return getBrarovoImageCaller.CreateCall<string>(new object[] { arg0 });
		}

		public IServiceMethodCall<Guid?> SetBrarovoImage(SavedImageRequest savedImageRequest)
		{
			return setBrarovoImageCaller.CreateCall<Guid?>(new object[] { savedImageRequest });
		}

		public IServiceMethodCall<object> ClearBrarovoImage()
		{
			return clearBrarovoImageCaller.CreateCall<object>(new object[0]);
		}

		public IServiceMethodCall<object> UpdateFrontSessionsProperties(ByValue<FrontSessionsProperties> frontSessionsProperties)
		{
			return updateFrontSessionsPropertiesCaller.CreateCall<object>(new object[] { frontSessionsProperties });
		}

		public IServiceMethodCall<object> AddGroup(ByValue<Group> group)
		{
			return addGroupCaller.CreateCall<object>(new object[] { group });
		}

		public IServiceMethodCall<object> AddRestorauntSection(object newGroupId, ByValue<RestaurantSection> restaurantSection)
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

		public IServiceMethodCall<object> UpdateGroupLocation(List<ByValue<GroupLocation>> updatedGroupLocations)
		{
			return updateGroupLocationCaller.CreateCall<object>(new object[] { updatedGroupLocations });
		}

		public IServiceMethodCall<object> UpdateErrorNotificationConfiguration(ByValue<NotificationConfiguration> notificationConfiguration)
		{
			return updateErrorNotificationConfigurationCaller.CreateCall<object>(new object[] { notificationConfiguration });
		}

		public IServiceMethodCall<object> UpdateDeliverySettings(ByValue<DeliverySettings> deliverySettings)
		{
			return updateDeliverySettingsCaller.CreateCall<object>(new object[] { deliverySettings });
		}

		public IServiceMethodCall<bool> IsEnableToCreateDeliveryWithoutCustomer()
		{
			return isEnableToCreateDeliveryWithoutCustomerCaller.CreateCall<bool>(new object[0]);
		}

		public IServiceMethodCall<object> UpdateLogisticsSettings(ByValue<LogisticsSettings> logisticsSettings)
		{
			return updateLogisticsSettingsCaller.CreateCall<object>(new object[] { logisticsSettings });
		}

		public IServiceMethodCall<object> UpdateDeliveryRestrictions(ByValue<DeliveryRestrictions> deliveryRestrictions, ByValue<AutoAssignDeliveryTerminalSettings> autoAssignDeliveryTerminalSettings)
		{
			return updateDeliveryRestrictionsCaller.CreateCall<object>(new object[] { deliveryRestrictions, autoAssignDeliveryTerminalSettings });
		}

		public IServiceMethodCall<bool> IsEnableManualDeliveryZones()
		{
			return isEnableManualDeliveryZonesCaller.CreateCall<bool>(new object[0]);
		}

		public IServiceMethodCall<object> UpdateDeliveryAppearanceSettings(ByValue<DeliveryAppearanceSettings> deliveryAppearanceSettings)
		{
			return updateDeliveryAppearanceSettingsCaller.CreateCall<object>(new object[] { deliveryAppearanceSettings });
		}

		public IServiceMethodCall<object> UpdateDeliveryConfirmationSettings(ByValue<DeliveryConfirmationSettings> deliveryConfirmationSettings)
		{
			return updateDeliveryConfirmationSettingsCaller.CreateCall<object>(new object[] { deliveryConfirmationSettings });
		}
	}
}
