namespace Brarovo.UI.Properties {
    internal partial class Resources {
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Данный тип оплаты не поддерживается в BRARATRO.
        /// </summary>
        internal static string InvoiceFormControlTenderIsNotSupported {
            get {
                return ResourceManager.GetString("InvoiceFormControlTenderIsNotSupported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Торг-12.
        /// </summary>
        internal static string InvoiceFormControlTorg12Name {
            get {
                return ResourceManager.GetString("InvoiceFormControlTorg12Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Наименование склада списания не определено - списание производится со случайного склада..
        /// </summary>
        internal static string InvoiceFormControlWarningOutgoingStoreNotDefined {
            get {
                return ResourceManager.GetString("InvoiceFormControlWarningOutgoingStoreNotDefined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на С переработкой.
        /// </summary>
        internal static string InvoiceFormControlWithProcessing {
            get {
                return ResourceManager.GetString("InvoiceFormControlWithProcessing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на С обработкой.
        /// </summary>
        internal static string InvoiceFormControlWithReprocessing {
            get {
                return ResourceManager.GetString("InvoiceFormControlWithReprocessing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не выбраны склады для построения отчета.
        /// </summary>
        internal static string InvoicesReportByTimeSelectStoresToReport {
            get {
                return ResourceManager.GetString("InvoicesReportByTimeSelectStoresToReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выбранный поставщик не связан ни с одним из отделов выбранного подразделения.
        /// </summary>
        internal static string InvoiceSupplierNotAssignedToStoreDepartment {
            get {
                return ResourceManager.GetString("InvoiceSupplierNotAssignedToStoreDepartment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Для списания необходимых ингредиентов произойдет изменение ингредиентов внутреннего перемещения.
        /// </summary>
        internal static string IsNotInStoreMovementChanged {
            get {
                return ResourceManager.GetString("IsNotInStoreMovementChanged", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Всего.
        /// </summary>
        internal static string IssueMoneyColAmountTotal {
            get {
                return ResourceManager.GetString("IssueMoneyColAmountTotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Дата выдачи.
        /// </summary>
        internal static string IssueMoneyFormDateOfIssue {
            get {
                return ResourceManager.GetString("IssueMoneyFormDateOfIssue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Типы оплаты.
        /// </summary>
        internal static string IssueMoneyFormPayment {
            get {
                return ResourceManager.GetString("IssueMoneyFormPayment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Печатать с переводом в кассовый ордер.
        /// </summary>
        internal static string IssueMoneyFormPrintCashOrder {
            get {
                return ResourceManager.GetString("IssueMoneyFormPrintCashOrder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вид выдачи.
        /// </summary>
        internal static string IssueMoneyFormTypeOfIssue {
            get {
                return ResourceManager.GetString("IssueMoneyFormTypeOfIssue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Загрузить выписку.
        /// </summary>
        internal static string LoadBankStatementsCompleteToolTipText {
            get {
                return ResourceManager.GetString("LoadBankStatementsCompleteToolTipText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ИНН плательщика $payerTin не совпадает с ИНН текущего отдела ($ownTin).
        /// </summary>
        internal static string LoadBankStatementsEmptyTinErrorMessage {
            get {
                return ResourceManager.GetString("LoadBankStatementsEmptyTinErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не найдены подразделения, зарегистрированные по ИНН.
        /// </summary>
        internal static string LoadBankStatementsEmptyTinMultyDepartmentErrorMessage {
            get {
                return ResourceManager.GetString("LoadBankStatementsEmptyTinMultyDepartmentErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Документ не загружен, так как указанная дата входит в период закрытия подразделений.
        /// </summary>
        internal static string LoadBankStatementsForm_MultiDepartmentsDateIsInClosedPeriod_tooltip {
            get {
                return ResourceManager.GetString("LoadBankStatementsForm_MultiDepartmentsDateIsInClosedPeriod_tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Документ не загружен, так как не указан ИНН плательщика/получателя для подразделений с общим ИНН..
        /// </summary>
        internal static string LoadBankStatementsForm_NoTaxpayerIdInCorporation_tooltip {
            get {
                return ResourceManager.GetString("LoadBankStatementsForm_NoTaxpayerIdInCorporation_tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Документ не загружен, так как указанная дата входит в период закрытия подразделения.
        /// </summary>
        internal static string LoadBankStatementsForm_SingleDepartmentDateIsInClosedPeriod_tooltip {
            get {
                return ResourceManager.GetString("LoadBankStatementsForm_SingleDepartmentDateIsInClosedPeriod_tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Документ не загружен, так как ИНН плательщика/получателя указанные в документе отличаются от ИНН подразделений компании, между которыми попытались распределить документ..
        /// </summary>
        internal static string LoadBankStatementsForm_TaxpayerIdDiffersFromCurrentDepartments_tooltip {
            get {
                return ResourceManager.GetString("LoadBankStatementsForm_TaxpayerIdDiffersFromCurrentDepartments_tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Документ не загружен, так как указанный счет отличается от расчетных счетов подразделения.
        /// </summary>
        internal static string LoadBankStatementsForm_UnableToDeterminePaymentDirection_tooltip {
            get {
                return ResourceManager.GetString("LoadBankStatementsForm_UnableToDeterminePaymentDirection_tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на   Поле - .
        /// </summary>
        internal static string LoadBankStatementsFormErrorFieldPrefix {
            get {
                return ResourceManager.GetString("LoadBankStatementsFormErrorFieldPrefix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на   Неверный формат значения .
        /// </summary>
        internal static string LoadBankStatementsFormErrorValuePrefix {
            get {
                return ResourceManager.GetString("LoadBankStatementsFormErrorValuePrefix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Документ не загружен, так как указанный реквизит документа указан не верно..
        /// </summary>
        internal static string LoadBankStatementsInvalidFieldToolTipText {
            get {
                return ResourceManager.GetString("LoadBankStatementsInvalidFieldToolTipText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Документ не загружен, так как отсутствует реквизит корр. счета..
        /// </summary>
        internal static string LoadBankStatementsMissingCorrAccountToolTipText {
            get {
                return ResourceManager.GetString("LoadBankStatementsMissingCorrAccountToolTipText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на найдены документы, даты которых входят в период закрытия подразделений.
        /// </summary>
        internal static string LoadBankStatementsOutsideOfThePeriodForDepartament {
            get {
                return ResourceManager.GetString("LoadBankStatementsOutsideOfThePeriodForDepartament", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не удалось выполнить загрузку выписки. $message.
        /// </summary>
        internal static string LoadBankStatementsServerError {
            get {
                return ResourceManager.GetString("LoadBankStatementsServerError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Загрузка не выполнена. При загрузке произошли ошибки на стороне сервера..
        /// </summary>
        internal static string LoadBankStatementsServerErrorToolTipText {
            get {
                return ResourceManager.GetString("LoadBankStatementsServerErrorToolTipText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Загрузить с CashTerm....
        /// </summary>
        internal static string LoadFromTerminalMenuTitle {
            get {
                return ResourceManager.GetString("LoadFromTerminalMenuTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Все категории.
        /// </summary>
        internal static string LocalTaxEditorAllCategories {
            get {
                return ResourceManager.GetString("LocalTaxEditorAllCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Все подразделения.
        /// </summary>
        internal static string LocalTaxEditorAllDepartments {
            get {
                return ResourceManager.GetString("LocalTaxEditorAllDepartments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Поле $FieldName $CardName не определено.
        /// </summary>
        internal static string LocalTaxEditorRequiredFieldIsEmptyValidationError {
            get {
                return ResourceManager.GetString("LocalTaxEditorRequiredFieldIsEmptyValidationError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Справка для закупленной алкогольной продукции.
        /// </summary>
        internal static string MenuQualityAndSafetyCertificateCaption {
            get {
                return ResourceManager.GetString("MenuQualityAndSafetyCertificateCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сообщение.
        /// </summary>
        internal static string Message {
            get {
                return ResourceManager.GetString("Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Средний чек.
        /// </summary>
        internal static string MonthBudgetPresenterAverageCheque {
            get {
                return ResourceManager.GetString("MonthBudgetPresenterAverageCheque", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Кол-во чеков.
        /// </summary>
        internal static string MonthBudgetPresenterChequesNum {
            get {
                return ResourceManager.GetString("MonthBudgetPresenterChequesNum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Значимый?.
        /// </summary>
        internal static string MonthBudgetPresenterColumnSignificative {
            get {
                return ResourceManager.GetString("MonthBudgetPresenterColumnSignificative", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выручка.
        /// </summary>
        internal static string MonthBudgetPresenterIncome {
            get {
                return ResourceManager.GetString("MonthBudgetPresenterIncome", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Перерасчитать из годового бюджета.
        /// </summary>
        internal static string MonthBudgetViewRecalculateFromYearBudget {
            get {
                return ResourceManager.GetString("MonthBudgetViewRecalculateFromYearBudget", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Поле &quot;Наименование&quot; не должно быть пустым.
        /// </summary>
        internal static string NameMustBeNotEmpty {
            get {
                return ResourceManager.GetString("NameMustBeNotEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ведомость.
        /// </summary>
        internal static string NavigationPanelMenuItemDocPayroll {
            get {
                return ResourceManager.GetString("NavigationPanelMenuItemDocPayroll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на С указанной ставкой НДС, сумма НДС не соответствует рассчитанной..
        /// </summary>
        internal static string NDSConsistenceValidatorNDSAmountNotConsistentRate {
            get {
                return ResourceManager.GetString("NDSConsistenceValidatorNDSAmountNotConsistentRate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Поля {0}, {1}, {2} не согласованы.
        /// </summary>
        internal static string NDSConsistenceValidatorNotConsistentField {
            get {
                return ResourceManager.GetString("NDSConsistenceValidatorNotConsistentField", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Документ не был сохранен. Перезагрузить закладку?.
        /// </summary>
        internal static string NeedSaveDocumentBeforeUnload {
            get {
                return ResourceManager.GetString("NeedSaveDocumentBeforeUnload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Далее необходимо будет распределить расходы..
        /// </summary>
        internal static string NeedToDistributeExpenses {
            get {
                return ResourceManager.GetString("NeedToDistributeExpenses", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на НДС?.
        /// </summary>
        internal static string NeedToVat {
            get {
                return ResourceManager.GetString("NeedToVat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ведомость (новая).
        /// </summary>
        internal static string NewPayrollDocumentTitle {
            get {
                return ResourceManager.GetString("NewPayrollDocumentTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Нельзя изменить тип карты по продуктам предоставляемым услугам с типом карт &quot;Стандартная&quot;..
        /// </summary>
        internal static string NonCashPaymentPanelCanNotChangeCardType {
            get {
                return ResourceManager.GetString("NonCashPaymentPanelCanNotChangeCardType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Невозможно выбрать акцию..
        /// </summary>
        internal static string NonCashPaymentPanelCanNotSelectPremium {
            get {
                return ResourceManager.GetString("NonCashPaymentPanelCanNotSelectPremium", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Нельзя сменить скидку на проценты - у карты или группы выбор этого типа скидки запрещен..
        /// </summary>
        internal static string NonCashPaymentPanelDiscountCouldNotBeAutomatic {
            get {
                return ResourceManager.GetString("NonCashPaymentPanelDiscountCouldNotBeAutomatic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Нельзя сменить скидку на Сумму оплаты - у карты или группы выбор этого типа скидки запрещен..
        /// </summary>
        internal static string NonCashPaymentPanelDiscountCouldNotBeCategorical {
            get {
                return ResourceManager.GetString("NonCashPaymentPanelDiscountCouldNotBeCategorical", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Нельзя сменить скидку на Акционное блюдо - у карты или группы выбор этого типа скидки запрещен..
        /// </summary>
        internal static string NonCashPaymentPanelDiscountCouldNotBePeriodic {
            get {
                return ResourceManager.GetString("NonCashPaymentPanelDiscountCouldNotBePeriodic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на braratroCard.
        /// </summary>
        internal static string NonCashPaymentPanelBraratroCardSystem {
            get {
                return ResourceManager.GetString("NonCashPaymentPanelBraratroCardSystem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на braratroNet.
        /// </summary>
        internal static string NonCashPaymentPanelBraratroNetSystem {
            get {
                return ResourceManager.GetString("NonCashPaymentPanelBraratroNetSystem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Неверное значение для отмены активации, проверьте знак..
        /// </summary>
        internal static string NonCashPaymentPanelNDSActivationRefillInvalidValue {
            get {
                return ResourceManager.GetString("NonCashPaymentPanelNDSActivationRefillInvalidValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Неверное значение номинала.
        /// </summary>
        internal static string NonCashPaymentPanelNominalIncorrectValue {
            get {
                return ResourceManager.GetString("NonCashPaymentPanelNominalIncorrectValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Товары и услуги: Безналичный Расчет.
        /// </summary>
        internal static string NonCashPaymentPanelNonCashPaymentCounteragent {
            get {
                return ResourceManager.GetString("NonCashPaymentPanelNonCashPaymentCounteragent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не сконфигурированы параметры учета по следующим платежным типам: {0}. Аванс под отчет не будет учтен..
        /// </summary>
        internal static string NonCashPaymentPanelNotConfigureAdvanceAccount {
            get {
                return ResourceManager.GetString("NonCashPaymentPanelNotConfigureAdvanceAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не сконфигурированы параметры учета по следующим платежным типам: {0}. Выручка не будет учтена..
        /// </summary>
        internal static string NonCashPaymentPanelNotConfigureProceeds {
            get {
                return ResourceManager.GetString("NonCashPaymentPanelNotConfigureProceeds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Нет способа авторизации.
        /// </summary>
        internal static string NonCashPaymentPanelNotSelectedAuthorizationType {
            get {
                return ResourceManager.GetString("NonCashPaymentPanelNotSelectedAuthorizationType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Неверный способ смены скидки..
        /// </summary>
        internal static string NonCashPaymentPanelNotSelectedDiscountTypeForPaymentChange {
            get {
                return ResourceManager.GetString("NonCashPaymentPanelNotSelectedDiscountTypeForPaymentChange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не выбран Продукт для активации.
        /// </summary>
        internal static string NonCashPaymentPanelNotSelectedProductForActivation {
            get {
                return ResourceManager.GetString("NonCashPaymentPanelNotSelectedProductForActivation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не выбран Продукт для пополнения.
        /// </summary>
        internal static string NonCashPaymentPanelNotSelectedProductForRefill {
            get {
                return ResourceManager.GetString("NonCashPaymentPanelNotSelectedProductForRefill", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не указана.
        /// </summary>
        internal static string NonCashPaymentPanelNotSpecified {
            get {
                return ResourceManager.GetString("NonCashPaymentPanelNotSpecified", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Система.
        /// </summary>
        internal static string NonCashPaymentPanelSystem {
            get {
                return ResourceManager.GetString("NonCashPaymentPanelSystem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не найден документ с номером $number.
        /// </summary>
        internal static string NotFindDocumentByNumberFromDataTerminal {
            get {
                return ResourceManager.GetString("NotFindDocumentByNumberFromDataTerminal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на OK.
        /// </summary>
        internal static string OK {
            get {
                return ResourceManager.GetString("OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Только для неглавных подразделений.
        /// </summary>
        internal static string OnlyForUnauthorizedOrganizations {
            get {
                return ResourceManager.GetString("OnlyForUnauthorizedOrganizations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Перед открытием всех проведений документ должен быть сохранен. Выполнить сохранение?.
        /// </summary>
        internal static string OpenAllTransactionsForDocumentDocumentNotSavedErrorMessage {
            get {
                return ResourceManager.GetString("OpenAllTransactionsForDocumentDocumentNotSavedErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Открыть заказ из внешней системы.
        /// </summary>
        internal static string OpenExternalOrder {
            get {
                return ResourceManager.GetString("OpenExternalOrder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Открыть заказ во внешней системе....
        /// </summary>
        internal static string OpenExternalOrderMenuTitle {
            get {
                return ResourceManager.GetString("OpenExternalOrderMenuTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отклонения.
        /// </summary>
        internal static string OrderDeviationFilter {
            get {
                return ResourceManager.GetString("OrderDeviationFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Все.
        /// </summary>
        internal static string OrderDeviationFilterAll {
            get {
                return ResourceManager.GetString("OrderDeviationFilterAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Есть.
        /// </summary>
        internal static string OrderDeviationFilterDeviations {
            get {
                return ResourceManager.GetString("OrderDeviationFilterDeviations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Есть по количеству.
        /// </summary>
        internal static string OrderDeviationFilterDeviationsByAmount {
            get {
                return ResourceManager.GetString("OrderDeviationFilterDeviationsByAmount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Есть по дате.
        /// </summary>
        internal static string OrderDeviationFilterDeviationsByDate {
            get {
                return ResourceManager.GetString("OrderDeviationFilterDeviationsByDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Есть по цене.
        /// </summary>
        internal static string OrderDeviationFilterDeviationsByPrice {
            get {
                return ResourceManager.GetString("OrderDeviationFilterDeviationsByPrice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Нет.
        /// </summary>
        internal static string OrderDeviationFilterNoDeviations {
            get {
                return ResourceManager.GetString("OrderDeviationFilterNoDeviations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Только заказы.
        /// </summary>
        internal static string OrderDeviationFilterNoReceives {
            get {
                return ResourceManager.GetString("OrderDeviationFilterNoReceives", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обязательно.
        /// </summary>
        internal static string OrderDeviationFilterRequired {
            get {
                return ResourceManager.GetString("OrderDeviationFilterRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Частичная оплата по накладной невозможна, так как количество в условиях поставки совпадает с количеством на накладной.
        /// </summary>
        internal static string OutgoingAmountIsGreaterThanAmountRemained {
            get {
                return ResourceManager.GetString("OutgoingAmountIsGreaterThanAmountRemained", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Расходная накладная.
        /// </summary>
        internal static string OutgoingInvoice {
            get {
                return ResourceManager.GetString("OutgoingInvoice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Фактическое кол-во.
        /// </summary>
        internal static string OutgoingInvoiceActualAmount {
            get {
                return ResourceManager.GetString("OutgoingInvoiceActualAmount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Покупатель.
        /// </summary>
        internal static string OutgoingInvoiceBuyer {
            get {
                return ResourceManager.GetString("OutgoingInvoiceBuyer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изменение расходной.
        /// </summary>
        internal static string OutgoingInvoiceChangeCaption {
            get {
                return ResourceManager.GetString("OutgoingInvoiceChangeCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Клиент очищен, так как связанный с ним счет не соответствует правилам по умолчанию..
        /// </summary>
        internal static string OutgoingInvoiceClientCleared {
            get {
                return ResourceManager.GetString("OutgoingInvoiceClientCleared", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, каноническим представлением которой является &quot;Подразделение по-умолчанию для зарплатного модуля не должно совпадать с подразделением документа&quot;.
        /// </summary>
        internal static string OutgoingInvoiceDefaultStoreDepartmentNotSalary {
            get {
                return ResourceManager.GetString("OutgoingInvoiceDefaultStoreDepartmentNotSalary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не указан покупатель.
        /// </summary>
        internal static string OutgoingInvoiceFormBuyerNotSpecified {
            get {
                return ResourceManager.GetString("OutgoingInvoiceFormBuyerNotSpecified", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка получения себестоимости продуктов при назначении цен.
        /// </summary>
        internal static string OutgoingInvoiceFormErrorGettingCostsDuringPricing {
            get {
                return ResourceManager.GetString("OutgoingInvoiceFormErrorGettingCostsDuringPricing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка получения цен последнего перемещения товара при назначении цен.
        /// </summary>
        internal static string OutgoingInvoiceFormErrorGettingLastShippingPricesDuringPricing {
            get {
                return ResourceManager.GetString("OutgoingInvoiceFormErrorGettingLastShippingPricesDuringPricing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не выбраны данные для назначения цен.
        /// </summary>
        internal static string OutgoingInvoiceFormRecordsForPricingNotDefined {
            get {
                return ResourceManager.GetString("OutgoingInvoiceFormRecordsForPricingNotDefined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Перед назначением цен следует выбрать один склад для всех строк расходной накладной, либо оставить их пустыми..
        /// </summary>
        internal static string OutgoingInvoiceFormStoreChangeWarningAfterPricing {
            get {
                return ResourceManager.GetString("OutgoingInvoiceFormStoreChangeWarningAfterPricing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изменение склада.
        /// </summary>
        internal static string OutgoingInvoiceFormStoreChangeWarningAfterPricingCaption {
            get {
                return ResourceManager.GetString("OutgoingInvoiceFormStoreChangeWarningAfterPricingCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Предупреждение: после назначения цен возможно расхождение суммы документа с суммой, назначенной поставщикам. Для исправления верните &quot;Покупателем&quot; исходный поставщик расходной накладной..
        /// </summary>
        internal static string OutgoingInvoiceFormWarnBuyerChangeMakesPricesIncorrect {
            get {
                return ResourceManager.GetString("OutgoingInvoiceFormWarnBuyerChangeMakesPricesIncorrect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Акт упаковки.
        /// </summary>
        internal static string OutgoingInvoiceMultiPrintItemOrderPackagingAct {
            get {
                return ResourceManager.GetString("OutgoingInvoiceMultiPrintItemOrderPackagingAct", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Накладная Торг-12.
        /// </summary>
        internal static string OutgoingInvoiceMultiPrintItemSalesInvoice {
            get {
                return ResourceManager.GetString("OutgoingInvoiceMultiPrintItemSalesInvoice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Расходная накладная.
        /// </summary>
        internal static string OutgoingInvoiceSimpleMultiPrintItemSalesInvoice {
            get {
                return ResourceManager.GetString("OutgoingInvoiceSimpleMultiPrintItemSalesInvoice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Дебетовый и кредитовый счета позиций расходного документа были заменены на счета по умолчанию и связанного контрагента в документе..
        /// </summary>
        internal static string OutgoingInvoiceSubsitudeDefaultAccountsConfirmationMessage {
            get {
                return ResourceManager.GetString("OutgoingInvoiceSubsitudeDefaultAccountsConfirmationMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Замена счетов.
        /// </summary>
        internal static string OutgoingInvoiceSubstitudeDefaultAccountConfirmationCaption {
            get {
                return ResourceManager.GetString("OutgoingInvoiceSubstitudeDefaultAccountConfirmationCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Счет доходов.
        /// </summary>
        internal static string OutgoingSericeRevenueAccount {
            get {
                return ResourceManager.GetString("OutgoingSericeRevenueAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Новый документ.
        /// </summary>
        internal static string OutgoingServiceGridNew {
            get {
                return ResourceManager.GetString("OutgoingServiceGridNew", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на По умолчанию.
        /// </summary>
        internal static string OutgoingServiceLabelDefaultAccount {
            get {
                return ResourceManager.GetString("OutgoingServiceLabelDefaultAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Заказчик.
        /// </summary>
        internal static string OutgoingServiceLabelSupplier {
            get {
                return ResourceManager.GetString("OutgoingServiceLabelSupplier", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Подразделению и концепции.
        /// </summary>
        internal static string PandLReportConceptionDetalization {
            get {
                return ResourceManager.GetString("PandLReportConceptionDetalization", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Концепции по датам.
        /// </summary>
        internal static string PandLReportDateDetalization {
            get {
                return ResourceManager.GetString("PandLReportDateDetalization", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Концепции по подразделениям.
        /// </summary>
        internal static string PandLReportDepartmentDetalization {
            get {
                return ResourceManager.GetString("PandLReportDepartmentDetalization", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на $store.InPl.
        /// </summary>
        internal static string PandLReportExcelDetailsPerRestaurant {
            get {
                return ResourceManager.GetString("PandLReportExcelDetailsPerRestaurant", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на $REP_P&amp;L_Details.
        /// </summary>
        internal static string PandLReportExcelExportDetailsMask {
            get {
                return ResourceManager.GetString("PandLReportExcelExportDetailsMask", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выбранный счет не имеет аналитической группы &quot;Подразделение&quot;.
        /// </summary>
        internal static string PayAdvanceFormNullAccountWarningMessage {
            get {
                return ResourceManager.GetString("PayAdvanceFormNullAccountWarningMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Для счета &quot;Персонал: Оплата труда&quot; обязательно следует указать сотрудника(в документе необходимо заполнить поле &quot;Аналитика расх.&quot;, в зарплатном отчете - &quot;Контрагент&quot;).
        /// </summary>
        internal static string PayAdvanceFormNullCounteragentWarningMessage {
            get {
                return ResourceManager.GetString("PayAdvanceFormNullCounteragentWarningMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Для выбранного счета обязательно следует указать подразделение, к которому он относится (в документе необходимо заполнить поле &quot;Аналитическая группа&quot;, в зарплатном отчете - &quot;Подразделение&quot;).
        /// </summary>
        internal static string PayAdvanceFormNullDepartmentWarningMessage {
            get {
                return ResourceManager.GetString("PayAdvanceFormNullDepartmentWarningMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выбранный сотрудник не является ни кассиром, ни официантом и не может получить аванс..
        /// </summary>
        internal static string PayAdvanceFormWrongCounteragentWarningMessage {
            get {
                return ResourceManager.GetString("PayAdvanceFormWrongCounteragentWarningMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отчет по аванску начислений с выбранным типом расчета не может быть построен..
        /// </summary>
        internal static string PayAdvanceFormWrongPayrollWarningMessage {
            get {
                return ResourceManager.GetString("PayAdvanceFormWrongPayrollWarningMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сумма аванса должна быть положительной.
        /// </summary>
        internal static string PayAdvanceFormZeroSumWarningMessage {
            get {
                return ResourceManager.GetString("PayAdvanceFormZeroSumWarningMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Оплата УПД.
        /// </summary>
        internal static string PayButtonCaptionForIncomingService {
            get {
                return ResourceManager.GetString("PayButtonCaptionForIncomingService", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Оплата.
        /// </summary>
        internal static string PayButtonCaptionForOutgoingDocument {
            get {
                return ResourceManager.GetString("PayButtonCaptionForOutgoingDocument", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Дата документа не может быть раньше даты закрытия учетного периода..
        /// </summary>
        internal static string PayForInvoicesDateMustBeAfterPeriodCloseDate {
            get {
                return ResourceManager.GetString("PayForInvoicesDateMustBeAfterPeriodCloseDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Укажите сумму.
        /// </summary>
        internal static string PayForInvoicesEnterSum {
            get {
                return ResourceManager.GetString("PayForInvoicesEnterSum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сумма документа должна быть больше нуля.
        /// </summary>
        internal static string PayForInvoicesSumMustBeGreaterThenZero {
            get {
                return ResourceManager.GetString("PayForInvoicesSumMustBeGreaterThenZero", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сумма документа не должна превышать долга перед поставщиком.
        /// </summary>
        internal static string PayForInvoicesSumMustNotExceedDebt {
            get {
                return ResourceManager.GetString("PayForInvoicesSumMustNotExceedDebt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Денежные поступления.
        /// </summary>
        internal static string PayinCaption {
            get {
                return ResourceManager.GetString("PayinCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обязательно укажите счет.
        /// </summary>
        internal static string PayInOutTypeFormSetAccount {
            get {
                return ResourceManager.GetString("PayInOutTypeFormSetAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обязательно укажите название операции.
        /// </summary>
        internal static string PayInOutTypeFormSetOperationName {
            get {
                return ResourceManager.GetString("PayInOutTypeFormSetOperationName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вынесение пенсионного депозита.
        /// </summary>
        internal static string PayInOutTypeFormSurgeryDeposit {
            get {
                return ResourceManager.GetString("PayInOutTypeFormSurgeryDeposit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выплата из выручки.
        /// </summary>
        internal static string PayInOutTypeFormSurgeryRevenueWithdrawal {
            get {
                return ResourceManager.GetString("PayInOutTypeFormSurgeryRevenueWithdrawal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выдача денег из кассы.
        /// </summary>
        internal static string PayInOutTypeFormSurgeryWithdrawal {
            get {
                return ResourceManager.GetString("PayInOutTypeFormSurgeryWithdrawal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отменить удаление.
        /// </summary>
        internal static string PayInOutTypeManagerCancelDeleting {
            get {
                return ResourceManager.GetString("PayInOutTypeManagerCancelDeleting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обновить.
        /// </summary>
        internal static string PayInOutTypeManagerRefresh {
            get {
                return ResourceManager.GetString("PayInOutTypeManagerRefresh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Дата не может быть раньше даты закрытия учетного периода.
        /// </summary>
        internal static string PaymentDialogIncorrectDateError {
            get {
                return ResourceManager.GetString("PaymentDialogIncorrectDateError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Неверное имя.
        /// </summary>
        internal static string PaymentDialogIncorrectNameError {
            get {
                return ResourceManager.GetString("PaymentDialogIncorrectNameError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Неверное значение суммы.
        /// </summary>
        internal static string PaymentDialogIncorrectSumError {
            get {
                return ResourceManager.GetString("PaymentDialogIncorrectSumError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не удалось определить тип платежа для поступлений или расходов. Возможно, документ не распознан как поступление, расход, перемещение или выдачу под отчет.
        /// </summary>
        internal static string PaymentDialogNullPaymentType {
            get {
                return ResourceManager.GetString("PaymentDialogNullPaymentType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Копия документа поступления.
        /// </summary>
        internal static string PaymentDialogTextIncomeCopy {
            get {
                return ResourceManager.GetString("PaymentDialogTextIncomeCopy", resourceCulture);
            }
        }
        
        internal static string PaymentDialogTextIncomeEdit {
            get {
                return ResourceManager.GetString("PaymentDialogTextIncomeEdit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Копия документа расхода.
        /// </summary>
        internal static string PaymentDialogTextOutcomeCopy {
            get {
                return ResourceManager.GetString("PaymentDialogTextOutcomeCopy", resourceCulture);
            }
        }
        
        internal static string PaymentDialogTextOutcomeEdit {
            get {
                return ResourceManager.GetString("PaymentDialogTextOutcomeEdit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Внутренний счет.
        /// </summary>
        internal static string PaymentGroupWrapperConfigurablePaymentType {
            get {
                return ResourceManager.GetString("PaymentGroupWrapperConfigurablePaymentType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Внешний счет.
        /// </summary>
        internal static string PaymentGroupWrapperExternalPaymentType {
            get {
                return ResourceManager.GetString("PaymentGroupWrapperExternalPaymentType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ваучеры.
        /// </summary>
        internal static string PaymentGroupWrapperVoucher {
            get {
                return ResourceManager.GetString("PaymentGroupWrapperVoucher", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Платежный документ на поступление.
        /// </summary>
        internal static string PaymentIncoming {
            get {
                return ResourceManager.GetString("PaymentIncoming", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Платежный документ на расход.
        /// </summary>
        internal static string PaymentOutgoing {
            get {
                return ResourceManager.GetString("PaymentOutgoing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Дата начала должна быть больше предыдущей даты закрытия..
        /// </summary>
        internal static string PaymentRequestDialogIncorrectDateFromError {
            get {
                return ResourceManager.GetString("PaymentRequestDialogIncorrectDateFromError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Дата начала должна быть раньше даты окончания.
        /// </summary>
        internal static string PaymentRequestDialogIncorrectDatesError {
            get {
                return ResourceManager.GetString("PaymentRequestDialogIncorrectDatesError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Дата окончания должна быть больше предыдущей даты закрытия..
        /// </summary>
        internal static string PaymentRequestDialogIncorrectDateToError {
            get {
                return ResourceManager.GetString("PaymentRequestDialogIncorrectDateToError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Должно быть хотя бы одно включённое подразделение..
        /// </summary>
        internal static string PaymentRequestDialogIncorrectDepartmentsError {
            get {
                return ResourceManager.GetString("PaymentRequestDialogIncorrectDepartmentsError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Дата:.
        /// </summary>
        internal static string PaymentRequestDialogLabelDate {
            get {
                return ResourceManager.GetString("PaymentRequestDialogLabelDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на С:.
        /// </summary>
        internal static string PaymentRequestDialogLabelDateFrom {
            get {
                return ResourceManager.GetString("PaymentRequestDialogLabelDateFrom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Добавить заявку.
        /// </summary>
        internal static string PaymentRequestDialogTextCreate {
            get {
                return ResourceManager.GetString("PaymentRequestDialogTextCreate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Редактировать заявку.
        /// </summary>
        internal static string PaymentRequestDialogTextEdit {
            get {
                return ResourceManager.GetString("PaymentRequestDialogTextEdit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сгенерировать платежи.
        /// </summary>
        internal static string PaymentRequestsGeneratePaymentsCommand {
            get {
                return ResourceManager.GetString("PaymentRequestsGeneratePaymentsCommand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сгенерировать платежи?.
        /// </summary>
        internal static string PaymentRequestsGeneratePaymentsConfirmation {
            get {
                return ResourceManager.GetString("PaymentRequestsGeneratePaymentsConfirmation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, каноническим представлением которой является &quot;Платежки сгенерированы&quot;.
        /// </summary>
        internal static string PaymentRequestsGeneratePaymentsWereGenerated {
            get {
                return ResourceManager.GetString("PaymentRequestsGeneratePaymentsWereGenerated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на При генерации платежей произошли ошибки!.
        /// </summary>
        internal static string PaymentRequestsPaymentGenerationFailedError {
            get {
                return ResourceManager.GetString("PaymentRequestsPaymentGenerationFailedError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Оплатить документ.
        /// </summary>
        internal static string PaymentScheduleAcceptDocumentPayment {
            get {
                return ResourceManager.GetString("PaymentScheduleAcceptDocumentPayment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Просрочен.
        /// </summary>
        internal static string PaymentScheduleMissedCaption {
            get {
                return ResourceManager.GetString("PaymentScheduleMissedCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Календарь платежей.
        /// </summary>
        internal static string PaymentScheduleModelCaption {
            get {
                return ResourceManager.GetString("PaymentScheduleModelCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Календарь платежей (сводный за месяц).
        /// </summary>
        internal static string PaymentScheduleModelCaptionOneMonth {
            get {
                return ResourceManager.GetString("PaymentScheduleModelCaptionOneMonth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Провести расход.
        /// </summary>
        internal static string PaymentSchedulePayDocuments {
            get {
                return ResourceManager.GetString("PaymentSchedulePayDocuments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Входящие платежи.
        /// </summary>
        internal static string PaymentScheduleShowIncomings {
            get {
                return ResourceManager.GetString("PaymentScheduleShowIncomings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Исходящие платежи.
        /// </summary>
        internal static string PaymentScheduleShowPayments {
            get {
                return ResourceManager.GetString("PaymentScheduleShowPayments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Календарь платежей.
        /// </summary>
        internal static string PaymentScheduleText {
            get {
                return ResourceManager.GetString("PaymentScheduleText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Документ оплаты невозможно провести, т.к. два и более поставщика в выбранных документах.
        /// </summary>
        internal static string PaymentsControlCantPayWarning {
            get {
                return ResourceManager.GetString("PaymentsControlCantPayWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Скопировать....
        /// </summary>
        internal static string PaymentsControlCopyCommand {
            get {
                return ResourceManager.GetString("PaymentsControlCopyCommand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Документ не удалён, так как не удалển связанный оборот. Удалите связанный оборот и удалите документ..
        /// </summary>
        internal static string PaymentsControlDeleteFailedError {
            get {
                return ResourceManager.GetString("PaymentsControlDeleteFailedError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пометить как оплаченные....
        /// </summary>
        internal static string PaymentsControlMarkAsPaidCommand {
            get {
                return ResourceManager.GetString("PaymentsControlMarkAsPaidCommand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Документ не помечен как &quot;Оплачен&quot;, т.к. не удалось сгенерировать операцию перемещения..
        /// </summary>
        internal static string PaymentsControlMarkAsPaidFailedError {
            get {
                return ResourceManager.GetString("PaymentsControlMarkAsPaidFailedError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отменить статус &quot;Оплачен&quot;.
        /// </summary>
        internal static string PaymentsControlMarkAsUnpaidCommand {
            get {
                return ResourceManager.GetString("PaymentsControlMarkAsUnpaidCommand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Провести....
        /// </summary>
        internal static string PaymentsControlPayCommand {
            get {
                return ResourceManager.GetString("PaymentsControlPayCommand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Документ не проведён успешно. Проверьте, доступны ли кассы и счета, указанные в документах..
        /// </summary>
        internal static string PaymentsControlPayFailedError {
            get {
                return ResourceManager.GetString("PaymentsControlPayFailedError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Показать обороты....
        /// </summary>
        internal static string PaymentsControlShowTransactionsCommand {
            get {
                return ResourceManager.GetString("PaymentsControlShowTransactionsCommand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Список документов пуст. По заданному фильтру в системе не найдено ни одного документа и оборота..
        /// </summary>
        internal static string PaymentsControlTransactionsNotFoundInfo {
            get {
                return ResourceManager.GetString("PaymentsControlTransactionsNotFoundInfo", resourceCulture);
            }
        }
    }
}
