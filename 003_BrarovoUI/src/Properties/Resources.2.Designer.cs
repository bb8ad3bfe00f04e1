namespace Brarovo.UI.Properties {
    internal partial class Resources {

        internal static string ChartOfAccountsNoRightsToViewInfo {
            get {
                return ResourceManager.GetString("ChartOfAccountsNoRightsToViewInfo", resourceCulture);
            }
        }
        
        internal static string ChartOfAccountsOperationInterruptedByUser {
            get {
                return ResourceManager.GetString("ChartOfAccountsOperationInterruptedByUser", resourceCulture);
            }
        }
        
        internal static string ChartOfAccountsOperationPerformed {
            get {
                return ResourceManager.GetString("ChartOfAccountsOperationPerformed", resourceCulture);
            }
        }
        
        internal static string CheckServerSuccessfulFormat {
            get {
                return ResourceManager.GetString("CheckServerSuccessfulFormat", resourceCulture);
            }
        }
        
        internal static string CheckServerTitle {
            get {
                return ResourceManager.GetString("CheckServerTitle", resourceCulture);
            }
        }
        
        internal static string CheckServerWarningsFormat {
            get {
                return ResourceManager.GetString("CheckServerWarningsFormat", resourceCulture);
            }
        }
        
        internal static string ChequeReportByBanqueting {
            get {
                return ResourceManager.GetString("ChequeReportByBanqueting", resourceCulture);
            }
        }
        
        internal static string ChequeReportByNotBanqueting {
            get {
                return ResourceManager.GetString("ChequeReportByNotBanqueting", resourceCulture);
            }
        }
        
        internal static string ChequeReportControlAverageCheckReport {
            get {
                return ResourceManager.GetString("ChequeReportControlAverageCheckReport", resourceCulture);
            }
        }
        
        internal static string ChequeReportControlBuildingReport {
            get {
                return ResourceManager.GetString("ChequeReportControlBuildingReport", resourceCulture);
            }
        }
        
        internal static string ChequeReportControlByHalfMonth {
            get {
                return ResourceManager.GetString("ChequeReportControlByHalfMonth", resourceCulture);
            }
        }
        
        internal static string ChequeReportControlByshifts {
            get {
                return ResourceManager.GetString("ChequeReportControlByshifts", resourceCulture);
            }
        }
        
        internal static string ChequeReportControlByWeek {
            get {
                return ResourceManager.GetString("ChequeReportControlByWeek", resourceCulture);
            }
        }
        
        internal static string ChequeReportControlDaily {
            get {
                return ResourceManager.GetString("ChequeReportControlDaily", resourceCulture);
            }
        }
        
        internal static string ChequeReportControlInclude {
            get {
                return ResourceManager.GetString("ChequeReportControlInclude", resourceCulture);
            }
        }
        
        internal static string ChequeReportControlMonthly {
            get {
                return ResourceManager.GetString("ChequeReportControlMonthly", resourceCulture);
            }
        }
        
        internal static string ChequeReportControlWithSpecification {
            get {
                return ResourceManager.GetString("ChequeReportControlWithSpecification", resourceCulture);
            }
        }
        
        internal static string ChequeReportOrderByAll {
            get {
                return ResourceManager.GetString("ChequeReportOrderByAll", resourceCulture);
            }
        }
        
        internal static string ColumnEgaisMarkCaption {
            get {
                return ResourceManager.GetString("ColumnEgaisMarkCaption", resourceCulture);
            }
        }
        
        internal static string ColumnInternalWriteoffLitersCaption {
            get {
                return ResourceManager.GetString("ColumnInternalWriteoffLitersCaption", resourceCulture);
            }
        }
        
        internal static string CombinableMustBeUncheckedIfUseInDeliveryForCounteragents {
            get {
                return ResourceManager.GetString("CombinableMustBeUncheckedIfUseInDeliveryForCounteragents", resourceCulture);
            }
        }
        
        internal static string CommonDocumentSettingsPanelStoreInfoMessage {
            get {
                return ResourceManager.GetString("CommonDocumentSettingsPanelStoreInfoMessage", resourceCulture);
            }
        }
        
        internal static string ConfigurableIncomingInvoiceStoreNotSetMessage {
            get {
                return ResourceManager.GetString("ConfigurableIncomingInvoiceStoreNotSetMessage", resourceCulture);
            }
        }
        
        internal static string ConfigurableIncomingInvoiceSupplierNotSetMessage {
            get {
                return ResourceManager.GetString("ConfigurableIncomingInvoiceSupplierNotSetMessage", resourceCulture);
            }
        }
        
        internal static string ConfigurablePTPAccountToNotSetMessage {
            get {
                return ResourceManager.GetString("ConfigurablePTPAccountToNotSetMessage", resourceCulture);
            }
        }
        
        internal static string ConfigurablePTPBaseNotSetMessage {
            get {
                return ResourceManager.GetString("ConfigurablePTPBaseNotSetMessage", resourceCulture);
            }
        }
        
        internal static string ConfigurablePTPRevenueAccountNotSetMessage {
            get {
                return ResourceManager.GetString("ConfigurablePTPRevenueAccountNotSetMessage", resourceCulture);
            }
        }
        
        internal static string ConfigurablePTProductNotSetMessage {
            get {
                return ResourceManager.GetString("ConfigurablePTProductNotSetMessage", resourceCulture);
            }
        }
        
        internal static string ConfigurablePTPStorageNotSetMessage {
            get {
                return ResourceManager.GetString("ConfigurablePTPStorageNotSetMessage", resourceCulture);
            }
        }
        
        internal static string ConfigurablePTPStoragePairNotSetMessage {
            get {
                return ResourceManager.GetString("ConfigurablePTPStoragePairNotSetMessage", resourceCulture);
            }
        }
        
        internal static string ConnectToMidaRex1 {
            get {
                return ResourceManager.GetString("ConnectToMidaRex1", resourceCulture);
            }
        }
        
        internal static string ConsolidatedCashBookBalance {
            get {
                return ResourceManager.GetString("ConsolidatedCashBookBalance", resourceCulture);
            }
        }
        
        internal static string ConsolidatedCashBookFinalBalance {
            get {
                return ResourceManager.GetString("ConsolidatedCashBookFinalBalance", resourceCulture);
            }
        }
        
        internal static string ConsolidatedCashBookIncome {
            get {
                return ResourceManager.GetString("ConsolidatedCashBookIncome", resourceCulture);
            }
        }
        
        internal static string ConsolidatedCashBookInitialBalance {
            get {
                return ResourceManager.GetString("ConsolidatedCashBookInitialBalance", resourceCulture);
            }
        }
        
        internal static string ConsolidatedCashBookOpenTransaction {
            get {
                return ResourceManager.GetString("ConsolidatedCashBookOpenTransaction", resourceCulture);
            }
        }
        
        internal static string ConsolidatedCashBookOutcome {
            get {
                return ResourceManager.GetString("ConsolidatedCashBookOutcome", resourceCulture);
            }
        }
        
        internal static string ConsolidatedOutgoingInvoiceMultiPrintItem_Name {
            get {
                return ResourceManager.GetString("ConsolidatedOutgoingInvoiceMultiPrintItem_Name", resourceCulture);
            }
        }
        
        internal static string ContinueOperationActionCaption {
            get {
                return ResourceManager.GetString("ContinueOperationActionCaption", resourceCulture);
            }
        }
        
        internal static string QuarimexMarketingCampaignsNotFoundCrmIds {
            get {
                return ResourceManager.GetString("QuarimexMarketingCampaignsNotFoundCrmIds", resourceCulture);
            }
        }
        
        internal static string QuarimexMarketingCampaignsSuccessfullyUpdatedFormat {
            get {
                return ResourceManager.GetString("QuarimexMarketingCampaignsSuccessfullyUpdatedFormat", resourceCulture);
            }
        }
        
        internal static string QuarimexPaymentTypeForDiscountNameFormat {
            get {
                return ResourceManager.GetString("QuarimexPaymentTypeForDiscountNameFormat", resourceCulture);
            }
        }
        
        internal static string QuarimexSettingsCrmIdNotDefinedForDepartment {
            get {
                return ResourceManager.GetString("QuarimexSettingsCrmIdNotDefinedForDepartment", resourceCulture);
            }
        }
        
        internal static string QuarimexSettingsErrorOnSaving {
            get {
                return ResourceManager.GetString("QuarimexSettingsErrorOnSaving", resourceCulture);
            }
        }
        
        internal static string QuarimexSettingsLoginOrPasswordNotDefinedForDepartment {
            get {
                return ResourceManager.GetString("QuarimexSettingsLoginOrPasswordNotDefinedForDepartment", resourceCulture);
            }
        }
        
        internal static string QuarimexSettingsMainServerAddressNotDefined {
            get {
                return ResourceManager.GetString("QuarimexSettingsMainServerAddressNotDefined", resourceCulture);
            }
        }
        
        internal static string QuarimexSettingsMarketingCampaignIsApplicableForAnotherPaymentType {
            get {
                return ResourceManager.GetString("QuarimexSettingsMarketingCampaignIsApplicableForAnotherPaymentType", resourceCulture);
            }
        }
        
        internal static string QuarimexSettingsMarketingCampaignsNotDefinedForDepartment {
            get {
                return ResourceManager.GetString("QuarimexSettingsMarketingCampaignsNotDefinedForDepartment", resourceCulture);
            }
        }
        
        internal static string QuarimexSettingsMqSettingsNotDefined {
            get {
                return ResourceManager.GetString("QuarimexSettingsMqSettingsNotDefined", resourceCulture);
            }
        }
        
        internal static string QuarimexSettingsNotExistAvailableDepartmentsToGetMarketingCampaigns {
            get {
                return ResourceManager.GetString("QuarimexSettingsNotExistAvailableDepartmentsToGetMarketingCampaigns", resourceCulture);
            }
        }
        
        internal static string QuarimexSettingsPosServerAddressNotDefinedForDepartment {
            get {
                return ResourceManager.GetString("QuarimexSettingsPosServerAddressNotDefinedForDepartment", resourceCulture);
            }
        }
        
        internal static string CostPriceReportControlCostChangeReport {
            get {
                return ResourceManager.GetString("CostPriceReportControlCostChangeReport", resourceCulture);
            }
        }
        
        internal static string CostPriceReportControlOpenNomenclature {
            get {
                return ResourceManager.GetString("CostPriceReportControlOpenNomenclature", resourceCulture);
            }
        }
        
        internal static string CostPriceReportControlShowGoodsMoveReport {
            get {
                return ResourceManager.GetString("CostPriceReportControlShowGoodsMoveReport", resourceCulture);
            }
        }
        
        internal static string CounteragentReportPageChooseContractor {
            get {
                return ResourceManager.GetString("CounteragentReportPageChooseContractor", resourceCulture);
            }
        }
        
        internal static string CounterpartClientGroup {
            get {
                return ResourceManager.GetString("CounterpartClientGroup", resourceCulture);
            }
        }
        
        internal static string CounterpartEmployeeGroup {
            get {
                return ResourceManager.GetString("CounterpartEmployeeGroup", resourceCulture);
            }
        }
        
        internal static string CounterpartSupplierGroup {
            get {
                return ResourceManager.GetString("CounterpartSupplierGroup", resourceCulture);
            }
        }
        
        internal static string CounterPartyIsNotVisibleForDepartments {
            get {
                return ResourceManager.GetString("CounterPartyIsNotVisibleForDepartments", resourceCulture);
            }
        }
        
        internal static string CreateFixMarkMenuItemText {
            get {
                return ResourceManager.GetString("CreateFixMarkMenuItemText", resourceCulture);
            }
        }
        
        internal static string CreateImporterMenuItemText {
            get {
                return ResourceManager.GetString("CreateImporterMenuItemText", resourceCulture);
            }
        }
        
        internal static string CreateProducerMenuItemText {
            get {
                return ResourceManager.GetString("CreateProducerMenuItemText", resourceCulture);
            }
        }
        
        internal static string CreateReturnedInvoiceAdditionalRequests {
            get {
                return ResourceManager.GetString("CreateReturnedInvoiceAdditionalRequests", resourceCulture);
            }
        }
        
        internal static string CreateReturnedInvoiceError {
            get {
                return ResourceManager.GetString("CreateReturnedInvoiceError", resourceCulture);
            }
        }
        
        internal static string CreateUnFixMarkMenuItemText {
            get {
                return ResourceManager.GetString("CreateUnFixMarkMenuItemText", resourceCulture);
            }
        }
        
        internal static string CurrencyDialogTitleCurrencyName {
            get {
                return ResourceManager.GetString("CurrencyDialogTitleCurrencyName", resourceCulture);
            }
        }
        
        internal static string CurrencyDialogTitleNew {
            get {
                return ResourceManager.GetString("CurrencyDialogTitleNew", resourceCulture);
            }
        }
        
        internal static string CurrencyManagerControl_UnableToRestoreCurrency {
            get {
                return ResourceManager.GetString("CurrencyManagerControl_UnableToRestoreCurrency", resourceCulture);
            }
        }
        
        internal static string CurrencyManagerControlDeleteCurrencyConfirmation {
            get {
                return ResourceManager.GetString("CurrencyManagerControlDeleteCurrencyConfirmation", resourceCulture);
            }
        }
        
        internal static string CurrencyRateManagerControl_CheckForCloseWarning {
            get {
                return ResourceManager.GetString("CurrencyRateManagerControl_CheckForCloseWarning", resourceCulture);
            }
        }
        
        internal static string CurrencyRateManagerControlOnSaveValidationError {
            get {
                return ResourceManager.GetString("CurrencyRateManagerControlOnSaveValidationError", resourceCulture);
            }
        }
        
        internal static string CurrencyRateRecordDateToCannotBeLessThanDateFrom {
            get {
                return ResourceManager.GetString("CurrencyRateRecordDateToCannotBeLessThanDateFrom", resourceCulture);
            }
        }
        
        internal static string CurrencyRateRecordNecessaryToSetCurrency {
            get {
                return ResourceManager.GetString("CurrencyRateRecordNecessaryToSetCurrency", resourceCulture);
            }
        }
        
        internal static string CurrencyRateRecordNecessaryToSetRate {
            get {
                return ResourceManager.GetString("CurrencyRateRecordNecessaryToSetRate", resourceCulture);
            }
        }
        
        internal static string CurrencyRateRecordRateMustBePositive {
            get {
                return ResourceManager.GetString("CurrencyRateRecordRateMustBePositive", resourceCulture);
            }
        }
        
        internal static string DefineAccountsMessageText {
            get {
                return ResourceManager.GetString("DefineAccountsMessageText", resourceCulture);
            }
        }
        
        internal static string DefineConceptionMessageText {
            get {
                return ResourceManager.GetString("DefineConceptionMessageText", resourceCulture);
            }
        }
        
        internal static string DefineDepartmentMessageText {
            get {
                return ResourceManager.GetString("DefineDepartmentMessageText", resourceCulture);
            }
        }
        
        internal static string Delivery {
            get {
                return ResourceManager.GetString("Delivery", resourceCulture);
            }
        }
        
        internal static string DeliveryNumberLocationPrefix {
            get {
                return ResourceManager.GetString("DeliveryNumberLocationPrefix", resourceCulture);
            }
        }
        
        internal static string DeliveryNumberLocationSuffix {
            get {
                return ResourceManager.GetString("DeliveryNumberLocationSuffix", resourceCulture);
            }
        }
        
        internal static string DepartmentsListFormatString {
            get {
                return ResourceManager.GetString("DepartmentsListFormatString", resourceCulture);
            }
        }
        
        internal static string DepartmentSpecificSettingsEmpty {
            get {
                return ResourceManager.GetString("DepartmentSpecificSettingsEmpty", resourceCulture);
            }
        }
        
        internal static string DepartmentSpecificSettingsSeveralDepartments {
            get {
                return ResourceManager.GetString("DepartmentSpecificSettingsSeveralDepartments", resourceCulture);
            }
        }
        
        internal static string DocumentCantHaveOuterNativeProduct {
            get {
                return ResourceManager.GetString("DocumentCantHaveOuterNativeProduct", resourceCulture);
            }
        }
        
        internal static string DocumentControlMessageTitle {
            get {
                return ResourceManager.GetString("DocumentControlMessageTitle", resourceCulture);
            }
        }
        
        internal static string DocumentControlMustSelectAccount {
            get {
                return ResourceManager.GetString("DocumentControlMustSelectAccount", resourceCulture);
            }
        }
        
        internal static string DocumentControlMustSelectStore {
            get {
                return ResourceManager.GetString("DocumentControlMustSelectStore", resourceCulture);
            }
        }
        
        internal static string DocumentHasTwoStoresFromDifferentDepartmentsText {
            get {
                return ResourceManager.GetString("DocumentHasTwoStoresFromDifferentDepartmentsText", resourceCulture);
            }
        }
        
        internal static string DocumentListProcessingActionSellOutgoingInvoices {
            get {
                return ResourceManager.GetString("DocumentListProcessingActionSellOutgoingInvoices", resourceCulture);
            }
        }
        
        internal static string DocumentListProcessingDocumentSoldCaption {
            get {
                return ResourceManager.GetString("DocumentListProcessingDocumentSoldCaption", resourceCulture);
            }
        }
        
        internal static string DocumentListProcessingTitleSellOutgoingInvoices {
            get {
                return ResourceManager.GetString("DocumentListProcessingTitleSellOutgoingInvoices", resourceCulture);
            }
        }
        
        internal static string EgaisAckStatusConfirmed {
            get {
                return ResourceManager.GetString("EgaisAckStatusConfirmed", resourceCulture);
            }
        }
        
        internal static string EgaisAckStatusDiscarded {
            get {
                return ResourceManager.GetString("EgaisAckStatusDiscarded", resourceCulture);
            }
        }
        
        internal static string EgaisAckStatusReceived {
            get {
                return ResourceManager.GetString("EgaisAckStatusReceived", resourceCulture);
            }
        }
        
        internal static string EgaisActualCapacityColumnCaption {
            get {
                return ResourceManager.GetString("EgaisActualCapacityColumnCaption", resourceCulture);
            }
        }
        
        internal static string EgaisBalanceDocumentTicketRejectDataHeader {
            get {
                return ResourceManager.GetString("EgaisBalanceDocumentTicketRejectDataHeader", resourceCulture);
            }
        }
        
        internal static string EgaisBalancesFormEmptyBalanceTypeError {
            get {
                return ResourceManager.GetString("EgaisBalancesFormEmptyBalanceTypeError", resourceCulture);
            }
        }
        
        internal static string EgaisBDoesNotExistToolTip {
            get {
                return ResourceManager.GetString("EgaisBDoesNotExistToolTip", resourceCulture);
            }
        }
        
        internal static string EgaisBRegIdNotSelectedToolTip {
            get {
                return ResourceManager.GetString("EgaisBRegIdNotSelectedToolTip", resourceCulture);
            }
        }
        
        internal static string EgaisChangeTtnFormatEmptyRarId {
            get {
                return ResourceManager.GetString("EgaisChangeTtnFormatEmptyRarId", resourceCulture);
            }
        }
        
        internal static string EgaisChangeTtnFormatEmptyVersion {
            get {
                return ResourceManager.GetString("EgaisChangeTtnFormatEmptyVersion", resourceCulture);
            }
        }
        
        internal static string EgaisColumnBRegIdCaption {
            get {
                return ResourceManager.GetString("EgaisColumnBRegIdCaption", resourceCulture);
            }
        }
        
        internal static string EgaisCreateCounteragentEmptyData {
            get {
                return ResourceManager.GetString("EgaisCreateCounteragentEmptyData", resourceCulture);
            }
        }
        
        internal static string EgaisCreateDocumentRepealWarning {
            get {
                return ResourceManager.GetString("EgaisCreateDocumentRepealWarning", resourceCulture);
            }
        }
        
        internal static string EgaisCreateIncomingInvoiceRepealWarning {
            get {
                return ResourceManager.GetString("EgaisCreateIncomingInvoiceRepealWarning", resourceCulture);
            }
        }
        
        internal static string EgaisDefaultStopUpdatesConfirmationMessage {
            get {
                return ResourceManager.GetString("EgaisDefaultStopUpdatesConfirmationMessage", resourceCulture);
            }
        }
        
        internal static string EgaisDocumentCreationTypeAutomaticFullName {
            get {
                return ResourceManager.GetString("EgaisDocumentCreationTypeAutomaticFullName", resourceCulture);
            }
        }
        
        internal static string EgaisDocumentCreationTypeAutomaticShortName {
            get {
                return ResourceManager.GetString("EgaisDocumentCreationTypeAutomaticShortName", resourceCulture);
            }
        }
        
        internal static string EgaisDocumentCreationTypeManualFullName {
            get {
                return ResourceManager.GetString("EgaisDocumentCreationTypeManualFullName", resourceCulture);
            }
        }
        
        internal static string EgaisDocumentCreationTypeManualShortName {
            get {
                return ResourceManager.GetString("EgaisDocumentCreationTypeManualShortName", resourceCulture);
            }
        }
        
        internal static string EgaisDocumentDepartmentIdIsNullErrorMessage {
            get {
                return ResourceManager.GetString("EgaisDocumentDepartmentIdIsNullErrorMessage", resourceCulture);
            }
        }
        
        internal static string EgaisDocumentFormAddPriceListItemsNotification {
            get {
                return ResourceManager.GetString("EgaisDocumentFormAddPriceListItemsNotification", resourceCulture);
            }
        }
        
        internal static string EgaisDocumentFormCancel {
            get {
                return ResourceManager.GetString("EgaisDocumentFormCancel", resourceCulture);
            }
        }
        
        internal static string EgaisDocumentFormCheckForClose {
            get {
                return ResourceManager.GetString("EgaisDocumentFormCheckForClose", resourceCulture);
            }
        }
        
        internal static string EgaisDocumentFormClearEgaisAlcCodeNotification {
            get {
                return ResourceManager.GetString("EgaisDocumentFormClearEgaisAlcCodeNotification", resourceCulture);
            }
        }
        
        internal static string EgaisDocumentFormClearEgaisAlcCodeNotificationItem {
            get {
                return ResourceManager.GetString("EgaisDocumentFormClearEgaisAlcCodeNotificationItem", resourceCulture);
            }
        }
        
        internal static string EgaisDocumentFormCompareAmountWorning {
            get {
                return ResourceManager.GetString("EgaisDocumentFormCompareAmountWorning", resourceCulture);
            }
        }
        
        internal static string EgaisDocumentFormDal {
            get {
                return ResourceManager.GetString("EgaisDocumentFormDal", resourceCulture);
            }
        }
        
        internal static string EgaisDocumentFormDoNotSave {
            get {
                return ResourceManager.GetString("EgaisDocumentFormDoNotSave", resourceCulture);
            }
        }
        
        internal static string EgaisDocumentFormImporterInfoTitle {
            get {
                return ResourceManager.GetString("EgaisDocumentFormImporterInfoTitle", resourceCulture);
            }
        }
        
        internal static string EgaisDocumentFormProducerInfoTitle {
            get {
                return ResourceManager.GetString("EgaisDocumentFormProducerInfoTitle", resourceCulture);
            }
        }
        
        internal static string EgaisDocumentFormRecipientInfoTitle {
            get {
                return ResourceManager.GetString("EgaisDocumentFormRecipientInfoTitle", resourceCulture);
            }
        }
        
        internal static string EgaisDocumentFormRemovePriceListItemsNotification {
            get {
                return ResourceManager.GetString("EgaisDocumentFormRemovePriceListItemsNotification", resourceCulture);
            }
        }
        
        internal static string EgaisDocumentFormSave {
            get {
                return ResourceManager.GetString("EgaisDocumentFormSave", resourceCulture);
            }
        }
        
        internal static string EgaisDocumentFormShipperInfoTitle {
            get {
                return ResourceManager.GetString("EgaisDocumentFormShipperInfoTitle", resourceCulture);
            }
        }
        
        internal static string EgaisDocumentFormSupplierInfoTitle {
            get {
                return ResourceManager.GetString("EgaisDocumentFormSupplierInfoTitle", resourceCulture);
            }
        }
        
        internal static string EgaisDocumentFormTransportInfoTitle {
            get {
                return ResourceManager.GetString("EgaisDocumentFormTransportInfoTitle", resourceCulture);
            }
        }
        
        internal static string EgaisDocumentFormUpdateEgaisAlcCodeNotification {
            get {
                return ResourceManager.GetString("EgaisDocumentFormUpdateEgaisAlcCodeNotification", resourceCulture);
            }
        }
        
        internal static string EgaisDocumentFormUpdateEgaisAlcCodeNotificationItem {
            get {
                return ResourceManager.GetString("EgaisDocumentFormUpdateEgaisAlcCodeNotificationItem", resourceCulture);
            }
        }
        
        internal static string EgaisDocumentGridOperationWarning {
            get {
                return ResourceManager.GetString("EgaisDocumentGridOperationWarning", resourceCulture);
            }
        }
        
        internal static string EgaisDocumentOutgoingInvoiceRecipientStatus {
            get {
                return ResourceManager.GetString("EgaisDocumentOutgoingInvoiceRecipientStatus", resourceCulture);
            }
        }
        
        internal static string EgaisDocumentRecordDIfferentAlcoCodesWarning {
            get {
                return ResourceManager.GetString("EgaisDocumentRecordDIfferentAlcoCodesWarning", resourceCulture);
            }
        }
        
        internal static string EgaisDocumentRecordEmptyAlcoClassError {
            get {
                return ResourceManager.GetString("EgaisDocumentRecordEmptyAlcoClassError", resourceCulture);
            }
        }
        
        internal static string EgaisDocumentRecordEmptyAmountWarning {
            get {
                return ResourceManager.GetString("EgaisDocumentRecordEmptyAmountWarning", resourceCulture);
            }
        }
        
        internal static string EgaisDocumentRecordEmptyBRegIdError {
            get {
                return ResourceManager.GetString("EgaisDocumentRecordEmptyBRegIdError", resourceCulture);
            }
        }
        
        internal static string EgaisDocumentRecordEmptyEgaisProductInfoError {
            get {
                return ResourceManager.GetString("EgaisDocumentRecordEmptyEgaisProductInfoError", resourceCulture);
            }
        }
        
        internal static string EgaisDocumentRecordEmptyProducerAndImporterError {
            get {
                return ResourceManager.GetString("EgaisDocumentRecordEmptyProducerAndImporterError", resourceCulture);
            }
        }
        
        internal static string EgaisDocumentRecordIncorrectPackedCapacity {
            get {
                return ResourceManager.GetString("EgaisDocumentRecordIncorrectPackedCapacity", resourceCulture);
            }
        }
        
        internal static string EgaisDocumentRecordIncorrectUnpackedAmount {
            get {
                return ResourceManager.GetString("EgaisDocumentRecordIncorrectUnpackedAmount", resourceCulture);
            }
        }
        
        internal static string EgaisDocumentRecordNegativeAmountError {
            get {
                return ResourceManager.GetString("EgaisDocumentRecordNegativeAmountError", resourceCulture);
            }
        }
        
        internal static string EgaisDocumentRecordNotAssignedImporterError {
            get {
                return ResourceManager.GetString("EgaisDocumentRecordNotAssignedImporterError", resourceCulture);
            }
        }
        
        internal static string EgaisDocumentRecordNotAssignedProducerError {
            get {
                return ResourceManager.GetString("EgaisDocumentRecordNotAssignedProducerError", resourceCulture);
            }
        }
        
        internal static string EgaisDocumentRecordNotEnoughInfoProducerAndImporterWarning {
            get {
                return ResourceManager.GetString("EgaisDocumentRecordNotEnoughInfoProducerAndImporterWarning", resourceCulture);
            }
        }
        
        internal static string EgaisDocumentRecordNotSelectedCounteragentError {
            get {
                return ResourceManager.GetString("EgaisDocumentRecordNotSelectedCounteragentError", resourceCulture);
            }
        }
        
        internal static string EgaisDocumentRecordNotSuitableProducts {
            get {
                return ResourceManager.GetString("EgaisDocumentRecordNotSuitableProducts", resourceCulture);
            }
        }
        
        internal static string EgaisDocumentRequired {
            get {
                return ResourceManager.GetString("EgaisDocumentRequired", resourceCulture);
            }
        }
        
        internal static string EgaisDocumentsDeleteMultipleQuestion {
            get {
                return ResourceManager.GetString("EgaisDocumentsDeleteMultipleQuestion", resourceCulture);
            }
        }
        
        internal static string EgaisDocumentsDeleteSingleQuestion {
            get {
                return ResourceManager.GetString("EgaisDocumentsDeleteSingleQuestion", resourceCulture);
            }
        }
        
        internal static string EgaisDocumentSenderSendQueryResendInvoiceConfirmationMessage {
            get {
                return ResourceManager.GetString("EgaisDocumentSenderSendQueryResendInvoiceConfirmationMessage", resourceCulture);
            }
        }
        
        internal static string EgaisDocumentsGridAmountDifferenceToolTip {
            get {
                return ResourceManager.GetString("EgaisDocumentsGridAmountDifferenceToolTip", resourceCulture);
            }
        }
        
        internal static string EgaisDocumentsGridDocumentProcessedErrorMessage {
            get {
                return ResourceManager.GetString("EgaisDocumentsGridDocumentProcessedErrorMessage", resourceCulture);
            }
        }
        
        internal static string EgaisDocumentsGridDocumentProcessedSuccessMessage {
            get {
                return ResourceManager.GetString("EgaisDocumentsGridDocumentProcessedSuccessMessage", resourceCulture);
            }
        }
        
        internal static string EgaisDocumentsGridMissingUtmSettings {
            get {
                return ResourceManager.GetString("EgaisDocumentsGridMissingUtmSettings", resourceCulture);
            }
        }
        
        internal static string EgaisDocumentStatusDialogStatusHeader {
            get {
                return ResourceManager.GetString("EgaisDocumentStatusDialogStatusHeader", resourceCulture);
            }
        }
        
        internal static string EgaisDocumentStatusDialogUpdatingStatusInfoText {
            get {
                return ResourceManager.GetString("EgaisDocumentStatusDialogUpdatingStatusInfoText", resourceCulture);
            }
        }
        
        internal static string EgaisDocumentStatusEmptyDescription {
            get {
                return ResourceManager.GetString("EgaisDocumentStatusEmptyDescription", resourceCulture);
            }
        }
        
        internal static string EgaisDocumentTypeComboBoxWrapperBalance {
            get {
                return ResourceManager.GetString("EgaisDocumentTypeComboBoxWrapperBalance", resourceCulture);
            }
        }
        
        internal static string EgaisDocumentTypeComboBoxWrapperIncomingInvoice {
            get {
                return ResourceManager.GetString("EgaisDocumentTypeComboBoxWrapperIncomingInvoice", resourceCulture);
            }
        }
        
        internal static string EgaisDocumentTypeComboBoxWrapperMarkBalanceQuery {
            get {
                return ResourceManager.GetString("EgaisDocumentTypeComboBoxWrapperMarkBalanceQuery", resourceCulture);
            }
        }
        
        internal static string EgaisDocumentTypeComboBoxWrapperMarkConfirm {
            get {
                return ResourceManager.GetString("EgaisDocumentTypeComboBoxWrapperMarkConfirm", resourceCulture);
            }
        }
        
        internal static string EgaisDocumentTypeComboBoxWrapperMarkFix {
            get {
                return ResourceManager.GetString("EgaisDocumentTypeComboBoxWrapperMarkFix", resourceCulture);
            }
        }
        
        internal static string EgaisDocumentTypeComboBoxWrapperMarkUnfix {
            get {
                return ResourceManager.GetString("EgaisDocumentTypeComboBoxWrapperMarkUnfix", resourceCulture);
            }
        }
        
        internal static string EgaisDocumentTypeComboBoxWrapperOutgoingInvoice {
            get {
                return ResourceManager.GetString("EgaisDocumentTypeComboBoxWrapperOutgoingInvoice", resourceCulture);
            }
        }
        
        internal static string EgaisDocumentTypeComboBoxWrapperQueryFormA {
            get {
                return ResourceManager.GetString("EgaisDocumentTypeComboBoxWrapperQueryFormA", resourceCulture);
            }
        }
        
        internal static string EgaisDocumentTypeComboBoxWrapperQueryNotAnsweredInvoices {
            get {
                return ResourceManager.GetString("EgaisDocumentTypeComboBoxWrapperQueryNotAnsweredInvoices", resourceCulture);
            }
        }
        
        internal static string EgaisDocumentTypeComboBoxWrapperQueryOrganization {
            get {
                return ResourceManager.GetString("EgaisDocumentTypeComboBoxWrapperQueryOrganization", resourceCulture);
            }
        }
        
        internal static string EgaisDocumentTypeComboBoxWrapperQueryProduct {
            get {
                return ResourceManager.GetString("EgaisDocumentTypeComboBoxWrapperQueryProduct", resourceCulture);
            }
        }
    }
}
