namespace Brarovo.Common.Properties {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Brarovo.Common.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string AddressIsIncorrect {
            get {
                return ResourceManager.GetString("AddressIsIncorrect", resourceCulture);
            }
        }
        
        internal static string AddressIsNotCoveredByRestarauntZone {
            get {
                return ResourceManager.GetString("AddressIsNotCoveredByRestarauntZone", resourceCulture);
            }
        }
        
        internal static string BraratroDeliveryDemandsFirstReplication {
            get {
                return ResourceManager.GetString("BraratroDeliveryDemandsFirstReplication", resourceCulture);
            }
        }
        
        internal static string CannotFindDeliveryTerminalByDeliveryZone {
            get {
                return ResourceManager.GetString("CannotFindDeliveryTerminalByDeliveryZone", resourceCulture);
            }
        }
        
        internal static string CannotFindSuitableDeliveryTerminal {
            get {
                return ResourceManager.GetString("CannotFindSuitableDeliveryTerminal", resourceCulture);
            }
        }
        
        internal static string ChooseDeliveryCostProduct {
            get {
                return ResourceManager.GetString("ChooseDeliveryCostProduct", resourceCulture);
            }
        }
        
        internal static string CleverenceDataTerminalDriverName {
            get {
                return ResourceManager.GetString("CleverenceDataTerminalDriverName", resourceCulture);
            }
        }
        
        internal static string CommittentDefault {
            get {
                return ResourceManager.GetString("CommittentDefault", resourceCulture);
            }
        }
        
        internal static string CommunicationWithServerLostAttention {
            get {
                return ResourceManager.GetString("CommunicationWithServerLostAttention", resourceCulture);
            }
        }
        
        internal static string CourseFormat {
            get {
                return ResourceManager.GetString("CourseFormat", resourceCulture);
            }
        }
        
        internal static string CustomValue {
            get {
                return ResourceManager.GetString("CustomValue", resourceCulture);
            }
        }
        
        internal static string DateTimeUtilsAssertDateErrorMask {
            get {
                return ResourceManager.GetString("DateTimeUtilsAssertDateErrorMask", resourceCulture);
            }
        }
        
        internal static string DayOfTheWeekIsUnacceptable {
            get {
                return ResourceManager.GetString("DayOfTheWeekIsUnacceptable", resourceCulture);
            }
        }
        
        internal static string DeliveryCostCannotBeApplied {
            get {
                return ResourceManager.GetString("DeliveryCostCannotBeApplied", resourceCulture);
            }
        }
        
        internal static string DeliveryCostNotSet {
            get {
                return ResourceManager.GetString("DeliveryCostNotSet", resourceCulture);
            }
        }
        
        internal static string DeliveryCostProductHasNoCookingPlaceType {
            get {
                return ResourceManager.GetString("DeliveryCostProductHasNoCookingPlaceType", resourceCulture);
            }
        }
        
        internal static string DeliveryCostProductNotIncludedInMenu {
            get {
                return ResourceManager.GetString("DeliveryCostProductNotIncludedInMenu", resourceCulture);
            }
        }
        
        internal static string DeliveryCostProductShouldNotContainRequiredModifiers {
            get {
                return ResourceManager.GetString("DeliveryCostProductShouldNotContainRequiredModifiers", resourceCulture);
            }
        }
        
        internal static string DeliveryExternalAssignationServiceError {
            get {
                return ResourceManager.GetString("DeliveryExternalAssignationServiceError", resourceCulture);
            }
        }
        
        internal static string DeliveryRegionsMapAddressWithBuildingGeocodingFormat {
            get {
                return ResourceManager.GetString("DeliveryRegionsMapAddressWithBuildingGeocodingFormat", resourceCulture);
            }
        }
        
        internal static string DeliveryRegionsMapAddressWithoutBuildingGeocodingFormat {
            get {
                return ResourceManager.GetString("DeliveryRegionsMapAddressWithoutBuildingGeocodingFormat", resourceCulture);
            }
        }
        
        internal static string DeliverySettingsNotAvailableBeforeReplication {
            get {
                return ResourceManager.GetString("DeliverySettingsNotAvailableBeforeReplication", resourceCulture);
            }
        }
        
        internal static string DeliveryTimeIsUnacceptable {
            get {
                return ResourceManager.GetString("DeliveryTimeIsUnacceptable", resourceCulture);
            }
        }
        
        internal static string DeliveryTimeIsUnacceptableToRestrictionItem {
            get {
                return ResourceManager.GetString("DeliveryTimeIsUnacceptableToRestrictionItem", resourceCulture);
            }
        }
        
        internal static string DeliveryZonesUpdateFailed {
            get {
                return ResourceManager.GetString("DeliveryZonesUpdateFailed", resourceCulture);
            }
        }
        
        internal static string DeliveryZonesUpdateFailedServerUnavailiable {
            get {
                return ResourceManager.GetString("DeliveryZonesUpdateFailedServerUnavailiable", resourceCulture);
            }
        }
        
        internal static string EditPresetCaption {
            get {
                return ResourceManager.GetString("EditPresetCaption", resourceCulture);
            }
        }
        
