namespace Brarovo.GuiCommon.Properties {
    
    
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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Brarovo.GuiCommon.Properties.Resources", typeof(Resources).Assembly);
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
        
        internal static string ErrorMessageCaption {
            get {
                return ResourceManager.GetString("ErrorMessageCaption", resourceCulture);
            }
        }
        
        internal static string InsufficientPermissionsErrorText {
            get {
                return ResourceManager.GetString("InsufficientPermissionsErrorText", resourceCulture);
            }
        }
        
        internal static string AsyncCallHelperCancelMessageDefaultValue {
            get {
                return ResourceManager.GetString("AsyncCallHelperCancelMessageDefaultValue", resourceCulture);
            }
        }
        
        internal static string AsyncCallHelperErrorMessageDefaultValue {
            get {
                return ResourceManager.GetString("AsyncCallHelperErrorMessageDefaultValue", resourceCulture);
            }
        }
        
        internal static string ChooseFolderToLoad {
            get {
                return ResourceManager.GetString("ChooseFolderToLoad", resourceCulture);
            }
        }
        
        internal static string ChooseFolderToUnload {
            get {
                return ResourceManager.GetString("ChooseFolderToUnload", resourceCulture);
            }
        }
        
        internal static string InformationMessageCaption {
            get {
                return ResourceManager.GetString("InformationMessageCaption", resourceCulture);
            }
        }
        
        internal static string RMSDiscountSystemAdapterMenuItemDiscounts {
            get {
                return ResourceManager.GetString("RMSDiscountSystemAdapterMenuItemDiscounts", resourceCulture);
            }
        }
        
        internal static string SystemDiagnosticsError {
            get {
                return ResourceManager.GetString("SystemDiagnosticsError", resourceCulture);
            }
        }
        
        internal static string TheSamePathesAreWrongMsg {
            get {
                return ResourceManager.GetString("TheSamePathesAreWrongMsg", resourceCulture);
            }
        }
        
