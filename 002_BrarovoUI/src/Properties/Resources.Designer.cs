namespace Brarovo.UI.Properties {
    
    
    /// <summary>
    ///   Класс ресурса со строгой типизацией для поиска локализованных строк и пр.
    /// </summary>
    // Этот класс был автоматически создан классом StronglyTypedResourceBuilder
    // с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
    // с параметром /str или перестройте свой проект VS.
    internal partial class Resources {
        
        internal static string AcceptPayOutAllSumsEqual {
            get {
                return ResourceManager.GetString("AcceptPayOutAllSumsEqual", resourceCulture);
            }
        }
        
        internal static string AcceptPayOutWriteShortageToCounteragentAccount {
            get {
                return ResourceManager.GetString("AcceptPayOutWriteShortageToCounteragentAccount", resourceCulture);
            }
        }
        
        internal static string AcceptPayOutWriteSurplusToRevenueOnAccount {
            get {
                return ResourceManager.GetString("AcceptPayOutWriteSurplusToRevenueOnAccount", resourceCulture);
            }
        }
        
        internal static string AcceptWizardErrorLoadingSessionDocument {
            get {
                return ResourceManager.GetString("AcceptWizardErrorLoadingSessionDocument", resourceCulture);
            }
        }
        
        internal static string AcceptWizardErrorLoadingTransactionList {
            get {
                return ResourceManager.GetString("AcceptWizardErrorLoadingTransactionList", resourceCulture);
            }
        }
        
        internal static string AcceptWizardErrorSavingSessionDocument {
            get {
                return ResourceManager.GetString("AcceptWizardErrorSavingSessionDocument", resourceCulture);
            }
        }
        
        internal static string AcceptWizardLoadingSessionDocument {
            get {
                return ResourceManager.GetString("AcceptWizardLoadingSessionDocument", resourceCulture);
            }
        }
        
        internal static string AcceptWizardLoadingSessionDocumentInterrupted {
            get {
                return ResourceManager.GetString("AcceptWizardLoadingSessionDocumentInterrupted", resourceCulture);
            }
        }
        
        internal static string AcceptWizardLoadingTransactionListInterrupted {
            get {
                return ResourceManager.GetString("AcceptWizardLoadingTransactionListInterrupted", resourceCulture);
            }
        }
        
        internal static string AcceptWizardRecievingTransactionListInSession {
            get {
                return ResourceManager.GetString("AcceptWizardRecievingTransactionListInSession", resourceCulture);
            }
        }
        
        internal static string AcceptWizardSavingSessionDocument {
            get {
                return ResourceManager.GetString("AcceptWizardSavingSessionDocument", resourceCulture);
            }
        }
        
        internal static string AcceptWizardSavingSessionDocumentInterrupted {
            get {
                return ResourceManager.GetString("AcceptWizardSavingSessionDocumentInterrupted", resourceCulture);
            }
        }
        
        internal static string ActivationAndReplenishment {
            get {
                return ResourceManager.GetString("ActivationAndReplenishment", resourceCulture);
            }
        }
        
        internal static string BalanceByCategory {
            get {
                return ResourceManager.GetString("BalanceByCategory", resourceCulture);
            }
        }
        
        internal static string BalanceByDiscount {
            get {
                return ResourceManager.GetString("BalanceByDiscount", resourceCulture);
            }
        }
        
        internal static string BalanceByPaymentTypes {
            get {
                return ResourceManager.GetString("BalanceByPaymentTypes", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap Cancel {
            get {
                object obj = ResourceManager.GetObject("Cancel", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string CashBalanceFromTo {
            get {
                return ResourceManager.GetString("CashBalanceFromTo", resourceCulture);
            }
        }
        
        internal static string CashBalanceTabCaptionInSessionsMode {
            get {
                return ResourceManager.GetString("CashBalanceTabCaptionInSessionsMode", resourceCulture);
            }
        }
        
        internal static string Cashes {
            get {
                return ResourceManager.GetString("Cashes", resourceCulture);
            }
        }
        
        internal static string CashOperationControl_Period {
            get {
                return ResourceManager.GetString("CashOperationControl_Period", resourceCulture);
            }
        }
        
        internal static string CashOperationControlAllCashRegisters {
            get {
                return ResourceManager.GetString("CashOperationControlAllCashRegisters", resourceCulture);
            }
        }
        
        internal static string CashOperationControlCaptionOfOLAPReportForCashSessions {
            get {
                return ResourceManager.GetString("CashOperationControlCaptionOfOLAPReportForCashSessions", resourceCulture);
            }
        }
        
        internal static string CashOperationControlCheckReport {
            get {
                return ResourceManager.GetString("CashOperationControlCheckReport", resourceCulture);
            }
        }
        
        internal static string CashOperationControlCheckReportRegisterNumber {
            get {
                return ResourceManager.GetString("CashOperationControlCheckReportRegisterNumber", resourceCulture);
            }
        }
        
        internal static string CashOperationControlDishReport {
            get {
                return ResourceManager.GetString("CashOperationControlDishReport", resourceCulture);
            }
        }
        
        internal static string CashOperationControlDownloadingFullReport {
            get {
                return ResourceManager.GetString("CashOperationControlDownloadingFullReport", resourceCulture);
            }
        }
        
        internal static string CashOperationControlDownloadingFullReportInterrupted {
            get {
                return ResourceManager.GetString("CashOperationControlDownloadingFullReportInterrupted", resourceCulture);
            }
        }
        
        internal static string CashOperationControlFailedDownloadFullReport {
            get {
                return ResourceManager.GetString("CashOperationControlFailedDownloadFullReport", resourceCulture);
            }
        }
        
        internal static string CashOperationControlNoAnyCashRegisters {
            get {
                return ResourceManager.GetString("CashOperationControlNoAnyCashRegisters", resourceCulture);
            }
        }
        
        internal static string CashOperationControlNoStoreDocumentsForSessions {
            get {
                return ResourceManager.GetString("CashOperationControlNoStoreDocumentsForSessions", resourceCulture);
            }
        }
        
        internal static string CashOperationControlNotSaved {
            get {
                return ResourceManager.GetString("CashOperationControlNotSaved", resourceCulture);
            }
        }
        
        internal static string CashOperationControlOLAPReport {
            get {
                return ResourceManager.GetString("CashOperationControlOLAPReport", resourceCulture);
            }
        }
        
        internal static string CashOperationControlOLAPReport2 {
            get {
                return ResourceManager.GetString("CashOperationControlOLAPReport2", resourceCulture);
            }
        }
        
        internal static string CashOperationControlPassingSessionGroupCashDesk {
            get {
                return ResourceManager.GetString("CashOperationControlPassingSessionGroupCashDesk", resourceCulture);
            }
        }
        
        internal static string CashOperationControlSessionFullReport {
            get {
                return ResourceManager.GetString("CashOperationControlSessionFullReport", resourceCulture);
            }
        }
        
        internal static string CashOperationControlSummaryFooterHtml {
            get {
                return ResourceManager.GetString("CashOperationControlSummaryFooterHtml", resourceCulture);
            }
        }
        
        internal static string CashOperationControlSummaryHeaderHtml {
            get {
                return ResourceManager.GetString("CashOperationControlSummaryHeaderHtml", resourceCulture);
            }
        }
        
        internal static string CashOperationControlSummaryOneSessionDataHtml {
            get {
                return ResourceManager.GetString("CashOperationControlSummaryOneSessionDataHtml", resourceCulture);
            }
        }
        
        internal static string CashOperationControlSummarySeveralSessionsDataHtml {
            get {
                return ResourceManager.GetString("CashOperationControlSummarySeveralSessionsDataHtml", resourceCulture);
            }
        }
        
        internal static string ChequeControlBooking {
            get {
                return ResourceManager.GetString("ChequeControlBooking", resourceCulture);
            }
        }
        
        internal static string ChequeControlDates {
            get {
                return ResourceManager.GetString("ChequeControlDates", resourceCulture);
            }
        }
        
        internal static string ChequeControlInitializeComponentFullSum {
            get {
                return ResourceManager.GetString("ChequeControlInitializeComponentFullSum", resourceCulture);
            }
        }
        
        internal static string ChequeControlInitializeComponentNumGuests {
            get {
                return ResourceManager.GetString("ChequeControlInitializeComponentNumGuests", resourceCulture);
            }
        }
        
        internal static string ChequeControlInitializeComponentSourceDate {
            get {
                return ResourceManager.GetString("ChequeControlInitializeComponentSourceDate", resourceCulture);
            }
        }
        
        internal static string ChequeControlInitializeComponentSum {
            get {
                return ResourceManager.GetString("ChequeControlInitializeComponentSum", resourceCulture);
            }
        }
        
        internal static string ChequeControlRestaurantName {
            get {
                return ResourceManager.GetString("ChequeControlRestaurantName", resourceCulture);
            }
        }
        
        internal static string ChequeControlTotalWithoutDiscounts {
            get {
                return ResourceManager.GetString("ChequeControlTotalWithoutDiscounts", resourceCulture);
            }
        }
        
        internal static string ChequeRecordCash {
            get {
                return ResourceManager.GetString("ChequeRecordCash", resourceCulture);
            }
        }
        
        internal static string ChequeRecordCash1 {
            get {
                return ResourceManager.GetString("ChequeRecordCash1", resourceCulture);
            }
        }
        
        internal static string ChequeRecordCreditCard {
            get {
                return ResourceManager.GetString("ChequeRecordCreditCard", resourceCulture);
            }
        }
        
        internal static string ChequeRecordCreditCard1 {
            get {
                return ResourceManager.GetString("ChequeRecordCreditCard1", resourceCulture);
            }
        }
        
        internal static string ChequeRecordGroupString {
            get {
                return ResourceManager.GetString("ChequeRecordGroupString", resourceCulture);
            }
        }
        
        internal static string ChequeRecordNo {
            get {
                return ResourceManager.GetString("ChequeRecordNo", resourceCulture);
            }
        }
        
        internal static string ChequeRecordOnCredit {
            get {
                return ResourceManager.GetString("ChequeRecordOnCredit", resourceCulture);
            }
        }
        
        internal static string ChequeRecordOnTheHouse {
            get {
                return ResourceManager.GetString("ChequeRecordOnTheHouse", resourceCulture);
            }
        }
        
        internal static string ChequeRecordOnTheHouse1 {
            get {
                return ResourceManager.GetString("ChequeRecordOnTheHouse1", resourceCulture);
            }
        }
        
        internal static string ChequeRecordPayIn {
            get {
                return ResourceManager.GetString("ChequeRecordPayIn", resourceCulture);
            }
        }
        
        internal static string ChequeRecordPayOut {
            get {
                return ResourceManager.GetString("ChequeRecordPayOut", resourceCulture);
            }
        }
        
        internal static string ChequeRecordPrepayment {
            get {
                return ResourceManager.GetString("ChequeRecordPrepayment", resourceCulture);
            }
        }
        
        internal static string ChequeRecordPrepayment1 {
            get {
                return ResourceManager.GetString("ChequeRecordPrepayment1", resourceCulture);
            }
        }
        
        internal static string ChequeRecordRemain {
            get {
                return ResourceManager.GetString("ChequeRecordRemain", resourceCulture);
            }
        }
        
        internal static string ChequeRecordSale {
            get {
                return ResourceManager.GetString("ChequeRecordSale", resourceCulture);
            }
        }
        
        internal static string ChequeRecordUnknown {
            get {
                return ResourceManager.GetString("ChequeRecordUnknown", resourceCulture);
            }
        }
        
        internal static string ChequeRecordYes {
            get {
                return ResourceManager.GetString("ChequeRecordYes", resourceCulture);
            }
        }
        
        internal static string ChooseAccountFormCaption {
            get {
                return ResourceManager.GetString("ChooseAccountFormCaption", resourceCulture);
            }
        }
        
        internal static string ChooseAgentFormCaption {
            get {
                return ResourceManager.GetString("ChooseAgentFormCaption", resourceCulture);
            }
        }
        
        internal static string Departments {
            get {
                return ResourceManager.GetString("Departments", resourceCulture);
            }
        }
        
        internal static string DishesControlAuthorized {
            get {
                return ResourceManager.GetString("DishesControlAuthorized", resourceCulture);
            }
        }
        
        internal static string DishesControlCard {
            get {
                return ResourceManager.GetString("DishesControlCard", resourceCulture);
            }
        }
        
        internal static string DishesControlCardOwner {
            get {
                return ResourceManager.GetString("DishesControlCardOwner", resourceCulture);
            }
        }
        
        internal static string DishesControlCreditCard {
            get {
                return ResourceManager.GetString("DishesControlCreditCard", resourceCulture);
            }
        }
        
        internal static string DishesControlDates {
            get {
                return ResourceManager.GetString("DishesControlDates", resourceCulture);
            }
        }
        
        internal static string DishesControlDeletingReason {
            get {
                return ResourceManager.GetString("DishesControlDeletingReason", resourceCulture);
            }
        }
        
        internal static string DishesControlDiscount {
            get {
                return ResourceManager.GetString("DishesControlDiscount", resourceCulture);
            }
        }
        
        internal static string DishesControlDish {
            get {
                return ResourceManager.GetString("DishesControlDish", resourceCulture);
            }
        }
        
        internal static string DishesControlDishCode {
            get {
                return ResourceManager.GetString("DishesControlDishCode", resourceCulture);
            }
        }
        
        internal static string DishesControlDishReport {
            get {
                return ResourceManager.GetString("DishesControlDishReport", resourceCulture);
            }
        }
        
        internal static string DishesControlFullSum {
            get {
                return ResourceManager.GetString("DishesControlFullSum", resourceCulture);
            }
        }
        
        internal static string DishesControlGuestCardCode {
            get {
                return ResourceManager.GetString("DishesControlGuestCardCode", resourceCulture);
            }
        }
        
        internal static string DishesControlGuestName {
            get {
                return ResourceManager.GetString("DishesControlGuestName", resourceCulture);
            }
        }
        
        internal static string DishesControlListIsEmpty {
            get {
                return ResourceManager.GetString("DishesControlListIsEmpty", resourceCulture);
            }
        }
        
        internal static string DishesControlNDSSum {
            get {
                return ResourceManager.GetString("DishesControlNDSSum", resourceCulture);
            }
        }
        
        internal static string DishesControlNumber {
            get {
                return ResourceManager.GetString("DishesControlNumber", resourceCulture);
            }
        }
        
        internal static string DishesControlNumbers {
            get {
                return ResourceManager.GetString("DishesControlNumbers", resourceCulture);
            }
        }
        
        internal static string DishesControlOpenTime {
            get {
                return ResourceManager.GetString("DishesControlOpenTime", resourceCulture);
            }
        }
        
        internal static string DishesControlPaymentGroup {
            get {
                return ResourceManager.GetString("DishesControlPaymentGroup", resourceCulture);
            }
        }
        
        internal static string DishesControlPaymentTypes {
            get {
                return ResourceManager.GetString("DishesControlPaymentTypes", resourceCulture);
            }
        }
        
        internal static string DishesControlPivotAuthorized {
            get {
                return ResourceManager.GetString("DishesControlPivotAuthorized", resourceCulture);
            }
        }
        
        internal static string DishesControlPivotBanquet {
            get {
                return ResourceManager.GetString("DishesControlPivotBanquet", resourceCulture);
            }
        }
        
        internal static string DishesControlPivotCard {
            get {
                return ResourceManager.GetString("DishesControlPivotCard", resourceCulture);
            }
        }
        
        internal static string DishesControlPivotCardNumber {
            get {
                return ResourceManager.GetString("DishesControlPivotCardNumber", resourceCulture);
            }
        }
        
        internal static string DishesControlPivotCardOwner {
            get {
                return ResourceManager.GetString("DishesControlPivotCardOwner", resourceCulture);
            }
        }
        
        internal static string DishesControlPivotCashDesk1 {
            get {
                return ResourceManager.GetString("DishesControlPivotCashDesk1", resourceCulture);
            }
        }
        
        internal static string DishesControlPivotCashier {
            get {
                return ResourceManager.GetString("DishesControlPivotCashier", resourceCulture);
            }
        }
        
        internal static string DishesControlPivotCashRegister {
            get {
                return ResourceManager.GetString("DishesControlPivotCashRegister", resourceCulture);
            }
        }
        
        internal static string DishesControlPivotCategory {
            get {
                return ResourceManager.GetString("DishesControlPivotCategory", resourceCulture);
            }
        }
        
        internal static string DishesControlPivotClosingTime {
            get {
                return ResourceManager.GetString("DishesControlPivotClosingTime", resourceCulture);
            }
        }
        
        internal static string DishesControlPivotConfigure {
            get {
                return ResourceManager.GetString("DishesControlPivotConfigure", resourceCulture);
            }
        }
        
        internal static string DishesControlPivotCookingPlace {
            get {
                return ResourceManager.GetString("DishesControlPivotCookingPlace", resourceCulture);
            }
        }
        
        internal static string DishesControlPivotCreditCard {
            get {
                return ResourceManager.GetString("DishesControlPivotCreditCard", resourceCulture);
            }
        }
        
        internal static string DishesControlPivotDates {
            get {
                return ResourceManager.GetString("DishesControlPivotDates", resourceCulture);
            }
        }
        
        internal static string DishesControlPivotDebitType {
            get {
                return ResourceManager.GetString("DishesControlPivotDebitType", resourceCulture);
            }
        }
        
        internal static string DishesControlPivotDiscountPercent {
            get {
                return ResourceManager.GetString("DishesControlPivotDiscountPercent", resourceCulture);
            }
        }
        
        internal static string DishesControlPivotDish {
            get {
                return ResourceManager.GetString("DishesControlPivotDish", resourceCulture);
            }
        }
        
        internal static string DishesControlPivotDishAmount {
            get {
                return ResourceManager.GetString("DishesControlPivotDishAmount", resourceCulture);
            }
        }
        
        internal static string DishesControlPivotDishCode {
            get {
                return ResourceManager.GetString("DishesControlPivotDishCode", resourceCulture);
            }
        }
        
        internal static string DishesControlPivotDishGroup {
            get {
                return ResourceManager.GetString("DishesControlPivotDishGroup", resourceCulture);
            }
        }
        
        internal static string DishesControlPivotGuestCard {
            get {
                return ResourceManager.GetString("DishesControlPivotGuestCard", resourceCulture);
            }
        }
        
        internal static string DishesControlPivotGuestNumber {
            get {
                return ResourceManager.GetString("DishesControlPivotGuestNumber", resourceCulture);
            }
        }
        
        internal static string DishesControlPivotHideConfiguration {
            get {
                return ResourceManager.GetString("DishesControlPivotHideConfiguration", resourceCulture);
            }
        }
        
        internal static string DishesControlPivotHourClose {
            get {
                return ResourceManager.GetString("DishesControlPivotHourClose", resourceCulture);
            }
        }
        
        internal static string DishesControlPivotHourOpen {
            get {
                return ResourceManager.GetString("DishesControlPivotHourOpen", resourceCulture);
            }
        }
        
        internal static string DishesControlPivotIncreasePercent {
            get {
                return ResourceManager.GetString("DishesControlPivotIncreasePercent", resourceCulture);
            }
        }
        
        internal static string DishesControlPivotJuridicalEntity {
            get {
                return ResourceManager.GetString("DishesControlPivotJuridicalEntity", resourceCulture);
            }
        }
        
        internal static string DishesControlPivotMonth {
            get {
                return ResourceManager.GetString("DishesControlPivotMonth", resourceCulture);
            }
        }
        
        internal static string DishesControlPivotOnCredit {
            get {
                return ResourceManager.GetString("DishesControlPivotOnCredit", resourceCulture);
            }
        }
        
        internal static string DishesControlPivotOpDay {
            get {
                return ResourceManager.GetString("DishesControlPivotOpDay", resourceCulture);
            }
        }
        
        internal static string DishesControlPivotOpeningTime {
            get {
                return ResourceManager.GetString("DishesControlPivotOpeningTime", resourceCulture);
            }
        }
        
        internal static string DishesControlPivotOrderNumber {
            get {
                return ResourceManager.GetString("DishesControlPivotOrderNumber", resourceCulture);
            }
        }
        
        internal static string DishesControlPivotOrders {
            get {
                return ResourceManager.GetString("DishesControlPivotOrders", resourceCulture);
            }
        }
        
        internal static string DishesControlPivotPaymentType {
            get {
                return ResourceManager.GetString("DishesControlPivotPaymentType", resourceCulture);
            }
        }
        
        internal static string DishesControlPivotRegistryDay {
            get {
                return ResourceManager.GetString("DishesControlPivotRegistryDay", resourceCulture);
            }
        }
        
        internal static string DishesControlPivotReload {
            get {
                return ResourceManager.GetString("DishesControlPivotReload", resourceCulture);
            }
        }
        
        internal static string DishesControlPivotRestaurantName {
            get {
                return ResourceManager.GetString("DishesControlPivotRestaurantName", resourceCulture);
            }
        }
        
        internal static string DishesControlPivotRestaurantSection {
            get {
                return ResourceManager.GetString("DishesControlPivotRestaurantSection", resourceCulture);
            }
        }
        
        internal static string DishesControlPivotSectionGroup {
            get {
                return ResourceManager.GetString("DishesControlPivotSectionGroup", resourceCulture);
            }
        }
        
        internal static string DishesControlPivotSellingPoint {
            get {
                return ResourceManager.GetString("DishesControlPivotSellingPoint", resourceCulture);
            }
        }
        
        internal static string DishesControlPivotSessionNumber {
            get {
                return ResourceManager.GetString("DishesControlPivotSessionNumber", resourceCulture);
            }
        }
        
        internal static string DishesControlPivotSumWithDiscount {
            get {
                return ResourceManager.GetString("DishesControlPivotSumWithDiscount", resourceCulture);
            }
        }
        
        internal static string DishesControlPivotSumWithoutDiscounts {
            get {
                return ResourceManager.GetString("DishesControlPivotSumWithoutDiscounts", resourceCulture);
            }
        }
        
        internal static string DishesControlPivotTableNumber {
            get {
                return ResourceManager.GetString("DishesControlPivotTableNumber", resourceCulture);
            }
        }
        
        internal static string DishesControlPivotWaiter {
            get {
                return ResourceManager.GetString("DishesControlPivotWaiter", resourceCulture);
            }
        }
        
        internal static string DishesControlPivotWeekDay {
            get {
                return ResourceManager.GetString("DishesControlPivotWeekDay", resourceCulture);
            }
        }
        
        internal static string DishesControlPivotWriteOffEmployee {
            get {
                return ResourceManager.GetString("DishesControlPivotWriteOffEmployee", resourceCulture);
            }
        }
        
        internal static string DishesControlPivotYear {
            get {
                return ResourceManager.GetString("DishesControlPivotYear", resourceCulture);
            }
        }
        
        internal static string DishesControlPrecheckGuestNumber {
            get {
                return ResourceManager.GetString("DishesControlPrecheckGuestNumber", resourceCulture);
            }
        }
        
        internal static string DishesControlPressToViewSalesListOfDishes {
            get {
                return ResourceManager.GetString("DishesControlPressToViewSalesListOfDishes", resourceCulture);
            }
        }
        
        internal static string DishesControlPressToViewSalesListOfWaiters {
            get {
                return ResourceManager.GetString("DishesControlPressToViewSalesListOfWaiters", resourceCulture);
            }
        }
        
        internal static string DishesControlPrice {
            get {
                return ResourceManager.GetString("DishesControlPrice", resourceCulture);
            }
        }
        
        internal static string DishesControlPrintTime {
            get {
                return ResourceManager.GetString("DishesControlPrintTime", resourceCulture);
            }
        }
        
        internal static string DishesControlProblemOperations {
            get {
                return ResourceManager.GetString("DishesControlProblemOperations", resourceCulture);
            }
        }
        
        internal static string DishesControlRestaurantName {
            get {
                return ResourceManager.GetString("DishesControlRestaurantName", resourceCulture);
            }
        }
        
        internal static string DishesControlSalesOfDishes {
            get {
                return ResourceManager.GetString("DishesControlSalesOfDishes", resourceCulture);
            }
        }
        
        internal static string DishesControlSalesOfWaiters {
            get {
                return ResourceManager.GetString("DishesControlSalesOfWaiters", resourceCulture);
            }
        }
        
        internal static string DishesControlServingTime {
            get {
                return ResourceManager.GetString("DishesControlServingTime", resourceCulture);
            }
        }
        
        internal static string DishesControlSummaryTable {
            get {
                return ResourceManager.GetString("DishesControlSummaryTable", resourceCulture);
            }
        }
        
        internal static string DishesControlTotal {
            get {
                return ResourceManager.GetString("DishesControlTotal", resourceCulture);
            }
        }
        
        internal static string DishesControlTotalSum {
            get {
                return ResourceManager.GetString("DishesControlTotalSum", resourceCulture);
            }
        }
        
        internal static string DishesControlTotalWithoutDiscounts {
            get {
                return ResourceManager.GetString("DishesControlTotalWithoutDiscounts", resourceCulture);
            }
        }
        
        internal static string DishesControlWaiter {
            get {
                return ResourceManager.GetString("DishesControlWaiter", resourceCulture);
            }
        }
        
        internal static string DishesSalesReport {
            get {
                return ResourceManager.GetString("DishesSalesReport", resourceCulture);
            }
        }
        
        internal static string DishHelperDeletedWithoutWriteOff {
            get {
                return ResourceManager.GetString("DishHelperDeletedWithoutWriteOff", resourceCulture);
            }
        }
        
        internal static string DishHelperDeletedWithWriteOff {
            get {
                return ResourceManager.GetString("DishHelperDeletedWithWriteOff", resourceCulture);
            }
        }
        
        internal static string DishHelperFriday {
            get {
                return ResourceManager.GetString("DishHelperFriday", resourceCulture);
            }
        }
        
        internal static string DishHelperMonday {
            get {
                return ResourceManager.GetString("DishHelperMonday", resourceCulture);
            }
        }
        
        internal static string DishHelperSaturday {
            get {
                return ResourceManager.GetString("DishHelperSaturday", resourceCulture);
            }
        }
        
        internal static string DishHelperSunday {
            get {
                return ResourceManager.GetString("DishHelperSunday", resourceCulture);
            }
        }
        
        internal static string DishHelperThursday {
            get {
                return ResourceManager.GetString("DishHelperThursday", resourceCulture);
            }
        }
        
        internal static string DishHelperTuesday {
            get {
                return ResourceManager.GetString("DishHelperTuesday", resourceCulture);
            }
        }
        
        internal static string DishHelperUnknown {
            get {
                return ResourceManager.GetString("DishHelperUnknown", resourceCulture);
            }
        }
        
        internal static string DishHelperWednesday {
            get {
                return ResourceManager.GetString("DishHelperWednesday", resourceCulture);
            }
        }
        
        internal static string DishHelperWriteOffOnTheHouse {
            get {
                return ResourceManager.GetString("DishHelperWriteOffOnTheHouse", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap Down {
            get {
                object obj = ResourceManager.GetObject("Down", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Exclamation {
            get {
                object obj = ResourceManager.GetObject("Exclamation", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GridOk {
            get {
                object obj = ResourceManager.GetObject("GridOk", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string GroupAndCashRegisterNumber {
            get {
                return ResourceManager.GetString("GroupAndCashRegisterNumber", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap Left {
            get {
                object obj = ResourceManager.GetObject("Left", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Ok {
            get {
                object obj = ResourceManager.GetObject("Ok", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string OP6CreatingErrorMsg {
            get {
                return ResourceManager.GetString("OP6CreatingErrorMsg", resourceCulture);
            }
        }
        
        internal static string PayInOutHelperUnknown {
            get {
                return ResourceManager.GetString("PayInOutHelperUnknown", resourceCulture);
            }
        }
        
        internal static string PaymentsControlInitializeComponentPaymentTransaction {
            get {
                return ResourceManager.GetString("PaymentsControlInitializeComponentPaymentTransaction", resourceCulture);
            }
        }
        
        internal static string PaymentsControlNotSupportedTransactionMessage {
            get {
                return ResourceManager.GetString("PaymentsControlNotSupportedTransactionMessage", resourceCulture);
            }
        }
        
        internal static string PreparedRegisterHasNoItemsMessage {
            get {
                return ResourceManager.GetString("PreparedRegisterHasNoItemsMessage", resourceCulture);
            }
        }
        
        internal static string ProductsWriteoff {
            get {
                return ResourceManager.GetString("ProductsWriteoff", resourceCulture);
            }
        }
        
        internal static string PureGain {
            get {
                return ResourceManager.GetString("PureGain", resourceCulture);
            }
        }
        
        internal static string ReserveOLAPReport {
            get {
                return ResourceManager.GetString("ReserveOLAPReport", resourceCulture);
            }
        }
        
        internal static string ReservesPageBuildingReport {
            get {
                return ResourceManager.GetString("ReservesPageBuildingReport", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap Right {
            get {
                object obj = ResourceManager.GetObject("Right", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string SessionInfoFormat {
            get {
                return ResourceManager.GetString("SessionInfoFormat", resourceCulture);
            }
        }
        
        internal static string SessionInfoGeneralFormat {
            get {
                return ResourceManager.GetString("SessionInfoGeneralFormat", resourceCulture);
            }
        }
        
        internal static string SessionInfoInitial {
            get {
                return ResourceManager.GetString("SessionInfoInitial", resourceCulture);
            }
        }
        
        internal static string SessionItemAccepted {
            get {
                return ResourceManager.GetString("SessionItemAccepted", resourceCulture);
            }
        }
        
        internal static string SessionItemNeedCheck {
            get {
                return ResourceManager.GetString("SessionItemNeedCheck", resourceCulture);
            }
        }
        
        internal static string SessionItemOpen {
            get {
                return ResourceManager.GetString("SessionItemOpen", resourceCulture);
            }
        }
        
        internal static string SessionItemUnaccepted {
            get {
                return ResourceManager.GetString("SessionItemUnaccepted", resourceCulture);
            }
        }
        
        internal static string SessionItemUnknown {
            get {
                return ResourceManager.GetString("SessionItemUnknown", resourceCulture);
            }
        }
        
        internal static string SessionItemWithoutGroup {
            get {
                return ResourceManager.GetString("SessionItemWithoutGroup", resourceCulture);
            }
        }
        
        internal static string Sessions {
            get {
                return ResourceManager.GetString("Sessions", resourceCulture);
            }
        }
        
        internal static string SetCashAccountAgentMenuCaption {
            get {
                return ResourceManager.GetString("SetCashAccountAgentMenuCaption", resourceCulture);
            }
        }
        
        internal static string SetCashAccountMenuCaption {
            get {
                return ResourceManager.GetString("SetCashAccountMenuCaption", resourceCulture);
            }
        }
        
        internal static string SetConceptionMenuCaption {
            get {
                return ResourceManager.GetString("SetConceptionMenuCaption", resourceCulture);
            }
        }
        
        internal static string SetCashFlowCategoryMenuCaption {
            get {
                return ResourceManager.GetString("SetCashFlowCategoryMenuCaption", resourceCulture);
            }
        }
        
        internal static string StornedCheque {
            get {
                return ResourceManager.GetString("StornedCheque", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap Up {
            get {
                object obj = ResourceManager.GetObject("Up", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string VatInvoicePrintParamsControlCannotPrintOrdersInClosePeriod {
            get {
                return ResourceManager.GetString("VatInvoicePrintParamsControlCannotPrintOrdersInClosePeriod", resourceCulture);
            }
        }
        
        internal static string VatInvoicePrintParamsControlChooseCustomer {
            get {
                return ResourceManager.GetString("VatInvoicePrintParamsControlChooseCustomer", resourceCulture);
            }
        }
        
        internal static string VatInvoicePrintParamsControlChooseCustomerTitle {
            get {
                return ResourceManager.GetString("VatInvoicePrintParamsControlChooseCustomerTitle", resourceCulture);
            }
        }
        
        internal static string VatInvoicePrintParamsControlNeedToChooseOrders {
            get {
                return ResourceManager.GetString("VatInvoicePrintParamsControlNeedToChooseOrders", resourceCulture);
            }
        }
        
        internal static string VatInvoicePrintParamsTabPageName {
            get {
                return ResourceManager.GetString("VatInvoicePrintParamsTabPageName", resourceCulture);
            }
        }
        
        internal static string VatInvoicesReportControlNeedToCheckInvoicesToPrint {
            get {
                return ResourceManager.GetString("VatInvoicesReportControlNeedToCheckInvoicesToPrint", resourceCulture);
            }
        }
        
        internal static string VatInvoicesReportTabName {
            get {
                return ResourceManager.GetString("VatInvoicesReportTabName", resourceCulture);
            }
        }
        
        internal static string WithoutCategory {
            get {
                return ResourceManager.GetString("WithoutCategory", resourceCulture);
            }
        }
    }
}