        internal static string ErrorWhileLoadingDataCallSupport {
            get {
                return ResourceManager.GetString("ErrorWhileLoadingDataCallSupport", resourceCulture);
            }
        }
        
        internal static string GeocodeServiceTypeInformation {
            get {
                return ResourceManager.GetString("GeocodeServiceTypeInformation", resourceCulture);
            }
        }
        
        internal static string GeocodingError {
            get {
                return ResourceManager.GetString("GeocodingError", resourceCulture);
            }
        }
        
        internal static string Graphic_Gs_28_L {
            get {
                return ResourceManager.GetString("Graphic_Gs_28_L", resourceCulture);
            }
        }
        
        internal static string Graphic_Gs_v_0 {
            get {
                return ResourceManager.GetString("Graphic_Gs_v_0", resourceCulture);
            }
        }
        
        internal static string LicenseServiceInstanceCompany {
            get {
                return ResourceManager.GetString("LicenseServiceInstanceCompany", resourceCulture);
            }
        }
        
        internal static string MakeReplicationForGettingDeliveryRestrictions {
            get {
                return ResourceManager.GetString("MakeReplicationForGettingDeliveryRestrictions", resourceCulture);
            }
        }
        
        internal static string MapUrlIncorrectFormatError {
            get {
                return ResourceManager.GetString("MapUrlIncorrectFormatError", resourceCulture);
            }
        }
        
        internal static string MapUrlInformation {
            get {
                return ResourceManager.GetString("MapUrlInformation", resourceCulture);
            }
        }
        
        internal static string MeasureUnits {
            get {
                return ResourceManager.GetString("MeasureUnits", resourceCulture);
            }
        }
        
        internal static string MustHaveAtLeastOneSelectedOrderType {
            get {
                return ResourceManager.GetString("MustHaveAtLeastOneSelectedOrderType", resourceCulture);
            }
        }
        
        internal static string NewPresetNameCaption {
            get {
                return ResourceManager.GetString("NewPresetNameCaption", resourceCulture);
            }
        }
        
        internal static string NoPhotoText {
            get {
                return ResourceManager.GetString("NoPhotoText", resourceCulture);
            }
        }
        
        internal static string NotFoundDefaultPreset {
            get {
                return ResourceManager.GetString("NotFoundDefaultPreset", resourceCulture);
            }
        }
        
        internal static string NotSelected {
            get {
                return ResourceManager.GetString("NotSelected", resourceCulture);
            }
        }
        
        internal static string PresetEditorEmptyName {
            get {
                return ResourceManager.GetString("PresetEditorEmptyName", resourceCulture);
            }
        }
        
        internal static string PresetEditorMinutesBeforeCurrentTime {
            get {
                return ResourceManager.GetString("PresetEditorMinutesBeforeCurrentTime", resourceCulture);
            }
        }
        
        internal static string PriceCategoryModelAllPriceCategories {
            get {
                return ResourceManager.GetString("PriceCategoryModelAllPriceCategories", resourceCulture);
            }
        }
        
        internal static string RequiredEnterProductMessage {
            get {
                return ResourceManager.GetString("RequiredEnterProductMessage", resourceCulture);
            }
        }
        
        internal static string ServiceReportFullSumWithVat {
            get {
                return ResourceManager.GetString("ServiceReportFullSumWithVat", resourceCulture);
            }
        }
        
        internal static string ServiceReportFullSumWithoutVat {
            get {
                return ResourceManager.GetString("ServiceReportFullSumWithoutVat", resourceCulture);
            }
        }
        
        internal static string ServiceReportNoVat {
            get {
                return ResourceManager.GetString("ServiceReportNoVat", resourceCulture);
            }
        }
        
        internal static string ServiceReportPeriodFromTo {
            get {
                return ResourceManager.GetString("ServiceReportPeriodFromTo", resourceCulture);
            }
        }
        
        internal static string ServiceReportSubHeader {
            get {
                return ResourceManager.GetString("ServiceReportSubHeader", resourceCulture);
            }
        }
        
        internal static string SumIsLessThenMinimum {
            get {
                return ResourceManager.GetString("SumIsLessThenMinimum", resourceCulture);
            }
        }
        
        internal static string UnableToFindFile {
            get {
                return ResourceManager.GetString("UnableToFindFile", resourceCulture);
            }
        }
        
        internal static string UpdatePricesConfirmationDialogCancelButton {
            get {
                return ResourceManager.GetString("UpdatePricesConfirmationDialogCancelButton", resourceCulture);
            }
        }
        
        internal static string UpdatePricesConfirmationDialogNoButton {
            get {
                return ResourceManager.GetString("UpdatePricesConfirmationDialogNoButton", resourceCulture);
            }
        }
        
        internal static string UpdatePricesConfirmationDialogText {
            get {
                return ResourceManager.GetString("UpdatePricesConfirmationDialogText", resourceCulture);
            }
        }
        
        internal static string UpdatePricesConfirmationDialogYesButton {
            get {
                return ResourceManager.GetString("UpdatePricesConfirmationDialogYesButton", resourceCulture);
            }
        }
        
        internal static string VIPСourse {
            get {
                return ResourceManager.GetString("VIPСourse", resourceCulture);
            }
        }
    }
}