        internal static string UseNumbersAndEnglishLettersAndSymbolsTip {
            get {
                return ResourceManager.GetString("UseNumbersAndEnglishLettersAndSymbolsTip", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap Accept {
            get {
                object obj = ResourceManager.GetObject("Accept", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string AccountCompletionModelTypeColumnName {
            get {
                return ResourceManager.GetString("AccountCompletionModelTypeColumnName", resourceCulture);
            }
        }
        
        internal static string AccountListCompletionModelFilterText {
            get {
                return ResourceManager.GetString("AccountListCompletionModelFilterText", resourceCulture);
            }
        }
        
        internal static string AccountTypeCompletionModelFilterText {
            get {
                return ResourceManager.GetString("AccountTypeCompletionModelFilterText", resourceCulture);
            }
        }
        
        internal static string Add {
            get {
                return ResourceManager.GetString("Add", resourceCulture);
            }
        }
        
        internal static string AddResponsibleRoleErrorMask {
            get {
                return ResourceManager.GetString("AddResponsibleRoleErrorMask", resourceCulture);
            }
        }
        
        internal static string AddResponsibleRoleFormCaption {
            get {
                return ResourceManager.GetString("AddResponsibleRoleFormCaption", resourceCulture);
            }
        }
        
        internal static string AddResponsibleUserErrorMask {
            get {
                return ResourceManager.GetString("AddResponsibleUserErrorMask", resourceCulture);
            }
        }
        
        internal static string AddResponsibleUserFormCaption {
            get {
                return ResourceManager.GetString("AddResponsibleUserFormCaption", resourceCulture);
            }
        }
        
        internal static string AllSchedulesIsOffToolTip {
            get {
                return ResourceManager.GetString("AllSchedulesIsOffToolTip", resourceCulture);
            }
        }
        
        internal static string AllSchedulesIsOnToolTip {
            get {
                return ResourceManager.GetString("AllSchedulesIsOnToolTip", resourceCulture);
            }
        }
        
        internal static string AreYouSureToResetDeliveryRestrictions {
            get {
                return ResourceManager.GetString("AreYouSureToResetDeliveryRestrictions", resourceCulture);
            }
        }
        
        internal static string AsyncCallHelperMessageDefaultValue {
            get {
                return ResourceManager.GetString("AsyncCallHelperMessageDefaultValue", resourceCulture);
            }
        }
        
        internal static string AsyncCallHelperServerConnectionErrorMessage {
            get {
                return ResourceManager.GetString("AsyncCallHelperServerConnectionErrorMessage", resourceCulture);
            }
        }
        
        internal static string AsyncCallHelperShowDialogReuseError {
            get {
                return ResourceManager.GetString("AsyncCallHelperShowDialogReuseError", resourceCulture);
            }
        }
        
        internal static string AsyncResultValueNotSetError {
            get {
                return ResourceManager.GetString("AsyncResultValueNotSetError", resourceCulture);
            }
        }
        
        internal static string AttachedSourceJoinedHelp {
            get {
                return ResourceManager.GetString("AttachedSourceJoinedHelp", resourceCulture);
            }
        }
        
        internal static string BarcodeProductCompletionModelColumnName {
            get {
                return ResourceManager.GetString("BarcodeProductCompletionModelColumnName", resourceCulture);
            }
        }
        
        internal static string BarcodeProductCompletionModelColumnType {
            get {
                return ResourceManager.GetString("BarcodeProductCompletionModelColumnType", resourceCulture);
            }
        }
        
        internal static string BrarovoCompletionModelsARegIdHeader {
            get {
                return ResourceManager.GetString("BrarovoCompletionModelsARegIdHeader", resourceCulture);
            }
        }
        
        internal static string BrarovoCompletionModelsAllAccounts {
            get {
                return ResourceManager.GetString("BrarovoCompletionModelsAllAccounts", resourceCulture);
            }
        }
        
        internal static string BrarovoCompletionModelsAllProducts {
            get {
                return ResourceManager.GetString("BrarovoCompletionModelsAllProducts", resourceCulture);
            }
        }
        
        internal static string BrarovoCompletionModelsBRegNotFoundMessage {
            get {
                return ResourceManager.GetString("BrarovoCompletionModelsBRegNotFoundMessage", resourceCulture);
            }
        }
        
        internal static string BrarovoCompletionModelsCardDiscountCustomStringWithoutDiscount {
            get {
                return ResourceManager.GetString("BrarovoCompletionModelsCardDiscountCustomStringWithoutDiscount", resourceCulture);
            }
        }
        
        internal static string BrarovoCompletionModelsCashFlowCategoryCustomStringAllCategories {
            get {
                return ResourceManager.GetString("BrarovoCompletionModelsCashFlowCategoryCustomStringAllCategories", resourceCulture);
            }
        }
        
        internal static string BrarovoCompletionModelsClient {
            get {
                return ResourceManager.GetString("BrarovoCompletionModelsClient", resourceCulture);
            }
        }
        
        internal static string BrarovoCompletionModelsCounteragent {
            get {
                return ResourceManager.GetString("BrarovoCompletionModelsCounteragent", resourceCulture);
            }
        }
        
        internal static string BrarovoCompletionModelsDateHeader {
            get {
                return ResourceManager.GetString("BrarovoCompletionModelsDateHeader", resourceCulture);
            }
        }
        
        internal static string BrarovoCompletionModelsEmployee {
            get {
                return ResourceManager.GetString("BrarovoCompletionModelsEmployee", resourceCulture);
            }
        }
        
        internal static string BrarovoCompletionModelsFsRarIdHeader {
            get {
                return ResourceManager.GetString("BrarovoCompletionModelsFsRarIdHeader", resourceCulture);
            }
        }
        
        internal static string BrarovoCompletionModelsInnHeader {
            get {
                return ResourceManager.GetString("BrarovoCompletionModelsInnHeader", resourceCulture);
            }
        }
        
        internal static string BrarovoCompletionModelsKppHeader {
            get {
                return ResourceManager.GetString("BrarovoCompletionModelsKppHeader", resourceCulture);
            }
        }
        
        internal static string BrarovoCompletionModelsOuterProductWithCodeColumnName {
            get {
                return ResourceManager.GetString("BrarovoCompletionModelsOuterProductWithCodeColumnName", resourceCulture);
            }
        }
        
        internal static string BrarovoCompletionModelsOuterProductWithCodeColumnType {
            get {
                return ResourceManager.GetString("BrarovoCompletionModelsOuterProductWithCodeColumnType", resourceCulture);
            }
        }
        
        internal static string BrarovoCompletionModelsProductCategoryAll {
            get {
                return ResourceManager.GetString("BrarovoCompletionModelsProductCategoryAll", resourceCulture);
            }
        }
        
        internal static string BrarovoCompletionModelsQuantityRemainHeader {
            get {
                return ResourceManager.GetString("BrarovoCompletionModelsQuantityRemainHeader", resourceCulture);
            }
        }
        
        internal static string BrarovoCompletionModelsStoreAll {
            get {
                return ResourceManager.GetString("BrarovoCompletionModelsStoreAll", resourceCulture);
            }
        }
        
        internal static string BrarovoCompletionModelsSupplier {
            get {
                return ResourceManager.GetString("BrarovoCompletionModelsSupplier", resourceCulture);
            }
        }
        
        internal static string BrarovoCompletionModelsTransactionFilterPayin {
            get {
                return ResourceManager.GetString("BrarovoCompletionModelsTransactionFilterPayin", resourceCulture);
            }
        }
        
        internal static string BrarovoCompletionModelsTransactionFilterPayout {
            get {
                return ResourceManager.GetString("BrarovoCompletionModelsTransactionFilterPayout", resourceCulture);
            }
        }
        
        internal static string BrarovoCompletionModelsTransactionTypeColumnCode {
            get {
                return ResourceManager.GetString("BrarovoCompletionModelsTransactionTypeColumnCode", resourceCulture);
            }
        }
        
        internal static string BrarovoCompletionModels_EmptyTaxCategoty {
            get {
                return ResourceManager.GetString("BrarovoCompletionModels_EmptyTaxCategoty", resourceCulture);
            }
        }
        
        internal static string BrarovoDataViewControlAddItemsErrorMessage {
            get {
                return ResourceManager.GetString("BrarovoDataViewControlAddItemsErrorMessage", resourceCulture);
            }
        }
        
        internal static string BrarovoDataViewControlBestFitColumnsErrorMessage {
            get {
                return ResourceManager.GetString("BrarovoDataViewControlBestFitColumnsErrorMessage", resourceCulture);
            }
        }
        
        internal static string BrarovoDataViewControlDataSourceWrongTypeErrorMask {
            get {
                return ResourceManager.GetString("BrarovoDataViewControlDataSourceWrongTypeErrorMask", resourceCulture);
            }
        }
        
        internal static string BrarovoDataViewControlMainGridViewErrorMessage {
            get {
                return ResourceManager.GetString("BrarovoDataViewControlMainGridViewErrorMessage", resourceCulture);
            }
        }
        
        internal static string BrarovoImageControlEmptyImageText {
            get {
                return ResourceManager.GetString("BrarovoImageControlEmptyImageText", resourceCulture);
            }
        }
        
        internal static string BrarovoImageControlFileNotFoundErrorMessage {
            get {
                return ResourceManager.GetString("BrarovoImageControlFileNotFoundErrorMessage", resourceCulture);
            }
        }
        
        internal static string BrarovoImageControlLoadImageFilter {
            get {
                return ResourceManager.GetString("BrarovoImageControlLoadImageFilter", resourceCulture);
            }
        }
        
        internal static string BrarovoImageControlLoadImageTitle {
            get {
                return ResourceManager.GetString("BrarovoImageControlLoadImageTitle", resourceCulture);
            }
        }
        
        internal static string BrarovoImageControlWrongFileType {
            get {
                return ResourceManager.GetString("BrarovoImageControlWrongFileType", resourceCulture);
            }
        }
        
        internal static string BtnScheduleIsOff {
            get {
                return ResourceManager.GetString("BtnScheduleIsOff", resourceCulture);
            }
        }
        
        internal static string BtnScheduleIsOn {
            get {
                return ResourceManager.GetString("BtnScheduleIsOn", resourceCulture);
            }
        }
        
        internal static string BulkUnloadToCsvSuccessResultMsg {
            get {
                return ResourceManager.GetString("BulkUnloadToCsvSuccessResultMsg", resourceCulture);
            }
        }
        
        internal static string ByDefault {
            get {
                return ResourceManager.GetString("ByDefault", resourceCulture);
            }
        }
        
        internal static string ByDefaultCapitalized {
            get {
                return ResourceManager.GetString("ByDefaultCapitalized", resourceCulture);
            }
        }
        
        internal static string CanInsertDeliveryDataInSmsTemplate {
            get {
                return ResourceManager.GetString("CanInsertDeliveryDataInSmsTemplate", resourceCulture);
            }
        }
        
        internal static string CancelAction {
            get {
                return ResourceManager.GetString("CancelAction", resourceCulture);
            }
        }
        
        internal static string CannotDeleteUsedZone {
            get {
                return ResourceManager.GetString("CannotDeleteUsedZone", resourceCulture);
            }
        }
        
        internal static string CannotUpdateDocumentsErrorMessage {
            get {
                return ResourceManager.GetString("CannotUpdateDocumentsErrorMessage", resourceCulture);
            }
        }
        
        internal static string CardDiscountCompletionModelColumnType {
            get {
                return ResourceManager.GetString("CardDiscountCompletionModelColumnType", resourceCulture);
            }
        }
        
        internal static string CashDrawerCompletionModelColumnType {
            get {
                return ResourceManager.GetString("CashDrawerCompletionModelColumnType", resourceCulture);
            }
        }
        
        internal static string CashRegisterNumber {
            get {
                return ResourceManager.GetString("CashRegisterNumber", resourceCulture);
            }
        }
        
        internal static string Category {
            get {
                return ResourceManager.GetString("Category", resourceCulture);
            }
        }
        
        internal static string ChangePasswordCaption {
            get {
                return ResourceManager.GetString("ChangePasswordCaption", resourceCulture);
            }
        }
        
        internal static string ChangeRowCount {
            get {
                return ResourceManager.GetString("ChangeRowCount", resourceCulture);
            }
        }
        
        internal static string ChartControlCreationErrorMessage {
            get {
                return ResourceManager.GetString("ChartControlCreationErrorMessage", resourceCulture);
            }
        }
        
        internal static string CheckedGridColumnRoleNameCaption {
            get {
                return ResourceManager.GetString("CheckedGridColumnRoleNameCaption", resourceCulture);
            }
        }
        
        internal static string CheckedGridUserNameColumnCaption {
            get {
                return ResourceManager.GetString("CheckedGridUserNameColumnCaption", resourceCulture);
            }
        }
        
        internal static string ChequeControlItemOpenDishesDishesCheck {
            get {
                return ResourceManager.GetString("ChequeControlItemOpenDishesDishesCheck", resourceCulture);
            }
        }
        
        internal static string ChequeControlItemOpenJournalEventLog {
            get {
                return ResourceManager.GetString("ChequeControlItemOpenJournalEventLog", resourceCulture);
            }
        }
        
        internal static string ClipboardInvoiceExportLoadFromClipboardErrorStringMask {
            get {
                return ResourceManager.GetString("ClipboardInvoiceExportLoadFromClipboardErrorStringMask", resourceCulture);
            }
        }
        
        internal static string ClipboardInvoiceExportLoadFromClipboardExcelExportParserFactoryError {
            get {
                return ResourceManager.GetString("ClipboardInvoiceExportLoadFromClipboardExcelExportParserFactoryError", resourceCulture);
            }
        }
        
        internal static string CloseAction {
            get {
                return ResourceManager.GetString("CloseAction", resourceCulture);
            }
        }
        
        internal static string ClosePeriodSettingsCtrlIncorrectClosingPeriodDate {
            get {
                return ResourceManager.GetString("ClosePeriodSettingsCtrlIncorrectClosingPeriodDate", resourceCulture);
            }
        }
        
        internal static string Collapse {
            get {
                return ResourceManager.GetString("Collapse", resourceCulture);
            }
        }
        
        internal static string ConfirmDeletionData {
            get {
                return ResourceManager.GetString("ConfirmDeletionData", resourceCulture);
            }
        }
        
        internal static string ConfirmUncoveredZones {
            get {
                return ResourceManager.GetString("ConfirmUncoveredZones", resourceCulture);
            }
        }
        
        internal static string ConnectionResultIncorrectBackVersion {
            get {
                return ResourceManager.GetString("ConnectionResultIncorrectBackVersion", resourceCulture);
            }
        }
        
        internal static string ConnectionResultLicenseExpired {
            get {
                return ResourceManager.GetString("ConnectionResultLicenseExpired", resourceCulture);
            }
        }
        
        internal static string ConnectionResultWaitingLicense {
            get {
                return ResourceManager.GetString("ConnectionResultWaitingLicense", resourceCulture);
            }
        }
        
        internal static string ContainersListWithoutCodes {
            get {
                return ResourceManager.GetString("ContainersListWithoutCodes", resourceCulture);
            }
        }
        
        internal static string ContinueOperationActionCaption {
            get {
                return ResourceManager.GetString("ContinueOperationActionCaption", resourceCulture);
            }
        }
        
        internal static string ControlValidatorValueNotNullEmptyStringError {
            get {
                return ResourceManager.GetString("ControlValidatorValueNotNullEmptyStringError", resourceCulture);
            }
        }
        
        internal static string CorporationObjectsControlCategoryName {
            get {
                return ResourceManager.GetString("CorporationObjectsControlCategoryName", resourceCulture);
            }
        }
        
        internal static string CorporationObjectsControlManyCorporationErrorMask {
            get {
                return ResourceManager.GetString("CorporationObjectsControlManyCorporationErrorMask", resourceCulture);
            }
        }
        
        internal static string CounteragentCompletionModelColumnType {
            get {
                return ResourceManager.GetString("CounteragentCompletionModelColumnType", resourceCulture);
            }
        }
        
        internal static string CounteragentCompletionModelFilterSupplierClient {
            get {
                return ResourceManager.GetString("CounteragentCompletionModelFilterSupplierClient", resourceCulture);
            }
        }
        
        internal static string CounteragentCompletionModelFilterSystemRecord {
            get {
                return ResourceManager.GetString("CounteragentCompletionModelFilterSystemRecord", resourceCulture);
            }
        }
        
        internal static string Couriers {
            get {
                return ResourceManager.GetString("Couriers", resourceCulture);
            }
        }
        
        internal static string CoursesNamesControlEmptyCourseNameErrorMessage {
            get {
                return ResourceManager.GetString("CoursesNamesControlEmptyCourseNameErrorMessage", resourceCulture);
            }
        }
        
        internal static string Create {
            get {
                return ResourceManager.GetString("Create", resourceCulture);
            }
        }
        
        internal static string CsvDataTerminalHandlerFileNameMask {
            get {
                return ResourceManager.GetString("CsvDataTerminalHandlerFileNameMask", resourceCulture);
            }
        }
        
        internal static string CurrencyControlMissingShortNameForGuiErrorMessage {
            get {
                return ResourceManager.GetString("CurrencyControlMissingShortNameForGuiErrorMessage", resourceCulture);
            }
        }
        
        internal static string CurrencySettingsRoundingsMayBeNullifiedMessage {
            get {
                return ResourceManager.GetString("CurrencySettingsRoundingsMayBeNullifiedMessage", resourceCulture);
            }
        }
        
        internal static string CurrentOSVersionMaybeNotSupportedMaps {
            get {
                return ResourceManager.GetString("CurrentOSVersionMaybeNotSupportedMaps", resourceCulture);
            }
        }
        
        internal static string DefaultToCanBeLessThanDefaultTo {
            get {
                return ResourceManager.GetString("DefaultToCanBeLessThanDefaultTo", resourceCulture);
            }
        }
        
        internal static string DefinedFor {
            get {
                return ResourceManager.GetString("DefinedFor", resourceCulture);
            }
        }
        
        internal static string Delete {
            get {
                return ResourceManager.GetString("Delete", resourceCulture);
            }
        }
        
        internal static string DeleteActionCaption {
            get {
                return ResourceManager.GetString("DeleteActionCaption", resourceCulture);
            }
        }
        
        internal static string DeleteCookingPlaceMapErrorDialogEmptyCookingPlaceType {
            get {
                return ResourceManager.GetString("DeleteCookingPlaceMapErrorDialogEmptyCookingPlaceType", resourceCulture);
            }
        }
        
        internal static string DeleteSharedOlapConfirmation {
            get {
                return ResourceManager.GetString("DeleteSharedOlapConfirmation", resourceCulture);
            }
        }
        
        internal static string DeletionCancel {
            get {
                return ResourceManager.GetString("DeletionCancel", resourceCulture);
            }
        }
        
        internal static string DeliveryAppearanceSettings {
            get {
                return ResourceManager.GetString("DeliveryAppearanceSettings", resourceCulture);
            }
        }
        
        internal static string DeliveryDisplayStatus_Cancelled {
            get {
                return ResourceManager.GetString("DeliveryDisplayStatus_Cancelled", resourceCulture);
            }
        }
        
        internal static string DeliveryDisplayStatus_Closed {
            get {
                return ResourceManager.GetString("DeliveryDisplayStatus_Closed", resourceCulture);
            }
        }
        
        internal static string DeliveryDisplayStatus_CookingCompleted {
            get {
                return ResourceManager.GetString("DeliveryDisplayStatus_CookingCompleted", resourceCulture);
            }
        }
        
        internal static string DeliveryDisplayStatus_CookingStarted {
            get {
                return ResourceManager.GetString("DeliveryDisplayStatus_CookingStarted", resourceCulture);
            }
        }
        
        internal static string DeliveryDisplayStatus_Delivered {
            get {
                return ResourceManager.GetString("DeliveryDisplayStatus_Delivered", resourceCulture);
            }
        }
        
        internal static string DeliveryDisplayStatus_OnWay {
            get {
                return ResourceManager.GetString("DeliveryDisplayStatus_OnWay", resourceCulture);
            }
        }
        
        internal static string DeliveryDisplayStatus_ReadyForCooking {
            get {
                return ResourceManager.GetString("DeliveryDisplayStatus_ReadyForCooking", resourceCulture);
            }
        }
        
        internal static string DeliveryDisplayStatus_Unconfirmed {
            get {
                return ResourceManager.GetString("DeliveryDisplayStatus_Unconfirmed", resourceCulture);
            }
        }
        
        internal static string DeliveryDisplayStatus_Unprocessed {
            get {
                return ResourceManager.GetString("DeliveryDisplayStatus_Unprocessed", resourceCulture);
            }
        }
        
        internal static string DeliveryDisplayStatus_WaitCooking {
            get {
                return ResourceManager.GetString("DeliveryDisplayStatus_WaitCooking", resourceCulture);
            }
        }
        
        internal static string DeliveryDisplayStatus_Waiting {
            get {
                return ResourceManager.GetString("DeliveryDisplayStatus_Waiting", resourceCulture);
            }
        }
        
        internal static string DeliveryRegionsMapHtmlGeocodingError {
            get {
                return ResourceManager.GetString("DeliveryRegionsMapHtmlGeocodingError", resourceCulture);
            }
        }
        
        internal static string DeliveryRegionsMapHtmlLoadMapServerError {
            get {
                return ResourceManager.GetString("DeliveryRegionsMapHtmlLoadMapServerError", resourceCulture);
            }
        }
        
        internal static string DeliveryRegionsMapHtmlLoadingProgressText {
            get {
                return ResourceManager.GetString("DeliveryRegionsMapHtmlLoadingProgressText", resourceCulture);
            }
        }
        
        internal static string DeliveryRegionsMapHtmlNoInternetConnectionError {
            get {
                return ResourceManager.GetString("DeliveryRegionsMapHtmlNoInternetConnectionError", resourceCulture);
            }
        }
        
        internal static string DeliverySmsNotActivated {
            get {
                return ResourceManager.GetString("DeliverySmsNotActivated", resourceCulture);
            }
        }
        
        internal static string DeliverySmsSendingSettings {
            get {
                return ResourceManager.GetString("DeliverySmsSendingSettings", resourceCulture);
            }
        }
        
        internal static string DeliverySmsTemplateCanNotBeEmpty {
            get {
                return ResourceManager.GetString("DeliverySmsTemplateCanNotBeEmpty", resourceCulture);
            }
        }
        
        internal static string DeliveryZonesDeletionWarning {
            get {
                return ResourceManager.GetString("DeliveryZonesDeletionWarning", resourceCulture);
            }
        }
        
        internal static string DeliveryZonesUpdateFailed {
            get {
                return ResourceManager.GetString("DeliveryZonesUpdateFailed", resourceCulture);
            }
        }
        
        internal static string DepartmentCompletionModelColumnDepartment {
            get {
                return ResourceManager.GetString("DepartmentCompletionModelColumnDepartment", resourceCulture);
            }
        }
        
        internal static string DepartmentScheduleControlCaption {
            get {
                return ResourceManager.GetString("DepartmentScheduleControlCaption", resourceCulture);
            }
        }
        
        internal static string DocumentNumerationRecordCurrentValueErrorMessage {
            get {
                return ResourceManager.GetString("DocumentNumerationRecordCurrentValueErrorMessage", resourceCulture);
            }
        }
        
        internal static string DocumentNumerationRecordDocumentTypeIsNullErrorMessage {
            get {
                return ResourceManager.GetString("DocumentNumerationRecordDocumentTypeIsNullErrorMessage", resourceCulture);
            }
        }
        
        internal static string DocumentNumerationRecordEmptyTemplateErrorMessage {
            get {
                return ResourceManager.GetString("DocumentNumerationRecordEmptyTemplateErrorMessage", resourceCulture);
            }
        }
        
        internal static string DocumentNumerationRecordWrongTemplateErrorMessage {
            get {
                return ResourceManager.GetString("DocumentNumerationRecordWrongTemplateErrorMessage", resourceCulture);
            }
        }
        
        internal static string DocumentNumerationVatInvoiceRecordWrongTemplateErrorMessage {
            get {
                return ResourceManager.GetString("DocumentNumerationVatInvoiceRecordWrongTemplateErrorMessage", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap Down {
            get {
                object obj = ResourceManager.GetObject("Down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string Edit {
            get {
                return ResourceManager.GetString("Edit", resourceCulture);
            }
        }
        
        internal static string EditFormCaption {
            get {
                return ResourceManager.GetString("EditFormCaption", resourceCulture);
            }
        }
        
        internal static string EditionManagerNeedsRestartApp {
            get {
                return ResourceManager.GetString("EditionManagerNeedsRestartApp", resourceCulture);
            }
        }
        
        internal static string EditorScheduleChangedWarning {
            get {
                return ResourceManager.GetString("EditorScheduleChangedWarning", resourceCulture);
            }
        }
        
        internal static string EgaisConnectionSettingsDuplicateFsRarId {
            get {
                return ResourceManager.GetString("EgaisConnectionSettingsDuplicateFsRarId", resourceCulture);
            }
        }
        
        internal static string EgaisConnectionSettingsDuplicatedUrl {
            get {
                return ResourceManager.GetString("EgaisConnectionSettingsDuplicatedUrl", resourceCulture);
            }
        }
        
        internal static string EgaisConnectionSettingsError {
            get {
                return ResourceManager.GetString("EgaisConnectionSettingsError", resourceCulture);
            }
        }
        
        internal static string EgaisConnectionSettingsNewUtmServer {
            get {
                return ResourceManager.GetString("EgaisConnectionSettingsNewUtmServer", resourceCulture);
            }
        }
        
        internal static string EgaisConnectionSettingsNotLicensedFsRarId {
            get {
                return ResourceManager.GetString("EgaisConnectionSettingsNotLicensedFsRarId", resourceCulture);
            }
        }
        
        internal static string EgaisConnectionSettingsPageAllowedForAll {
            get {
                return ResourceManager.GetString("EgaisConnectionSettingsPageAllowedForAll", resourceCulture);
            }
        }
        
        internal static string EgaisConnectionSettingsPageCaption {
            get {
                return ResourceManager.GetString("EgaisConnectionSettingsPageCaption", resourceCulture);
            }
        }
        
        internal static string EgaisConnectionSettingsValid {
            get {
                return ResourceManager.GetString("EgaisConnectionSettingsValid", resourceCulture);
            }
        }
        
        internal static string EgaisEmptyContainerTitle {
            get {
                return ResourceManager.GetString("EgaisEmptyContainerTitle", resourceCulture);
            }
        }
        
        internal static string EntityCompletionDataModelFilterDeleted {
            get {
                return ResourceManager.GetString("EntityCompletionDataModelFilterDeleted", resourceCulture);
            }
        }
        
        internal static string EntityUpdateUtilCancelMessage {
            get {
                return ResourceManager.GetString("EntityUpdateUtilCancelMessage", resourceCulture);
            }
        }
        
        internal static string EntityUpdateUtilErrorMessage {
            get {
                return ResourceManager.GetString("EntityUpdateUtilErrorMessage", resourceCulture);
            }
        }
        
        internal static string EntityUpdateUtilMessage {
            get {
                return ResourceManager.GetString("EntityUpdateUtilMessage", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap Error {
            get {
                object obj = ResourceManager.GetObject("Error", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string ErrorMessageSendFormChooseAppealTypeMessage {
            get {
                return ResourceManager.GetString("ErrorMessageSendFormChooseAppealTypeMessage", resourceCulture);
            }
        }
        
        internal static string ErrorMessageSendFormFeedbackCaption {
            get {
                return ResourceManager.GetString("ErrorMessageSendFormFeedbackCaption", resourceCulture);
            }
        }
        
        internal static string ErrorMessageSendFormMoreInfoMessage {
            get {
                return ResourceManager.GetString("ErrorMessageSendFormMoreInfoMessage", resourceCulture);
            }
        }
        
        internal static string ErrorMessageSendFormSendMessageError {
            get {
                return ResourceManager.GetString("ErrorMessageSendFormSendMessageError", resourceCulture);
            }
        }
        
        internal static string ErrorWhileTryCompileSmsTemplate {
            get {
                return ResourceManager.GetString("ErrorWhileTryCompileSmsTemplate", resourceCulture);
            }
        }
        
        internal static string EventsJournalPresetCompletionModelFilterDeleted {
            get {
                return ResourceManager.GetString("EventsJournalPresetCompletionModelFilterDeleted", resourceCulture);
            }
        }
        
        internal static string ExcelDefaultSheetName {
            get {
                return ResourceManager.GetString("ExcelDefaultSheetName", resourceCulture);
            }
        }
        
        internal static string ExcelExportAbstractParserEmptyStringMessage {
            get {
                return ResourceManager.GetString("ExcelExportAbstractParserEmptyStringMessage", resourceCulture);
            }
        }
        
        internal static string ExcelExportColumnAmountInContainer {
            get {
                return ResourceManager.GetString("ExcelExportColumnAmountInContainer", resourceCulture);
            }
        }
        
        internal static string ExcelExportColumnContainerName {
            get {
                return ResourceManager.GetString("ExcelExportColumnContainerName", resourceCulture);
            }
        }
        
        internal static string ExcelExportColumnMoneyCost {
            get {
                return ResourceManager.GetString("ExcelExportColumnMoneyCost", resourceCulture);
            }
        }
        
        internal static string ExcelExportColumnOuterProductCode {
            get {
                return ResourceManager.GetString("ExcelExportColumnOuterProductCode", resourceCulture);
            }
        }
        
        internal static string ExcelExportColumnOuterProductName {
            get {
                return ResourceManager.GetString("ExcelExportColumnOuterProductName", resourceCulture);
            }
        }
        
        internal static string ExcelExportColumnProductCode {
            get {
                return ResourceManager.GetString("ExcelExportColumnProductCode", resourceCulture);
            }
        }
        
        internal static string ExcelExportColumnProductName {
            get {
                return ResourceManager.GetString("ExcelExportColumnProductName", resourceCulture);
            }
        }
        
        internal static string ExcelExportColumnProductNdsPercent {
            get {
                return ResourceManager.GetString("ExcelExportColumnProductNdsPercent", resourceCulture);
            }
        }
        
        internal static string ExcelExportColumnProductPrice {
            get {
                return ResourceManager.GetString("ExcelExportColumnProductPrice", resourceCulture);
            }
        }
        
        internal static string ExcelExportColumnStoreName {
            get {
                return ResourceManager.GetString("ExcelExportColumnStoreName", resourceCulture);
            }
        }
        
        internal static string ExcelExportContainerParserContainerNameError {
            get {
                return ResourceManager.GetString("ExcelExportContainerParserContainerNameError", resourceCulture);
            }
        }
        
        internal static string ExcelExportContainerParserContainerNotFoundErrorMask {
            get {
                return ResourceManager.GetString("ExcelExportContainerParserContainerNotFoundErrorMask", resourceCulture);
            }
        }
        
        internal static string ExcelExportDecimalParserParseExportStringErrorMask {
            get {
                return ResourceManager.GetString("ExcelExportDecimalParserParseExportStringErrorMask", resourceCulture);
            }
        }
        
        internal static string ExcelExportDecimalParserParsedColumnNumberError {
            get {
                return ResourceManager.GetString("ExcelExportDecimalParserParsedColumnNumberError", resourceCulture);
            }
        }
        
        internal static string ExcelExportDecimalParserParsedColumnNumberFormatError {
            get {
                return ResourceManager.GetString("ExcelExportDecimalParserParsedColumnNumberFormatError", resourceCulture);
            }
        }
        
        internal static string ExcelExportOuterProductParserEmptySupplierError {
            get {
                return ResourceManager.GetString("ExcelExportOuterProductParserEmptySupplierError", resourceCulture);
            }
        }
        
        internal static string ExcelExportOuterProductParserParseExportStringErrorMask {
            get {
                return ResourceManager.GetString("ExcelExportOuterProductParserParseExportStringErrorMask", resourceCulture);
            }
        }
        
        internal static string ExcelExportParserResultFormatDescriptorNotDefinedError {
            get {
                return ResourceManager.GetString("ExcelExportParserResultFormatDescriptorNotDefinedError", resourceCulture);
            }
        }
        
        internal static string ExcelExportProductParserParseExportStringErrorMessage {
            get {
                return ResourceManager.GetString("ExcelExportProductParserParseExportStringErrorMessage", resourceCulture);
            }
        }
        
        internal static string ExcelExportRowGetColumnValueErrorMask {
            get {
                return ResourceManager.GetString("ExcelExportRowGetColumnValueErrorMask", resourceCulture);
            }
        }
        
        internal static string ExcelExportSupplierContainerParserOuterProductParserError {
            get {
                return ResourceManager.GetString("ExcelExportSupplierContainerParserOuterProductParserError", resourceCulture);
            }
        }
        
        internal static string ExcelExportSupplierContainerParserParseExportStringErrorMask {
            get {
                return ResourceManager.GetString("ExcelExportSupplierContainerParserParseExportStringErrorMask", resourceCulture);
            }
        }
        
        internal static string ExcelExportSupplierContainerParserParseExportStringErrorMessage {
            get {
                return ResourceManager.GetString("ExcelExportSupplierContainerParserParseExportStringErrorMessage", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap Exclamation {
            get {
                object obj = ResourceManager.GetObject("Exclamation", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string Expand {
            get {
                return ResourceManager.GetString("Expand", resourceCulture);
            }
        }
        
        internal static string ExternalAssignationServiceUrlIsEmpty {
            get {
                return ResourceManager.GetString("ExternalAssignationServiceUrlIsEmpty", resourceCulture);
            }
        }
        
        internal static string ExternalLinksBraratroWebMissing {
            get {
                return ResourceManager.GetString("ExternalLinksBraratroWebMissing", resourceCulture);
            }
        }
        
        internal static string ExternalLinksChooseDepartment {
            get {
                return ResourceManager.GetString("ExternalLinksChooseDepartment", resourceCulture);
            }
        }
        
        internal static string ExternalLinksNoDepartment {
            get {
                return ResourceManager.GetString("ExternalLinksNoDepartment", resourceCulture);
            }
        }
        
        internal static string FailedToResolveRepositoryReference {
            get {
                return ResourceManager.GetString("FailedToResolveRepositoryReference", resourceCulture);
            }
        }
        
        internal static string FalseOnExcelExport {
            get {
                return ResourceManager.GetString("FalseOnExcelExport", resourceCulture);
            }
        }
        
        internal static string FilesList {
            get {
                return ResourceManager.GetString("FilesList", resourceCulture);
            }
        }
        
        internal static string GroupButtonCaption {
            get {
                return ResourceManager.GetString("GroupButtonCaption", resourceCulture);
            }
        }
        
        internal static string GroupEditingDialogCaption {
            get {
                return ResourceManager.GetString("GroupEditingDialogCaption", resourceCulture);
            }
        }
        
        internal static string GroupsHierarchy {
            get {
                return ResourceManager.GetString("GroupsHierarchy", resourceCulture);
            }
        }
        
        internal static string ImageLoaderMaximumImageSizeExceededErrorMessage {
            get {
                return ResourceManager.GetString("ImageLoaderMaximumImageSizeExceededErrorMessage", resourceCulture);
            }
        }
        
        internal static string IncomingReturnedInvoiceTabName {
            get {
                return ResourceManager.GetString("IncomingReturnedInvoiceTabName", resourceCulture);
            }
        }
        
        internal static string InputCsvFolderEmpty {
            get {
                return ResourceManager.GetString("InputCsvFolderEmpty", resourceCulture);
            }
        }
        
        internal static string InputDeliveryTerminal {
            get {
                return ResourceManager.GetString("InputDeliveryTerminal", resourceCulture);
            }
        }
        
        internal static string InputDeliveryZone {
            get {
                return ResourceManager.GetString("InputDeliveryZone", resourceCulture);
            }
        }
        
        internal static string InputDepartment {
            get {
                return ResourceManager.GetString("InputDepartment", resourceCulture);
            }
        }
        
        internal static string ItemsWithDeliveryZonesWillBeDeleted {
            get {
                return ResourceManager.GetString("ItemsWithDeliveryZonesWillBeDeleted", resourceCulture);
            }
        }
        
        internal static string JournalTabName {
            get {
                return ResourceManager.GetString("JournalTabName", resourceCulture);
            }
        }
        
        internal static string LoadFromCsvCaption {
            get {
                return ResourceManager.GetString("LoadFromCsvCaption", resourceCulture);
            }
        }
        
        internal static string LoadFromCsvHandlerBraratroArchive {
            get {
                return ResourceManager.GetString("LoadFromCsvHandlerBraratroArchive", resourceCulture);
            }
        }
        
        internal static string LoadFromCsvHandlerDoWorkArgumentNullError {
            get {
                return ResourceManager.GetString("LoadFromCsvHandlerDoWorkArgumentNullError", resourceCulture);
            }
        }
        
        internal static string LoadFromCsvHandlerDoWorkFromTerminalError {
            get {
                return ResourceManager.GetString("LoadFromCsvHandlerDoWorkFromTerminalError", resourceCulture);
            }
        }
        
        internal static string LoadFromCsvHandlerDoWorkWorkerNullError {
            get {
                return ResourceManager.GetString("LoadFromCsvHandlerDoWorkWorkerNullError", resourceCulture);
            }
        }
        
        internal static string LoadFromCsvProccessMsg {
            get {
                return ResourceManager.GetString("LoadFromCsvProccessMsg", resourceCulture);
            }
        }
        
        internal static string LoadFromCsvSuccessResultMsg {
            get {
                return ResourceManager.GetString("LoadFromCsvSuccessResultMsg", resourceCulture);
            }
        }
        
        internal static string LoadFromCsvWrongResultMsg {
            get {
                return ResourceManager.GetString("LoadFromCsvWrongResultMsg", resourceCulture);
            }
        }
        
        internal static string LoadFromDataTerminalCaption {
            get {
                return ResourceManager.GetString("LoadFromDataTerminalCaption", resourceCulture);
            }
        }
        
        internal static string LoadingControlSetPositionErrorMask {
            get {
                return ResourceManager.GetString("LoadingControlSetPositionErrorMask", resourceCulture);
            }
        }
        
        internal static string LoadingFiles {
            get {
                return ResourceManager.GetString("LoadingFiles", resourceCulture);
            }
        }
        
        internal static string LocalizationProviderNeedsRestartApp {
            get {
                return ResourceManager.GetString("LocalizationProviderNeedsRestartApp", resourceCulture);
            }
        }
        
        internal static string LoginRMSNewPassword {
            get {
                return ResourceManager.GetString("LoginRMSNewPassword", resourceCulture);
            }
        }
        
        internal static string LoginUserIsNotAssignableToDepartment {
            get {
                return ResourceManager.GetString("LoginUserIsNotAssignableToDepartment", resourceCulture);
            }
        }
        
        internal static string M4ReportMultiPrintItem {
            get {
                return ResourceManager.GetString("M4ReportMultiPrintItem", resourceCulture);
            }
        }
        
        internal static string MenuItemOP12Text {
            get {
                return ResourceManager.GetString("MenuItemOP12Text", resourceCulture);
            }
        }
        
        internal static string MenuItemOP21Text {
            get {
                return ResourceManager.GetString("MenuItemOP21Text", resourceCulture);
            }
        }
        
        internal static string MenuItemOP2Text {
            get {
                return ResourceManager.GetString("MenuItemOP2Text", resourceCulture);
            }
        }
        
        internal static string MenuItemOp8Text {
            get {
                return ResourceManager.GetString("MenuItemOp8Text", resourceCulture);
            }
        }
        
        internal static string MenuItemPrintText {
            get {
                return ResourceManager.GetString("MenuItemPrintText", resourceCulture);
            }
        }
        
        internal static string MenuItemTorg13Text {
            get {
                return ResourceManager.GetString("MenuItemTorg13Text", resourceCulture);
            }
        }
        
        internal static string MenuItemTorg15Text {
            get {
                return ResourceManager.GetString("MenuItemTorg15Text", resourceCulture);
            }
        }
        
        internal static string MenuItemTorg16Text {
            get {
                return ResourceManager.GetString("MenuItemTorg16Text", resourceCulture);
            }
        }
        
        internal static string MenuSubItemCopyDocumentAsText {
            get {
                return ResourceManager.GetString("MenuSubItemCopyDocumentAsText", resourceCulture);
            }
        }
        
        internal static string ModifierSchemaCompletionModelColumnSizeScale {
            get {
                return ResourceManager.GetString("ModifierSchemaCompletionModelColumnSizeScale", resourceCulture);
            }
        }
        
        internal static string NameCaption {
            get {
                return ResourceManager.GetString("NameCaption", resourceCulture);
            }
        }
        
        internal static string NavigationPanelMenuItemSchedulesManager {
            get {
                return ResourceManager.GetString("NavigationPanelMenuItemSchedulesManager", resourceCulture);
            }
        }
        
        internal static string NeedChangeAdminDefaultPassword {
            get {
                return ResourceManager.GetString("NeedChangeAdminDefaultPassword", resourceCulture);
            }
        }
        
        internal static string NoButtonCaption {
            get {
                return ResourceManager.GetString("NoButtonCaption", resourceCulture);
            }
        }
        
        internal static string NomenclatureGroupsChooserCyclicGroupsExists {
            get {
                return ResourceManager.GetString("NomenclatureGroupsChooserCyclicGroupsExists", resourceCulture);
            }
        }
        
        internal static string NotCorrectActionMessageCaption {
            get {
                return ResourceManager.GetString("NotCorrectActionMessageCaption", resourceCulture);
            }
        }
        
        internal static string NotCorrectPeriodDateErrorText {
            get {
                return ResourceManager.GetString("NotCorrectPeriodDateErrorText", resourceCulture);
            }
        }
        
        internal static string NotCsvFilesForLoading {
            get {
                return ResourceManager.GetString("NotCsvFilesForLoading", resourceCulture);
            }
        }
        
        internal static string NotRegisteredCodesList {
            get {
                return ResourceManager.GetString("NotRegisteredCodesList", resourceCulture);
            }
        }
        
        internal static string NotSet {
            get {
                return ResourceManager.GetString("NotSet", resourceCulture);
            }
        }
        
        internal static string NotSpecified {
            get {
                return ResourceManager.GetString("NotSpecified", resourceCulture);
            }
        }
        
        internal static string NotSupportedBarcodesAfterLoadFromCsv {
            get {
                return ResourceManager.GetString("NotSupportedBarcodesAfterLoadFromCsv", resourceCulture);
            }
        }
        
        internal static string NotificationConfigurationException {
            get {
                return ResourceManager.GetString("NotificationConfigurationException", resourceCulture);
            }
        }
        
        internal static string OLAPAllTagName {
            get {
                return ResourceManager.GetString("OLAPAllTagName", resourceCulture);
            }
        }
        
        internal static string OLAPFilterNullValue {
            get {
                return ResourceManager.GetString("OLAPFilterNullValue", resourceCulture);
            }
        }
        
        internal static string OLAPReportControlConstructCodeEmptyReport {
            get {
                return ResourceManager.GetString("OLAPReportControlConstructCodeEmptyReport", resourceCulture);
            }
        }
        
        internal static string OLAPReportControlExcelHeaderDateMask {
            get {
                return ResourceManager.GetString("OLAPReportControlExcelHeaderDateMask", resourceCulture);
            }
        }
        
        internal static string OLAPReportControlExcelHeaderPeriodMask {
            get {
                return ResourceManager.GetString("OLAPReportControlExcelHeaderPeriodMask", resourceCulture);
            }
        }
        
        internal static string OLAPReportControlExcelHeaderRestaurantName {
            get {
                return ResourceManager.GetString("OLAPReportControlExcelHeaderRestaurantName", resourceCulture);
            }
        }
        
        internal static string OlapReportSettingReadOnly {
            get {
                return ResourceManager.GetString("OlapReportSettingReadOnly", resourceCulture);
            }
        }
        
        internal static string OlapReportSettingShared {
            get {
                return ResourceManager.GetString("OlapReportSettingShared", resourceCulture);
            }
        }
        
        internal static string OuterEconomicActivityNomenclatureCodeCompletionModelCodeColumnCaption {
            get {
                return ResourceManager.GetString("OuterEconomicActivityNomenclatureCodeCompletionModelCodeColumnCaption", resourceCulture);
            }
        }
        
        internal static string OuterProductCompletionModelColumnCode {
            get {
                return ResourceManager.GetString("OuterProductCompletionModelColumnCode", resourceCulture);
            }
        }
        
        internal static string OuterProductEditorEnterProductCodeErrorMessage {
            get {
                return ResourceManager.GetString("OuterProductEditorEnterProductCodeErrorMessage", resourceCulture);
            }
        }
        
        internal static string OuterProductEditorEnterProductNameErrorMessage {
            get {
                return ResourceManager.GetString("OuterProductEditorEnterProductNameErrorMessage", resourceCulture);
            }
        }
        
        internal static string OuterProductEditorMainSameNumWarningMask {
            get {
                return ResourceManager.GetString("OuterProductEditorMainSameNumWarningMask", resourceCulture);
            }
        }
        
        internal static string PaymentTypeCompletionModelColumnPaymentGroup {
            get {
                return ResourceManager.GetString("PaymentTypeCompletionModelColumnPaymentGroup", resourceCulture);
            }
        }
        
        internal static string PeriodControlDateFrom {
            get {
                return ResourceManager.GetString("PeriodControlDateFrom", resourceCulture);
            }
        }
        
        internal static string PeriodControlDateTo {
            get {
                return ResourceManager.GetString("PeriodControlDateTo", resourceCulture);
            }
        }
        
        internal static string Phone {
            get {
                return ResourceManager.GetString("Phone", resourceCulture);
            }
        }
        
        internal static string PopupItemChangeDeliveryTimeName {
            get {
                return ResourceManager.GetString("PopupItemChangeDeliveryTimeName", resourceCulture);
            }
        }
        
        internal static string PricePerOneWithoutVatCaption {
            get {
                return ResourceManager.GetString("PricePerOneWithoutVatCaption", resourceCulture);
            }
        }
        
        internal static string PriceWithoutVatCaption {
            get {
                return ResourceManager.GetString("PriceWithoutVatCaption", resourceCulture);
            }
        }
        
        internal static string PriceWithoutVatCaptionWithCurrency {
            get {
                return ResourceManager.GetString("PriceWithoutVatCaptionWithCurrency", resourceCulture);
            }
        }
        
        internal static string PrinterDeviceCompletionModelDeletedComment {
            get {
                return ResourceManager.GetString("PrinterDeviceCompletionModelDeletedComment", resourceCulture);
            }
        }
        
        internal static string PrinterDeviceCompletionModelNotSetted {
            get {
                return ResourceManager.GetString("PrinterDeviceCompletionModelNotSetted", resourceCulture);
            }
        }
        
        internal static string ProductGroupsCompletionDataModelColumnName {
            get {
                return ResourceManager.GetString("ProductGroupsCompletionDataModelColumnName", resourceCulture);
            }
        }
        
        internal static string ProductScaleCompletionModelColumnDefaultSize {
            get {
                return ResourceManager.GetString("ProductScaleCompletionModelColumnDefaultSize", resourceCulture);
            }
        }
        
        internal static string ProductSizeCompletionModelAllSizes {
            get {
                return ResourceManager.GetString("ProductSizeCompletionModelAllSizes", resourceCulture);
            }
        }
        
        internal static string ProductTypeFilterableTabControlTabPageAllCaption {
            get {
                return ResourceManager.GetString("ProductTypeFilterableTabControlTabPageAllCaption", resourceCulture);
            }
        }
        
        internal static string ProductTypeFilterableTabControlTabPageDishCaption {
            get {
                return ResourceManager.GetString("ProductTypeFilterableTabControlTabPageDishCaption", resourceCulture);
            }
        }
        
        internal static string ProductTypeFilterableTabControlTabPageGoodsCaption {
            get {
                return ResourceManager.GetString("ProductTypeFilterableTabControlTabPageGoodsCaption", resourceCulture);
            }
        }
        
        internal static string ProductTypeFilterableTabControlTabPageModifierCaption {
            get {
                return ResourceManager.GetString("ProductTypeFilterableTabControlTabPageModifierCaption", resourceCulture);
            }
        }
        
        internal static string ProductTypeFilterableTabControlTabPageOuterCaption {
            get {
                return ResourceManager.GetString("ProductTypeFilterableTabControlTabPageOuterCaption", resourceCulture);
            }
        }
        
        internal static string ProductTypeFilterableTabControlTabPagePreparedCaption {
            get {
                return ResourceManager.GetString("ProductTypeFilterableTabControlTabPagePreparedCaption", resourceCulture);
            }
        }
        
        internal static string ProductTypeFilterableTabControlTabPageRateCaption {
            get {
                return ResourceManager.GetString("ProductTypeFilterableTabControlTabPageRateCaption", resourceCulture);
            }
        }
        
        internal static string ProductTypeFilterableTabControlTabPageServiceCaption {
            get {
                return ResourceManager.GetString("ProductTypeFilterableTabControlTabPageServiceCaption", resourceCulture);
            }
        }
        
        internal static string ProductsCompletionDataModelColumnCategory {
            get {
                return ResourceManager.GetString("ProductsCompletionDataModelColumnCategory", resourceCulture);
            }
        }
        
        internal static string ProductsCompletionDataModelColumnName {
            get {
                return ResourceManager.GetString("ProductsCompletionDataModelColumnName", resourceCulture);
            }
        }
        
        internal static string Refresh {
            get {
                return ResourceManager.GetString("Refresh", resourceCulture);
            }
        }
        
        internal static string Rename {
            get {
                return ResourceManager.GetString("Rename", resourceCulture);
            }
        }
        
        internal static string RepetableCashDrawer {
            get {
                return ResourceManager.GetString("RepetableCashDrawer", resourceCulture);
            }
        }
        
        internal static string RepositoryItemBrarovoCompletionAddButton {
            get {
                return ResourceManager.GetString("RepositoryItemBrarovoCompletionAddButton", resourceCulture);
            }
        }
        
        internal static string RepositoryItemBrarovoCompletionClearButton {
            get {
                return ResourceManager.GetString("RepositoryItemBrarovoCompletionClearButton", resourceCulture);
            }
        }
        
        internal static string RepositoryItemBrarovoCompletionComplitionTextAll {
            get {
                return ResourceManager.GetString("RepositoryItemBrarovoCompletionComplitionTextAll", resourceCulture);
            }
        }
        
        internal static string RepositoryItemBrarovoCompletionShowEditButton {
            get {
                return ResourceManager.GetString("RepositoryItemBrarovoCompletionShowEditButton", resourceCulture);
            }
        }
        
        internal static string Restore {
            get {
                return ResourceManager.GetString("Restore", resourceCulture);
            }
        }
        
        internal static string RestoreActionCaption {
            get {
                return ResourceManager.GetString("RestoreActionCaption", resourceCulture);
            }
        }
        
        internal static string SaveActionCaption {
            get {
                return ResourceManager.GetString("SaveActionCaption", resourceCulture);
            }
        }
        
        internal static string SaveDataCaption {
            get {
                return ResourceManager.GetString("SaveDataCaption", resourceCulture);
            }
        }
        
        internal static string SaveSharedOlapConfirmation {
            get {
                return ResourceManager.GetString("SaveSharedOlapConfirmation", resourceCulture);
            }
        }
        
        internal static string SavingError {
            get {
                return ResourceManager.GetString("SavingError", resourceCulture);
            }
        }
        
        internal static string ScheduleEditControlNewSchedule {
            get {
                return ResourceManager.GetString("ScheduleEditControlNewSchedule", resourceCulture);
            }
        }
        
        internal static string ScheduleEditControlScheduleCaption {
            get {
                return ResourceManager.GetString("ScheduleEditControlScheduleCaption", resourceCulture);
            }
        }
        
        internal static string ScheduleEditControlSetScheduleName {
            get {
                return ResourceManager.GetString("ScheduleEditControlSetScheduleName", resourceCulture);
            }
        }
        
        internal static string SchedulesManagerExitWithoutSaving {
            get {
                return ResourceManager.GetString("SchedulesManagerExitWithoutSaving", resourceCulture);
            }
        }
        
        internal static string SchedulesManagerSaveScheduleChangesRequest {
            get {
                return ResourceManager.GetString("SchedulesManagerSaveScheduleChangesRequest", resourceCulture);
            }
        }
        
        internal static string SeriesViewTypeInfoBar {
            get {
                return ResourceManager.GetString("SeriesViewTypeInfoBar", resourceCulture);
            }
        }
        
        internal static string SeriesViewTypeInfoLine {
            get {
                return ResourceManager.GetString("SeriesViewTypeInfoLine", resourceCulture);
            }
        }
        
        internal static string SeriesViewTypeInfoPie {
            get {
                return ResourceManager.GetString("SeriesViewTypeInfoPie", resourceCulture);
            }
        }
        
        internal static string SeriesViewTypeInfoSpline {
            get {
                return ResourceManager.GetString("SeriesViewTypeInfoSpline", resourceCulture);
            }
        }
        
        internal static string SeriesViewTypeInfoSplineArea {
            get {
                return ResourceManager.GetString("SeriesViewTypeInfoSplineArea", resourceCulture);
            }
        }
        
        internal static string ServerLayoutSaveHelperDefaultSetupName {
            get {
                return ResourceManager.GetString("ServerLayoutSaveHelperDefaultSetupName", resourceCulture);
            }
        }
        
        internal static string SessionComplitionDataModelColumnCashNumber {
            get {
                return ResourceManager.GetString("SessionComplitionDataModelColumnCashNumber", resourceCulture);
            }
        }
        
        internal static string SessionComplitionDataModelColumnManager {
            get {
                return ResourceManager.GetString("SessionComplitionDataModelColumnManager", resourceCulture);
            }
        }
        
        internal static string SessionComplitionDataModelColumnSessionNumber {
            get {
                return ResourceManager.GetString("SessionComplitionDataModelColumnSessionNumber", resourceCulture);
            }
        }
        
        internal static string SmsDefaultTemplate_DeliveryCancelled {
            get {
                return ResourceManager.GetString("SmsDefaultTemplate_DeliveryCancelled", resourceCulture);
            }
        }
        
        internal static string SmsDefaultTemplate_DeliveryClosed {
            get {
                return ResourceManager.GetString("SmsDefaultTemplate_DeliveryClosed", resourceCulture);
            }
        }
        
        internal static string SmsDefaultTemplate_DeliveryCookingCompleted {
            get {
                return ResourceManager.GetString("SmsDefaultTemplate_DeliveryCookingCompleted", resourceCulture);
            }
        }
        
        internal static string SmsDefaultTemplate_DeliveryCookingStarted {
            get {
                return ResourceManager.GetString("SmsDefaultTemplate_DeliveryCookingStarted", resourceCulture);
            }
        }
        
        internal static string SmsDefaultTemplate_DeliveryDelivered {
            get {
                return ResourceManager.GetString("SmsDefaultTemplate_DeliveryDelivered", resourceCulture);
            }
        }
        
        internal static string SmsDefaultTemplate_DeliveryNew {
            get {
                return ResourceManager.GetString("SmsDefaultTemplate_DeliveryNew", resourceCulture);
            }
        }
        
        internal static string SmsDefaultTemplate_DeliveryOnWay {
            get {
                return ResourceManager.GetString("SmsDefaultTemplate_DeliveryOnWay", resourceCulture);
            }
        }
        
        internal static string SmsDefaultTemplate_DeliveryUnconfirmed {
            get {
                return ResourceManager.GetString("SmsDefaultTemplate_DeliveryUnconfirmed", resourceCulture);
            }
        }
        
        internal static string SmsDefaultTemplate_DeliveryWaiting {
            get {
                return ResourceManager.GetString("SmsDefaultTemplate_DeliveryWaiting", resourceCulture);
            }
        }
        
        internal static string SmsDefaultTemplate_OrderSumWasChanged {
            get {
                return ResourceManager.GetString("SmsDefaultTemplate_OrderSumWasChanged", resourceCulture);
            }
        }
        
        internal static string SmsEvent_DeliveryCancelled {
            get {
                return ResourceManager.GetString("SmsEvent_DeliveryCancelled", resourceCulture);
            }
        }
        
        internal static string SmsEvent_DeliveryClosed {
            get {
                return ResourceManager.GetString("SmsEvent_DeliveryClosed", resourceCulture);
            }
        }
        
        internal static string SmsEvent_DeliveryCookingCompleted {
            get {
                return ResourceManager.GetString("SmsEvent_DeliveryCookingCompleted", resourceCulture);
            }
        }
        
        internal static string SmsEvent_DeliveryCookingStarted {
            get {
                return ResourceManager.GetString("SmsEvent_DeliveryCookingStarted", resourceCulture);
            }
        }
        
        internal static string SmsEvent_DeliveryDelivered {
            get {
                return ResourceManager.GetString("SmsEvent_DeliveryDelivered", resourceCulture);
            }
        }
        
        internal static string SmsEvent_DeliveryNew {
            get {
                return ResourceManager.GetString("SmsEvent_DeliveryNew", resourceCulture);
            }
        }
        
        internal static string SmsEvent_DeliveryOnWay {
            get {
                return ResourceManager.GetString("SmsEvent_DeliveryOnWay", resourceCulture);
            }
        }
        
        internal static string SmsEvent_DeliveryUnconfirmed {
            get {
                return ResourceManager.GetString("SmsEvent_DeliveryUnconfirmed", resourceCulture);
            }
        }
        
        internal static string SmsEvent_DeliveryWaiting {
            get {
                return ResourceManager.GetString("SmsEvent_DeliveryWaiting", resourceCulture);
            }
        }
        
        internal static string SmsEvent_OrderSumWasChanged {
            get {
                return ResourceManager.GetString("SmsEvent_OrderSumWasChanged", resourceCulture);
            }
        }
        
        internal static string SmsPushUrlMustBeSet {
            get {
                return ResourceManager.GetString("SmsPushUrlMustBeSet", resourceCulture);
            }
        }
        
        internal static string SmsSelfServiceStatusWarning {
            get {
                return ResourceManager.GetString("SmsSelfServiceStatusWarning", resourceCulture);
            }
        }
        
        internal static string SourceKeysAllowedToCreateInknownStreets {
            get {
                return ResourceManager.GetString("SourceKeysAllowedToCreateInknownStreets", resourceCulture);
            }
        }
        
        internal static string SourceKeysAllowedToCreateInknownUaeStreets {
            get {
                return ResourceManager.GetString("SourceKeysAllowedToCreateInknownUaeStreets", resourceCulture);
            }
        }
        
        internal static string SourceNatureCompletionModelFilterDeleted {
            get {
                return ResourceManager.GetString("SourceNatureCompletionModelFilterDeleted", resourceCulture);
            }
        }
        
        internal static string StringHasIncorrectFormat {
            get {
                return ResourceManager.GetString("StringHasIncorrectFormat", resourceCulture);
            }
        }
        
        internal static string SupplierCompletionModelColumnType {
            get {
                return ResourceManager.GetString("SupplierCompletionModelColumnType", resourceCulture);
            }
        }
        
        internal static string SupplierCompletionModelFilterSupplier {
            get {
                return ResourceManager.GetString("SupplierCompletionModelFilterSupplier", resourceCulture);
            }
        }
        
        internal static string SupplierCompletionModelFilterSystemRecord {
            get {
                return ResourceManager.GetString("SupplierCompletionModelFilterSystemRecord", resourceCulture);
            }
        }
        
        internal static string SupplierPriceRepositoryBadPricesWarningTitle {
            get {
                return ResourceManager.GetString("SupplierPriceRepositoryBadPricesWarningTitle", resourceCulture);
            }
        }
        
        internal static string SynchroLogTitleWithDepartmentName {
            get {
                return ResourceManager.GetString("SynchroLogTitleWithDepartmentName", resourceCulture);
            }
        }
        
        internal static string SynchronizationRequestedByUserOnDate {
            get {
                return ResourceManager.GetString("SynchronizationRequestedByUserOnDate", resourceCulture);
            }
        }
        
        internal static string Templates {
            get {
                return ResourceManager.GetString("Templates", resourceCulture);
            }
        }
        
        internal static string TerminalCompletionModelColumnType {
            get {
                return ResourceManager.GetString("TerminalCompletionModelColumnType", resourceCulture);
            }
        }
        
        internal static string TerminalCompletionModelTerminalAnonymous {
            get {
                return ResourceManager.GetString("TerminalCompletionModelTerminalAnonymous", resourceCulture);
            }
        }
        
        internal static string TerminalCompletionModelTerminalRegistred {
            get {
                return ResourceManager.GetString("TerminalCompletionModelTerminalRegistred", resourceCulture);
            }
        }
        
        internal static string Today {
            get {
                return ResourceManager.GetString("Today", resourceCulture);
            }
        }
        
        internal static string TransactionTypeCompletionModelCustomStringMask {
            get {
                return ResourceManager.GetString("TransactionTypeCompletionModelCustomStringMask", resourceCulture);
            }
        }
        
        internal static string TreeListColumnBuilderConvertToTreeListSummaryTypeErrorMask {
            get {
                return ResourceManager.GetString("TreeListColumnBuilderConvertToTreeListSummaryTypeErrorMask", resourceCulture);
            }
        }
        
        internal static string TrueOnExcelExport {
            get {
                return ResourceManager.GetString("TrueOnExcelExport", resourceCulture);
            }
        }
        
        internal static string UngroupButtonCaption {
            get {
                return ResourceManager.GetString("UngroupButtonCaption", resourceCulture);
            }
        }
        
        internal static string UnloadToCsvCaption {
            get {
                return ResourceManager.GetString("UnloadToCsvCaption", resourceCulture);
            }
        }
        
        internal static string UnloadToCsvEmptyBarCodesMsg {
            get {
                return ResourceManager.GetString("UnloadToCsvEmptyBarCodesMsg", resourceCulture);
            }
        }
        
        internal static string UnloadToCsvProcessMsg {
            get {
                return ResourceManager.GetString("UnloadToCsvProcessMsg", resourceCulture);
            }
        }
        
        internal static string UnloadToCsvSuccessResultMsg {
            get {
                return ResourceManager.GetString("UnloadToCsvSuccessResultMsg", resourceCulture);
            }
        }
        
        internal static string UnloadToCsvWrongResultMsg {
            get {
                return ResourceManager.GetString("UnloadToCsvWrongResultMsg", resourceCulture);
            }
        }
        
        internal static string UnloadToDataTerminalCaption {
            get {
                return ResourceManager.GetString("UnloadToDataTerminalCaption", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap Up {
            get {
                object obj = ResourceManager.GetObject("Up", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string UpdateDeliveryZonesYandexHtml {
            get {
                return ResourceManager.GetString("UpdateDeliveryZonesYandexHtml", resourceCulture);
            }
        }
        
        internal static string UseParentsTemplates {
            get {
                return ResourceManager.GetString("UseParentsTemplates", resourceCulture);
            }
        }
        
        internal static string UseSettingsToChildDepartments {
            get {
                return ResourceManager.GetString("UseSettingsToChildDepartments", resourceCulture);
            }
        }
        
        internal static string UserCompletionModelColumnType {
            get {
                return ResourceManager.GetString("UserCompletionModelColumnType", resourceCulture);
            }
        }
        
        internal static string UserCompletionModelFilter {
            get {
                return ResourceManager.GetString("UserCompletionModelFilter", resourceCulture);
            }
        }
        
        internal static string UserCompletionModelFilterDepartmentUser {
            get {
                return ResourceManager.GetString("UserCompletionModelFilterDepartmentUser", resourceCulture);
            }
        }
        
        internal static string UserCompletionModelFilterSystemRecord {
            get {
                return ResourceManager.GetString("UserCompletionModelFilterSystemRecord", resourceCulture);
            }
        }
        
        internal static string UserHasNoMultiplePermissionsErrorMessage {
            get {
                return ResourceManager.GetString("UserHasNoMultiplePermissionsErrorMessage", resourceCulture);
            }
        }
        
        internal static string UserHasNoMultiplePermissionsErrorMessagePermissionFormat {
            get {
                return ResourceManager.GetString("UserHasNoMultiplePermissionsErrorMessagePermissionFormat", resourceCulture);
            }
        }
        
        internal static string UserHasNoPermissionErrorMessage {
            get {
                return ResourceManager.GetString("UserHasNoPermissionErrorMessage", resourceCulture);
            }
        }
        
        internal static string VideoAddressIncorrect {
            get {
                return ResourceManager.GetString("VideoAddressIncorrect", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap Warning {
            get {
                object obj = ResourceManager.GetObject("Warning", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string WarningMessageCaption {
            get {
                return ResourceManager.GetString("WarningMessageCaption", resourceCulture);
            }
        }
        
        internal static string WrongDeliveryTerminal {
            get {
                return ResourceManager.GetString("WrongDeliveryTerminal", resourceCulture);
            }
        }
        
        internal static string YesButtonCaption {
            get {
                return ResourceManager.GetString("YesButtonCaption", resourceCulture);
            }
        }
        
        internal static string YesToAllButtonCaption {
            get {
                return ResourceManager.GetString("YesToAllButtonCaption", resourceCulture);
            }
        }
        
        internal static string Yesterday {
            get {
                return ResourceManager.GetString("Yesterday", resourceCulture);
            }
        }
        
        internal static string YouShouldAssignDeliveryMapUrl {
            get {
                return ResourceManager.GetString("YouShouldAssignDeliveryMapUrl", resourceCulture);
            }
        }
        
        internal static string YouShouldUpdateZonesList {
            get {
                return ResourceManager.GetString("YouShouldUpdateZonesList", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap arrow_down {
            get {
                object obj = ResourceManager.GetObject("arrow_down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap arrow_up {
            get {
                object obj = ResourceManager.GetObject("arrow_up", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap excelIconSmall1 {
            get {
                object obj = ResourceManager.GetObject("excelIconSmall1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string InvalidUrlFormat {
            get {
                return ResourceManager.GetString("InvalidUrlFormat", resourceCulture);
            }
        }
        
        internal static string UseNumbersAndEnglishLettersTip {
            get {
                return ResourceManager.GetString("UseNumbersAndEnglishLettersTip", resourceCulture);
            }
        }
        
        internal static string AccountNotNullValidatorEmptyAccountError {
            get {
                return ResourceManager.GetString("AccountNotNullValidatorEmptyAccountError", resourceCulture);
            }
        }
        
        internal static string ProductNotNullValidatorEmptyProductError {
            get {
                return ResourceManager.GetString("ProductNotNullValidatorEmptyProductError", resourceCulture);
            }
        }
        
        internal static string ValueNotZeroValidatorZeroValueWarning {
            get {
                return ResourceManager.GetString("ValueNotZeroValidatorZeroValueWarning", resourceCulture);
            }
        }
    }
}
