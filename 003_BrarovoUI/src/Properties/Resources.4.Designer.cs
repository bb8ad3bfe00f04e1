namespace Brarovo.UI.Properties {
    internal partial class Resources {
        
        internal static string ExportRecordStatusReadyToExport {
            get {
                return ResourceManager.GetString("ExportRecordStatusReadyToExport", resourceCulture);
            }
        }
        
        internal static string ExternalPaymentPanelNotSelectedPaymentSystem {
            get {
                return ResourceManager.GetString("ExternalPaymentPanelNotSelectedPaymentSystem", resourceCulture);
            }
        }
        
        internal static string FactorsCollectionTitle {
            get {
                return ResourceManager.GetString("FactorsCollectionTitle", resourceCulture);
            }
        }
        
        internal static string FailedConfirmEgaisInvoice {
            get {
                return ResourceManager.GetString("FailedConfirmEgaisInvoice", resourceCulture);
            }
        }
        
        internal static string FailedRejectEgaisInvoice {
            get {
                return ResourceManager.GetString("FailedRejectEgaisInvoice", resourceCulture);
            }
        }
        
        internal static string FailedToSendEgaisInvoice {
            get {
                return ResourceManager.GetString("FailedToSendEgaisInvoice", resourceCulture);
            }
        }
        
        internal static string FieldCannotBeEmpty {
            get {
                return ResourceManager.GetString("FieldCannotBeEmpty", resourceCulture);
            }
        }
        
        internal static string FieldIsRequiredToolTip {
            get {
                return ResourceManager.GetString("FieldIsRequiredToolTip", resourceCulture);
            }
        }
        
        internal static string FillByDeliveryDataNoDocument {
            get {
                return ResourceManager.GetString("FillByDeliveryDataNoDocument", resourceCulture);
            }
        }
        
        internal static string FillFromOutgoingInvoice {
            get {
                return ResourceManager.GetString("FillFromOutgoingInvoice", resourceCulture);
            }
        }
        
        internal static string FinanceCommonProfitLossReport {
            get {
                return ResourceManager.GetString("FinanceCommonProfitLossReport", resourceCulture);
            }
        }
        
        internal static string FoodcostColumnGoodCaption {
            get {
                return ResourceManager.GetString("FoodcostColumnGoodCaption", resourceCulture);
            }
        }
        
        internal static string FoodcostCustomPeriodsBasePeriodError {
            get {
                return ResourceManager.GetString("FoodcostCustomPeriodsBasePeriodError", resourceCulture);
            }
        }
        
        internal static string FoodcostCustomPeriodsIntersectError {
            get {
                return ResourceManager.GetString("FoodcostCustomPeriodsIntersectError", resourceCulture);
            }
        }
        
        internal static string FoodcostCustomPeriodsOrderError {
            get {
                return ResourceManager.GetString("FoodcostCustomPeriodsOrderError", resourceCulture);
            }
        }
        
        internal static string FoodcostCustomPeriodsResearchPeriodError {
            get {
                return ResourceManager.GetString("FoodcostCustomPeriodsResearchPeriodError", resourceCulture);
            }
        }
        
        internal static string FoodcostDishesModeDepartmentError {
            get {
                return ResourceManager.GetString("FoodcostDishesModeDepartmentError", resourceCulture);
            }
        }
        
        internal static string FoodcostHintHide {
            get {
                return ResourceManager.GetString("FoodcostHintHide", resourceCulture);
            }
        }
        
        internal static string FoodcostHintShow {
            get {
                return ResourceManager.GetString("FoodcostHintShow", resourceCulture);
            }
        }
        
        internal static string FoodcostIndependentPriceList {
            get {
                return ResourceManager.GetString("FoodcostIndependentPriceList", resourceCulture);
            }
        }
        
        internal static string FoodcostIngredientSubControlLabelHeaderText {
            get {
                return ResourceManager.GetString("FoodcostIngredientSubControlLabelHeaderText", resourceCulture);
            }
        }
        
        internal static string FoodcostMasterPriceDynamicsViewNotSelected {
            get {
                return ResourceManager.GetString("FoodcostMasterPriceDynamicsViewNotSelected", resourceCulture);
            }
        }
        
        internal static string FoodcostMinPricesSourceBoth {
            get {
                return ResourceManager.GetString("FoodcostMinPricesSourceBoth", resourceCulture);
            }
        }
        
        internal static string FoodcostMinPricesSourceInvoices {
            get {
                return ResourceManager.GetString("FoodcostMinPricesSourceInvoices", resourceCulture);
            }
        }
        
        internal static string FoodcostMinPricesSourcePriceLists {
            get {
                return ResourceManager.GetString("FoodcostMinPricesSourcePriceLists", resourceCulture);
            }
        }
        
        internal static string FoodcostMinPricesTitle {
            get {
                return ResourceManager.GetString("FoodcostMinPricesTitle", resourceCulture);
            }
        }
        
        internal static string FoodcostPeriodBaseMonthFinished {
            get {
                return ResourceManager.GetString("FoodcostPeriodBaseMonthFinished", resourceCulture);
            }
        }
        
        internal static string FoodcostPeriodBaseMonthUnfinished {
            get {
                return ResourceManager.GetString("FoodcostPeriodBaseMonthUnfinished", resourceCulture);
            }
        }
        
        internal static string FoodcostPeriodBaseQuarterFinished {
            get {
                return ResourceManager.GetString("FoodcostPeriodBaseQuarterFinished", resourceCulture);
            }
        }
        
        internal static string FoodcostPeriodBaseQuarterUnfinished {
            get {
                return ResourceManager.GetString("FoodcostPeriodBaseQuarterUnfinished", resourceCulture);
            }
        }
        
        internal static string FoodcostPeriodBaseWeekFinished {
            get {
                return ResourceManager.GetString("FoodcostPeriodBaseWeekFinished", resourceCulture);
            }
        }
        
        internal static string FoodcostPeriodBaseWeekUnfinished {
            get {
                return ResourceManager.GetString("FoodcostPeriodBaseWeekUnfinished", resourceCulture);
            }
        }
        
        internal static string FoodcostPeriodBaseYearFinished {
            get {
                return ResourceManager.GetString("FoodcostPeriodBaseYearFinished", resourceCulture);
            }
        }
        
        internal static string FoodcostPeriodBaseYearUnfinished {
            get {
                return ResourceManager.GetString("FoodcostPeriodBaseYearUnfinished", resourceCulture);
            }
        }
        
        internal static string FoodcostPeriodLengthMonth {
            get {
                return ResourceManager.GetString("FoodcostPeriodLengthMonth", resourceCulture);
            }
        }
        
        internal static string FoodcostPeriodLengthMonthFinished {
            get {
                return ResourceManager.GetString("FoodcostPeriodLengthMonthFinished", resourceCulture);
            }
        }
        
        internal static string FoodcostPeriodLengthMonthUnfinished {
            get {
                return ResourceManager.GetString("FoodcostPeriodLengthMonthUnfinished", resourceCulture);
            }
        }
        
        internal static string FoodcostPeriodLengthQuarter {
            get {
                return ResourceManager.GetString("FoodcostPeriodLengthQuarter", resourceCulture);
            }
        }
        
        internal static string FoodcostPeriodLengthQuarterFinished {
            get {
                return ResourceManager.GetString("FoodcostPeriodLengthQuarterFinished", resourceCulture);
            }
        }
        
        internal static string FoodcostPeriodLengthQuarterUnfinished {
            get {
                return ResourceManager.GetString("FoodcostPeriodLengthQuarterUnfinished", resourceCulture);
            }
        }
        
        internal static string FoodcostPeriodLengthWeek {
            get {
                return ResourceManager.GetString("FoodcostPeriodLengthWeek", resourceCulture);
            }
        }
        
        internal static string FoodcostPeriodLengthWeekFinished {
            get {
                return ResourceManager.GetString("FoodcostPeriodLengthWeekFinished", resourceCulture);
            }
        }
        
        internal static string FoodcostPeriodLengthWeekUnfinished {
            get {
                return ResourceManager.GetString("FoodcostPeriodLengthWeekUnfinished", resourceCulture);
            }
        }
        
        internal static string FoodcostPeriodLengthYear {
            get {
                return ResourceManager.GetString("FoodcostPeriodLengthYear", resourceCulture);
            }
        }
        
        internal static string FoodcostPeriodLengthYearFinished {
            get {
                return ResourceManager.GetString("FoodcostPeriodLengthYearFinished", resourceCulture);
            }
        }
        
        internal static string FoodcostPeriodLengthYearUnfinished {
            get {
                return ResourceManager.GetString("FoodcostPeriodLengthYearUnfinished", resourceCulture);
            }
        }
        
        internal static string FoodcostPeriodResearchMonthFinished {
            get {
                return ResourceManager.GetString("FoodcostPeriodResearchMonthFinished", resourceCulture);
            }
        }
        
        internal static string FoodcostPeriodResearchMonthUnfinished {
            get {
                return ResourceManager.GetString("FoodcostPeriodResearchMonthUnfinished", resourceCulture);
            }
        }
        
        internal static string FoodcostPeriodResearchQuarterFinished {
            get {
                return ResourceManager.GetString("FoodcostPeriodResearchQuarterFinished", resourceCulture);
            }
        }
        
        internal static string FoodcostPeriodResearchQuarterUnfinished {
            get {
                return ResourceManager.GetString("FoodcostPeriodResearchQuarterUnfinished", resourceCulture);
            }
        }
        
        internal static string FoodcostPeriodResearchWeekFinished {
            get {
                return ResourceManager.GetString("FoodcostPeriodResearchWeekFinished", resourceCulture);
            }
        }
        
        internal static string FoodcostPeriodResearchWeekUnfinished {
            get {
                return ResourceManager.GetString("FoodcostPeriodResearchWeekUnfinished", resourceCulture);
            }
        }
        
        internal static string FoodcostPeriodResearchYearFinished {
            get {
                return ResourceManager.GetString("FoodcostPeriodResearchYearFinished", resourceCulture);
            }
        }
        
        internal static string FoodcostPeriodResearchYearUnfinished {
            get {
                return ResourceManager.GetString("FoodcostPeriodResearchYearUnfinished", resourceCulture);
            }
        }
        
        internal static string FoodcostPriceDynamicsPeriodsDescription {
            get {
                return ResourceManager.GetString("FoodcostPriceDynamicsPeriodsDescription", resourceCulture);
            }
        }
        
        internal static string FoodcostRecommendationSupplierTooltip {
            get {
                return ResourceManager.GetString("FoodcostRecommendationSupplierTooltip", resourceCulture);
            }
        }
        
        internal static string FoodcostTitlePriceDynamics {
            get {
                return ResourceManager.GetString("FoodcostTitlePriceDynamics", resourceCulture);
            }
        }
        
        internal static string FoodcostTitleWhatIf {
            get {
                return ResourceManager.GetString("FoodcostTitleWhatIf", resourceCulture);
            }
        }
        
        internal static string FoodcostWhatIfDishError {
            get {
                return ResourceManager.GetString("FoodcostWhatIfDishError", resourceCulture);
            }
        }
        
        internal static string FoodcostWhatIfHint {
            get {
                return ResourceManager.GetString("FoodcostWhatIfHint", resourceCulture);
            }
        }
        
        internal static string FoodcostWhatIfPageTitlePrices {
            get {
                return ResourceManager.GetString("FoodcostWhatIfPageTitlePrices", resourceCulture);
            }
        }
        
        internal static string FoodcostWhatIfPageTitleSupplier {
            get {
                return ResourceManager.GetString("FoodcostWhatIfPageTitleSupplier", resourceCulture);
            }
        }
        
        internal static string FoodcostWhatIfProductError {
            get {
                return ResourceManager.GetString("FoodcostWhatIfProductError", resourceCulture);
            }
        }
        
        internal static string FoodcostWhatIfProductSizeError {
            get {
                return ResourceManager.GetString("FoodcostWhatIfProductSizeError", resourceCulture);
            }
        }
        
        internal static string FoodcostWizardAddictedButtonToolTip {
            get {
                return ResourceManager.GetString("FoodcostWizardAddictedButtonToolTip", resourceCulture);
            }
        }
        
        internal static string FoodcostWizardButtonFinish {
            get {
                return ResourceManager.GetString("FoodcostWizardButtonFinish", resourceCulture);
            }
        }
        
        internal static string FoodcostWizardButtonNext {
            get {
                return ResourceManager.GetString("FoodcostWizardButtonNext", resourceCulture);
            }
        }
        
        internal static string FoodcostWizardWhatIfProductTableCaption {
            get {
                return ResourceManager.GetString("FoodcostWizardWhatIfProductTableCaption", resourceCulture);
            }
        }
        
        internal static string ForSupplierMustBeCheckedIfUseInDeliveryForCounteragents {
            get {
                return ResourceManager.GetString("ForSupplierMustBeCheckedIfUseInDeliveryForCounteragents", resourceCulture);
            }
        }
        
        internal static string GoodsSalesFormNomenclatureCard {
            get {
                return ResourceManager.GetString("GoodsSalesFormNomenclatureCard", resourceCulture);
            }
        }
        
        internal static string MidaRex1ErrorWhileUpdatingPasswordForDepartment {
            get {
                return ResourceManager.GetString("MidaRex1ErrorWhileUpdatingPasswordForDepartment", resourceCulture);
            }
        }
        
        internal static string MidaRex1SettingsNotAvailableBeforeReplication {
            get {
                return ResourceManager.GetString("MidaRex1SettingsNotAvailableBeforeReplication", resourceCulture);
            }
        }
        
        internal static string MidaRexPosLastExchangeTimeFormat {
            get {
                return ResourceManager.GetString("MidaRexPosLastExchangeTimeFormat", resourceCulture);
            }
        }
        
        internal static string MidaRexRepeatedConnectionCaption {
            get {
                return ResourceManager.GetString("MidaRexRepeatedConnectionCaption", resourceCulture);
            }
        }
        
        internal static string MidaRexRepeatedConnectionChainWarning {
            get {
                return ResourceManager.GetString("MidaRexRepeatedConnectionChainWarning", resourceCulture);
            }
        }
        
        internal static string MidaRexRepeatedConnectionDialog {
            get {
                return ResourceManager.GetString("MidaRexRepeatedConnectionDialog", resourceCulture);
            }
        }
        
        internal static string BraratroCardSettingsPasswordLabel {
            get {
                return ResourceManager.GetString("BraratroCardSettingsPasswordLabel", resourceCulture);
            }
        }
        
        internal static string IncomingInvoice {
            get {
                return ResourceManager.GetString("IncomingInvoice", resourceCulture);
            }
        }
        
        internal static string IncomingInvoiceBySupplierProducts {
            get {
                return ResourceManager.GetString("IncomingInvoiceBySupplierProducts", resourceCulture);
            }
        }
        
        internal static string IncomingInvoiceChangeCaption {
            get {
                return ResourceManager.GetString("IncomingInvoiceChangeCaption", resourceCulture);
            }
        }
        
        internal static string IncomingInvoiceFileMaskForDataTerminalFolder {
            get {
                return ResourceManager.GetString("IncomingInvoiceFileMaskForDataTerminalFolder", resourceCulture);
            }
        }
        
        internal static string IncomingInvoiceFormIncomingDocumentDateIsRequired {
            get {
                return ResourceManager.GetString("IncomingInvoiceFormIncomingDocumentDateIsRequired", resourceCulture);
            }
        }
        
        internal static string IncomingInvoiceFormInvoiceNumberIsRequired {
            get {
                return ResourceManager.GetString("IncomingInvoiceFormInvoiceNumberIsRequired", resourceCulture);
            }
        }
        
        internal static string IncomingInvoiceGridActionsMenuItem {
            get {
                return ResourceManager.GetString("IncomingInvoiceGridActionsMenuItem", resourceCulture);
            }
        }
        
        internal static string IncomingInvoiceGridCreate {
            get {
                return ResourceManager.GetString("IncomingInvoiceGridCreate", resourceCulture);
            }
        }
        
        internal static string IncomingInvoiceGridDate {
            get {
                return ResourceManager.GetString("IncomingInvoiceGridDate", resourceCulture);
            }
        }
        
        internal static string IncomingInvoiceGridDeleted {
            get {
                return ResourceManager.GetString("IncomingInvoiceGridDeleted", resourceCulture);
            }
        }
        
        internal static string IncomingInvoiceGridInvoice {
            get {
                return ResourceManager.GetString("IncomingInvoiceGridInvoice", resourceCulture);
            }
        }
        
        internal static string IncomingInvoiceGridInvoices {
            get {
                return ResourceManager.GetString("IncomingInvoiceGridInvoices", resourceCulture);
            }
        }
        
        internal static string IncomingInvoiceGridNewIncomingInvoice {
            get {
                return ResourceManager.GetString("IncomingInvoiceGridNewIncomingInvoice", resourceCulture);
            }
        }
        
        internal static string IncomingInvoiceGridNewOutgoingInvoice {
            get {
                return ResourceManager.GetString("IncomingInvoiceGridNewOutgoingInvoice", resourceCulture);
            }
        }
        
        internal static string IncomingInvoiceGridPayInvoice {
            get {
                return ResourceManager.GetString("IncomingInvoiceGridPayInvoice", resourceCulture);
            }
        }
        
        internal static string IncomingInvoiceGridPreparedRegisterMenuItem {
            get {
                return ResourceManager.GetString("IncomingInvoiceGridPreparedRegisterMenuItem", resourceCulture);
            }
        }
        
        internal static string IncomingInvoiceGridProcessed {
            get {
                return ResourceManager.GetString("IncomingInvoiceGridProcessed", resourceCulture);
            }
        }
        
        internal static string IncomingInvoiceGridSalesInvoice {
            get {
                return ResourceManager.GetString("IncomingInvoiceGridSalesInvoice", resourceCulture);
            }
        }
        
        internal static string IncomingInvoiceGridSalesInvoices {
            get {
                return ResourceManager.GetString("IncomingInvoiceGridSalesInvoices", resourceCulture);
            }
        }
        
        internal static string IncomingInvoiceGridSellByCostPricesMenuItem {
            get {
                return ResourceManager.GetString("IncomingInvoiceGridSellByCostPricesMenuItem", resourceCulture);
            }
        }
        
        internal static string IncomingInvoiceGridSellByCostPricesWarning {
            get {
                return ResourceManager.GetString("IncomingInvoiceGridSellByCostPricesWarning", resourceCulture);
            }
        }
        
        internal static string IncomingInvoiceGridSellByCostPricesWarningYes {
            get {
                return ResourceManager.GetString("IncomingInvoiceGridSellByCostPricesWarningYes", resourceCulture);
            }
        }
        
        internal static string IncomingInvoiceGridSellByLastShipmentMenuItem {
            get {
                return ResourceManager.GetString("IncomingInvoiceGridSellByLastShipmentMenuItem", resourceCulture);
            }
        }
        
        internal static string IncomingInvoiceGridSellByLastShipmentWarning {
            get {
                return ResourceManager.GetString("IncomingInvoiceGridSellByLastShipmentWarning", resourceCulture);
            }
        }
        
        internal static string IncomingInvoiceGridSellByLastShipmentWarningYes {
            get {
                return ResourceManager.GetString("IncomingInvoiceGridSellByLastShipmentWarningYes", resourceCulture);
            }
        }
        
        internal static string IncomingInvoiceGridSellByMarkupMenuItem {
            get {
                return ResourceManager.GetString("IncomingInvoiceGridSellByMarkupMenuItem", resourceCulture);
            }
        }
        
        internal static string IncomingInvoiceGridSellByPriceListMenuItem {
            get {
                return ResourceManager.GetString("IncomingInvoiceGridSellByPriceListMenuItem", resourceCulture);
            }
        }
        
        internal static string IncomingInvoiceGridSellByPriceListWarning {
            get {
                return ResourceManager.GetString("IncomingInvoiceGridSellByPriceListWarning", resourceCulture);
            }
        }
        
        internal static string IncomingInvoiceGridSellByPriceListWarningYes {
            get {
                return ResourceManager.GetString("IncomingInvoiceGridSellByPriceListWarningYes", resourceCulture);
            }
        }
        
        internal static string IncomingInvoiceGridSellOutgoingInvoicesByCostPriceCancelled {
            get {
                return ResourceManager.GetString("IncomingInvoiceGridSellOutgoingInvoicesByCostPriceCancelled", resourceCulture);
            }
        }
        
        internal static string IncomingInvoiceGridSellOutgoingInvoicesByCostPriceError {
            get {
                return ResourceManager.GetString("IncomingInvoiceGridSellOutgoingInvoicesByCostPriceError", resourceCulture);
            }
        }
        
        internal static string IncomingInvoiceGridSellOutgoingInvoicesInProgress {
            get {
                return ResourceManager.GetString("IncomingInvoiceGridSellOutgoingInvoicesInProgress", resourceCulture);
            }
        }
        
        internal static string IncomingInvoiceGridSupplier {
            get {
                return ResourceManager.GetString("IncomingInvoiceGridSupplier", resourceCulture);
            }
        }
        
        internal static string IncomingInvoiceGridSupplierBuyer {
            get {
                return ResourceManager.GetString("IncomingInvoiceGridSupplierBuyer", resourceCulture);
            }
        }
        
        internal static string IncomingInvoiceHasNoOtherItems {
            get {
                return ResourceManager.GetString("IncomingInvoiceHasNoOtherItems", resourceCulture);
            }
        }
        
        internal static string IncomingInvoiceSupplier {
            get {
                return ResourceManager.GetString("IncomingInvoiceSupplier", resourceCulture);
            }
        }
        
        internal static string IncomingReturnedInvocieGroupUpdateIncomePrice {
            get {
                return ResourceManager.GetString("IncomingReturnedInvocieGroupUpdateIncomePrice", resourceCulture);
            }
        }
        
        internal static string IncomingReturnedInvoiceGridSupplier {
            get {
                return ResourceManager.GetString("IncomingReturnedInvoiceGridSupplier", resourceCulture);
            }
        }
        
        internal static string IncomingReturnedInvoiceGridSupplierType {
            get {
                return ResourceManager.GetString("IncomingReturnedInvoiceGridSupplierType", resourceCulture);
            }
        }
        
        internal static string IncomingReturnedInvoiceMultiPrintItem {
            get {
                return ResourceManager.GetString("IncomingReturnedInvoiceMultiPrintItem", resourceCulture);
            }
        }
        
        internal static string IncomingReturnedInvoiceRecalculateIncomePricesButtonText {
            get {
                return ResourceManager.GetString("IncomingReturnedInvoiceRecalculateIncomePricesButtonText", resourceCulture);
            }
        }
        
        internal static string IncomingServiceGridNew {
            get {
                return ResourceManager.GetString("IncomingServiceGridNew", resourceCulture);
            }
        }
        
        internal static string IndependentPriceContainerValidationFailText {
            get {
                return ResourceManager.GetString("IndependentPriceContainerValidationFailText", resourceCulture);
            }
        }
        
        internal static string InternalError {
            get {
                return ResourceManager.GetString("InternalError", resourceCulture);
            }
        }
        
        internal static string InvalidAbcGroupSize {
            get {
                return ResourceManager.GetString("InvalidAbcGroupSize", resourceCulture);
            }
        }
        
        internal static string InvalidPortNumber {
            get {
                return ResourceManager.GetString("InvalidPortNumber", resourceCulture);
            }
        }
        
        internal static string InvalidXyzGroupSize {
            get {
                return ResourceManager.GetString("InvalidXyzGroupSize", resourceCulture);
            }
        }
        
        internal static string InvoiceAmountConsistenceValidatorActualNumberDiffersFromPaper {
            get {
                return ResourceManager.GetString("InvoiceAmountConsistenceValidatorActualNumberDiffersFromPaper", resourceCulture);
            }
        }
        
        internal static string InvoiceDefaultStore {
            get {
                return ResourceManager.GetString("InvoiceDefaultStore", resourceCulture);
            }
        }
        
        internal static string InvoiceFormControItemZeroNds {
            get {
                return ResourceManager.GetString("InvoiceFormControItemZeroNds", resourceCulture);
            }
        }
        
        internal static string InvoiceFormControl_Errors {
            get {
                return ResourceManager.GetString("InvoiceFormControl_Errors", resourceCulture);
            }
        }
        
        internal static string InvoiceFormControlBuyer {
            get {
                return ResourceManager.GetString("InvoiceFormControlBuyer", resourceCulture);
            }
        }
        
        internal static string InvoiceFormControlComboBoxItemNo {
            get {
                return ResourceManager.GetString("InvoiceFormControlComboBoxItemNo", resourceCulture);
            }
        }
        
        internal static string InvoiceFormControlComboBoxItemNoAnswer {
            get {
                return ResourceManager.GetString("InvoiceFormControlComboBoxItemNoAnswer", resourceCulture);
            }
        }
        
        internal static string InvoiceFormControlComboBoxItemYes {
            get {
                return ResourceManager.GetString("InvoiceFormControlComboBoxItemYes", resourceCulture);
            }
        }
        
        internal static string InvoiceFormControlConfirmAccuracyOfData {
            get {
                return ResourceManager.GetString("InvoiceFormControlConfirmAccuracyOfData", resourceCulture);
            }
        }
        
        internal static string InvoiceFormControlCostHelperMessage {
            get {
                return ResourceManager.GetString("InvoiceFormControlCostHelperMessage", resourceCulture);
            }
        }
        
        internal static string InvoiceFormControlDateTimeOfGoodsIssue {
            get {
                return ResourceManager.GetString("InvoiceFormControlDateTimeOfGoodsIssue", resourceCulture);
            }
        }
        
        internal static string InvoiceFormControlDebitCanBeIssuedOnlyForProcessedBills {
            get {
                return ResourceManager.GetString("InvoiceFormControlDebitCanBeIssuedOnlyForProcessedBills", resourceCulture);
            }
        }
        
        internal static string InvoiceFormControlDebitError {
            get {
                return ResourceManager.GetString("InvoiceFormControlDebitError", resourceCulture);
            }
        }
        
        internal static string InvoiceFormControlDelete {
            get {
                return ResourceManager.GetString("InvoiceFormControlDelete", resourceCulture);
            }
        }
        
        internal static string InvoiceFormControlDifferences {
            get {
                return ResourceManager.GetString("InvoiceFormControlDifferences", resourceCulture);
            }
        }
        
        internal static string InvoiceFormControlDisabledActionTrySaveAndProccessedDocument {
            get {
                return ResourceManager.GetString("InvoiceFormControlDisabledActionTrySaveAndProccessedDocument", resourceCulture);
            }
        }
        
        internal static string InvoiceFormControlFailedDeserializeFile {
            get {
                return ResourceManager.GetString("InvoiceFormControlFailedDeserializeFile", resourceCulture);
            }
        }
        
        internal static string InvoiceFormControlFailedRecieveNewNumber {
            get {
                return ResourceManager.GetString("InvoiceFormControlFailedRecieveNewNumber", resourceCulture);
            }
        }
        
        internal static string InvoiceFormControlFormedOnBasisOfDifferences {
            get {
                return ResourceManager.GetString("InvoiceFormControlFormedOnBasisOfDifferences", resourceCulture);
            }
        }
        
        internal static string InvoiceFormControlGoodsMoveMI {
            get {
                return ResourceManager.GetString("InvoiceFormControlGoodsMoveMI", resourceCulture);
            }
        }
        
        internal static string InvoiceFormControlIn {
            get {
                return ResourceManager.GetString("InvoiceFormControlIn", resourceCulture);
            }
        }
        
        internal static string InvoiceFormControlIngredientEntryReportMI {
            get {
                return ResourceManager.GetString("InvoiceFormControlIngredientEntryReportMI", resourceCulture);
            }
        }
        
        internal static string InvoiceFormControlIsDifferentAmount {
            get {
                return ResourceManager.GetString("InvoiceFormControlIsDifferentAmount", resourceCulture);
            }
        }
        
        internal static string InvoiceFormControlIsDifferentMeasureUnit {
            get {
                return ResourceManager.GetString("InvoiceFormControlIsDifferentMeasureUnit", resourceCulture);
            }
        }
        
        internal static string InvoiceFormControlIsDifferentPrice {
            get {
                return ResourceManager.GetString("InvoiceFormControlIsDifferentPrice", resourceCulture);
            }
        }
        
        internal static string InvoiceFormControlItemCode {
            get {
                return ResourceManager.GetString("InvoiceFormControlItemCode", resourceCulture);
            }
        }
        
        internal static string InvoiceFormControlLeaveStore {
            get {
                return ResourceManager.GetString("InvoiceFormControlLeaveStore", resourceCulture);
            }
        }
        
        internal static string InvoiceFormControlNeedSaveSupplier {
            get {
                return ResourceManager.GetString("InvoiceFormControlNeedSaveSupplier", resourceCulture);
            }
        }
        
        internal static string InvoiceFormControlNeedSelectBuyer {
            get {
                return ResourceManager.GetString("InvoiceFormControlNeedSelectBuyer", resourceCulture);
            }
        }
        
        internal static string InvoiceFormControlNeedSelectCurrentAccount {
            get {
                return ResourceManager.GetString("InvoiceFormControlNeedSelectCurrentAccount", resourceCulture);
            }
        }
        
        internal static string InvoiceFormControlNeedSelectEmployee {
            get {
                return ResourceManager.GetString("InvoiceFormControlNeedSelectEmployee", resourceCulture);
            }
        }
        
        internal static string InvoiceFormControlNeedSelectProceedsAccount {
            get {
                return ResourceManager.GetString("InvoiceFormControlNeedSelectProceedsAccount", resourceCulture);
            }
        }
        
        internal static string InvoiceFormControlNeedSelectSupplier {
            get {
                return ResourceManager.GetString("InvoiceFormControlNeedSelectSupplier", resourceCulture);
            }
        }
        
        internal static string InvoiceFormControlNoDifferencesInDoc {
            get {
                return ResourceManager.GetString("InvoiceFormControlNoDifferencesInDoc", resourceCulture);
            }
        }
        
        internal static string InvoiceFormControlNumber {
            get {
                return ResourceManager.GetString("InvoiceFormControlNumber", resourceCulture);
            }
        }
        
        internal static string InvoiceFormControlPasteFromExcel {
            get {
                return ResourceManager.GetString("InvoiceFormControlPasteFromExcel", resourceCulture);
            }
        }
        
        internal static string InvoiceFormControlProductName {
            get {
                return ResourceManager.GetString("InvoiceFormControlProductName", resourceCulture);
            }
        }
        
        internal static string InvoiceFormControlRecalculateCostMesage {
            get {
                return ResourceManager.GetString("InvoiceFormControlRecalculateCostMesage", resourceCulture);
            }
        }
        
        internal static string InvoiceFormControlReturnCanBeIssuedOnlyForProcessedBills {
            get {
                return ResourceManager.GetString("InvoiceFormControlReturnCanBeIssuedOnlyForProcessedBills", resourceCulture);
            }
        }
        
        internal static string InvoiceFormControlReturnError {
            get {
                return ResourceManager.GetString("InvoiceFormControlReturnError", resourceCulture);
            }
        }
        
        internal static string InvoiceFormControlRowDown {
            get {
                return ResourceManager.GetString("InvoiceFormControlRowDown", resourceCulture);
            }
        }
        
        internal static string InvoiceFormControlRowUp {
            get {
                return ResourceManager.GetString("InvoiceFormControlRowUp", resourceCulture);
            }
        }
        
        internal static string InvoiceFormControlSaveSupplier {
            get {
                return ResourceManager.GetString("InvoiceFormControlSaveSupplier", resourceCulture);
            }
        }
        
        internal static string InvoiceFormControlSelectAccount {
            get {
                return ResourceManager.GetString("InvoiceFormControlSelectAccount", resourceCulture);
            }
        }
        
        internal static string InvoiceFormControlSelectBuyer {
            get {
                return ResourceManager.GetString("InvoiceFormControlSelectBuyer", resourceCulture);
            }
        }
        
        internal static string InvoiceFormControlSelectEmployee {
            get {
                return ResourceManager.GetString("InvoiceFormControlSelectEmployee", resourceCulture);
            }
        }
        
        internal static string InvoiceFormControlSelectSupplier {
            get {
                return ResourceManager.GetString("InvoiceFormControlSelectSupplier", resourceCulture);
            }
        }
        
        internal static string InvoiceFormControlShipFromStore {
            get {
                return ResourceManager.GetString("InvoiceFormControlShipFromStore", resourceCulture);
            }
        }
        
        internal static string InvoiceFormControlShowReportNoItemMessage {
            get {
                return ResourceManager.GetString("InvoiceFormControlShowReportNoItemMessage", resourceCulture);
            }
        }
        
        internal static string InvoiceFormControlStoreBalanceAfterShipping {
            get {
                return ResourceManager.GetString("InvoiceFormControlStoreBalanceAfterShipping", resourceCulture);
            }
        }
        
        internal static string InvoiceFormControlStoreBalanceBeforeShipping {
            get {
                return ResourceManager.GetString("InvoiceFormControlStoreBalanceBeforeShipping", resourceCulture);
            }
        }
    }
}
