namespace Brarovo.UI.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class Resources {
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пожалуйста выберите счет.
        /// </summary>
        internal static string ServiceFeeDialogAccountNotSelectedErrorMessage {
            get {
                return ResourceManager.GetString("ServiceFeeDialogAccountNotSelectedErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пожалуйста, выберите тип скидки (или "Не скидка").
        /// </summary>
        internal static string ServiceFeeDialogDiscountRequiredErrorMessage {
            get {
                return ResourceManager.GetString("ServiceFeeDialogDiscountRequiredErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Тип скидки выбран несколько раз.
        /// </summary>
        internal static string ServiceFeeDialogDiscountSelectedMoreThanOnceErrorMessage {
            get {
                return ResourceManager.GetString("ServiceFeeDialogDiscountSelectedMoreThanOnceErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на В таблице не должно быть одинаковых пар Сервис/Тип скидки.
        /// </summary>
        internal static string ServiceFeeDialogDuplicateRecordErrorMessage {
            get {
                return ResourceManager.GetString("ServiceFeeDialogDuplicateRecordErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Имя настройки не может быть пустым.
        /// </summary>
        internal static string ServiceFeeDialogEmptyNameErrorMessage {
            get {
                return ResourceManager.GetString("ServiceFeeDialogEmptyNameErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Укажите соответствия.
        /// </summary>
        internal static string ServiceFeeDialogIncorectMappingErrorMessage {
            get {
                return ResourceManager.GetString("ServiceFeeDialogIncorectMappingErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Можно выбирать только "скидки".
        /// </summary>
        internal static string ServiceFeeDialogInvalidDiscountTypeErrorMessage {
            get {
                return ResourceManager.GetString("ServiceFeeDialogInvalidDiscountTypeErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Можно выбирать только "услуги".
        /// </summary>
        internal static string ServiceFeeDialogInvalidServiceTypeErrorMessage {
            get {
                return ResourceManager.GetString("ServiceFeeDialogInvalidServiceTypeErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Таблица не может быть пустая.
        ///Пожалуйста, добавьте хотя бы одну запись в таблицу.
        /// </summary>
        internal static string ServiceFeeDialogNoRecordsErrorMessage {
            get {
                return ResourceManager.GetString("ServiceFeeDialogNoRecordsErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на В таблице не должно быть пустых значений.
        /// </summary>
        internal static string ServiceFeeDialogServiceIsRequiredErrorMessage {
            get {
                return ResourceManager.GetString("ServiceFeeDialogServiceIsRequiredErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пожалуйста обратите внимание, что маппинги удаленных услуг и типов скидок будут удалены..
        /// </summary>
        internal static string ServiceFeeDialogVisibilityMismatchWariningMessage {
            get {
                return ResourceManager.GetString("ServiceFeeDialogVisibilityMismatchWariningMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Счет-фактура.
        /// </summary>
        internal static string ServiceGridFacture {
            get {
                return ResourceManager.GetString("ServiceGridFacture", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Печатная форма.
        /// </summary>
        internal static string ServiceGridPrintingForm {
            get {
                return ResourceManager.GetString("ServiceGridPrintingForm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отчет.
        /// </summary>
        internal static string ServiceGridReports {
            get {
                return ResourceManager.GetString("ServiceGridReports", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Расходный счет.
        /// </summary>
        internal static string ServiceGridRevenueAccount {
            get {
                return ResourceManager.GetString("ServiceGridRevenueAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Поставщик.
        /// </summary>
        internal static string ServiceGridSupplier {
            get {
                return ResourceManager.GetString("ServiceGridSupplier", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Адрес сервера braratroFront:.
        /// </summary>
        internal static string SettingsPOSServerAddrLabel {
            get {
                return ResourceManager.GetString("SettingsPOSServerAddrLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выберите перевозчика..
        /// </summary>
        internal static string ShipperIsRequiredErrorMessage {
            get {
                return ResourceManager.GetString("ShipperIsRequiredErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выберите дату отгрузки..
        /// </summary>
        internal static string ShippingDateIsRequiredErrorMessage {
            get {
                return ResourceManager.GetString("ShippingDateIsRequiredErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Для создания возвратной накладной нужно указать дату отгрузки..
        /// </summary>
        internal static string ShippingDateRequiredForCreateReturnedInvoice {
            get {
                return ResourceManager.GetString("ShippingDateRequiredForCreateReturnedInvoice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Короткое имя не должно быть пустым.
        /// </summary>
        internal static string ShortNameMustBeNotEmpty {
            get {
                return ResourceManager.GetString("ShortNameMustBeNotEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Импортер.
        /// </summary>
        internal static string ShowImporterMenuItemText {
            get {
                return ResourceManager.GetString("ShowImporterMenuItemText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Производитель.
        /// </summary>
        internal static string ShowProducerMenuItemText {
            get {
                return ResourceManager.GetString("ShowProducerMenuItemText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сумма. Рассчитанная на основании себестоимостей списка товаров.
        /// </summary>
        internal static string SumScaleFullDescription {
            get {
                return ResourceManager.GetString("SumScaleFullDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сумма. Рассчитанная на основании себестоимостей строки затрат.
        /// </summary>
        internal static string SumScaleMediumDescription {
            get {
                return ResourceManager.GetString("SumScaleMediumDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сумма. Рассчитанная с учетом цены и количества для строки затрат.
        /// </summary>
        internal static string SumScaleStandardDescription {
            get {
                return ResourceManager.GetString("SumScaleStandardDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Без НДС.
        /// </summary>
        internal static string SumWithoutTaxes {
            get {
                return ResourceManager.GetString("SumWithoutTaxes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Комментарий поставщика:.
        /// </summary>
        internal static string SupplierCommentTextLabel {
            get {
                return ResourceManager.GetString("SupplierCommentTextLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на В документе указаны товары не из соответствующего прайс-листа.
        /// </summary>
        internal static string SupplierPriceContainerValidationFailText {
            get {
                return ResourceManager.GetString("SupplierPriceContainerValidationFailText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на В документе указан поставщик товара, отсутствующего в цене поставщика.
        /// </summary>
        internal static string SupplierPriceNotFoundProductValidationFailText {
            get {
                return ResourceManager.GetString("SupplierPriceNotFoundProductValidationFailText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на В документе указан товар, отсутствующий у поставщика из документа.
        /// </summary>
        internal static string SupplierPriceSupplierProductValidationFailText {
            get {
                return ResourceManager.GetString("SupplierPriceSupplierProductValidationFailText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Поставщик:.
        /// </summary>
        internal static string SupplierTextLabel {
            get {
                return ResourceManager.GetString("SupplierTextLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Т-1.
        /// </summary>
        internal static string T1ReportMultiPrintItem {
            get {
                return ResourceManager.GetString("T1ReportMultiPrintItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Подразделения.
        /// </summary>
        internal static string TabDepartmentSpecificSettingsTitle {
            get {
                return ResourceManager.GetString("TabDepartmentSpecificSettingsTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на НДС.
        /// </summary>
        internal static string TaxesSum {
            get {
                return ResourceManager.GetString("TaxesSum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Есть расхождения в цене товара из документа по сравнению с прайс-листом поставщика.
        /// </summary>
        internal static string ThereIsADeviationWithSupplierPriceListText {
            get {
                return ResourceManager.GetString("ThereIsADeviationWithSupplierPriceListText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Расхождений в цене товара из документа по сравнению с прайс-листом поставщика нет.
        /// </summary>
        internal static string ThereIsNoADeviationWithSupplierPriceListText {
            get {
                return ResourceManager.GetString("ThereIsNoADeviationWithSupplierPriceListText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обработка документа.
        /// </summary>
        internal static string TicketActProcessDataMessageHeader {
            get {
                return ResourceManager.GetString("TicketActProcessDataMessageHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Проводка документа.
        /// </summary>
        internal static string TicketActReceiveDataHeader {
            get {
                return ResourceManager.GetString("TicketActReceiveDataHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Произошли изменения счета. Обновите отчет.
        /// </summary>
        internal static string TicketChangedProcessData {
            get {
                return ResourceManager.GetString("TicketChangedProcessData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Модификация счетов.
        /// </summary>
        internal static string TicketChangedProcessDataHeader {
            get {
                return ResourceManager.GetString("TicketChangedProcessDataHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Измененные счета.
        /// </summary>
        internal static string TicketChangedReceiveDataHeader {
            get {
                return ResourceManager.GetString("TicketChangedReceiveDataHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обновите счет из центрального офиса.
        /// </summary>
        internal static string TicketSentProcessData {
            get {
                return ResourceManager.GetString("TicketSentProcessData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отправленные счета.
        /// </summary>
        internal static string TicketSentReceiveDataHeader {
            get {
                return ResourceManager.GetString("TicketSentReceiveDataHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Документ ТОРГ-12.
        /// </summary>
        internal static string Torg12ReportMultiPrintItemTorg12 {
            get {
                return ResourceManager.GetString("Torg12ReportMultiPrintItemTorg12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на В торговый зал.
        /// </summary>
        internal static string ToStore {
            get {
                return ResourceManager.GetString("ToStore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не удалось сохранить документ.
        /// </summary>
        internal static string UnableToSaveDocument {
            get {
                return ResourceManager.GetString("UnableToSaveDocument", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на &lt;не указан&gt;.
        /// </summary>
        internal static string UndefinedAccount {
            get {
                return ResourceManager.GetString("UndefinedAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Показать документ.
        /// </summary>
        internal static string UnpaidDocumentsShowDocument {
            get {
                return ResourceManager.GetString("UnpaidDocumentsShowDocument", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Все.
        /// </summary>
        internal static string UnpaidInvoicesAll {
            get {
                return ResourceManager.GetString("UnpaidInvoicesAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не выбрано ни одной записи.
        /// </summary>
        internal static string UnpaidInvoicesNoItemIsSelected {
            get {
                return ResourceManager.GetString("UnpaidInvoicesNoItemIsSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Паузу по накладным.
        /// </summary>
        internal static string UnpaidInvoicesPauInvoices {
            get {
                return ResourceManager.GetString("UnpaidInvoicesPauInvoices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пересчитать дату оплаты автоматически.
        /// </summary>
        internal static string UnpaidInvoicesRecalculateDueDateAutomatically {
            get {
                return ResourceManager.GetString("UnpaidInvoicesRecalculateDueDateAutomatically", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Показать транзакции.
        /// </summary>
        internal static string UnpaidInvoicesShowTransactions {
            get {
                return ResourceManager.GetString("UnpaidInvoicesShowTransactions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Все.
        /// </summary>
        internal static string UnpaidOutgoingDocumentsAllCounteragents {
            get {
                return ResourceManager.GetString("UnpaidOutgoingDocumentsAllCounteragents", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Исходящие документы.
        /// </summary>
        internal static string UnpaidOutgoingDocumentsCaption {
            get {
                return ResourceManager.GetString("UnpaidOutgoingDocumentsCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не выбрано ни одной записи.
        /// </summary>
        internal static string UnpaidOutgoingDocumentsNoItemIsSelected {
            get {
                return ResourceManager.GetString("UnpaidOutgoingDocumentsNoItemIsSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Показать транзакции (связи).
        /// </summary>
        internal static string UnpaidOutgoingDocumentsShowPaymentTransactions {
            get {
                return ResourceManager.GetString("UnpaidOutgoingDocumentsShowPaymentTransactions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Загрузить на терминал.
        /// </summary>
        internal static string UploadToTerminalMenuTitle {
            get {
                return ResourceManager.GetString("UploadToTerminalMenuTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Подтверждаю правильность выбора товаров в накладной.
        /// </summary>
        internal static string UserConfirmDataValidatorConfirmProductCorrectness {
            get {
                return ResourceManager.GetString("UserConfirmDataValidatorConfirmProductCorrectness", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Подробный отчет.
        /// </summary>
        internal static string UserReportDetailedReport {
            get {
                return ResourceManager.GetString("UserReportDetailedReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не детализировать.
        /// </summary>
        internal static string UserReportHideDetalization {
            get {
                return ResourceManager.GetString("UserReportHideDetalization", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Персональный отчет.
        /// </summary>
        internal static string UserReportPersonalReport {
            get {
                return ResourceManager.GetString("UserReportPersonalReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Персональный отчет.
        /// </summary>
        internal static string UserReportsPrintDialogPersonalReport {
            get {
                return ResourceManager.GetString("UserReportsPrintDialogPersonalReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Персональный счет.
        /// </summary>
        internal static string UserReportTabPersonalAccount {
            get {
                return ResourceManager.GetString("UserReportTabPersonalAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Документ УТД.
        /// </summary>
        internal static string UtdReportMultiPrintItemUtd {
            get {
                return ResourceManager.GetString("UtdReportMultiPrintItemUtd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Подразделение не должно быть пустым.
        /// </summary>
        internal static string ValidationMessageForDepartment {
            get {
                return ResourceManager.GetString("ValidationMessageForDepartment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Поле со значением наценки не может быть пустым.
        /// </summary>
        internal static string ValidationMessageForMarkup {
            get {
                return ResourceManager.GetString("ValidationMessageForMarkup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на НДС не может быть пустым.
        /// </summary>
        internal static string ValidationMessageForNdsRate {
            get {
                return ResourceManager.GetString("ValidationMessageForNdsRate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Округление не может быть пустым.
        /// </summary>
        internal static string ValidationMessageForPrecision {
            get {
                return ResourceManager.GetString("ValidationMessageForPrecision", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Значение {0} должно быть в диапазоне от {1} до {2}.
        /// </summary>
        internal static string ValueMustBeInRangeErrorMessage {
            get {
                return ResourceManager.GetString("ValueMustBeInRangeErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Значение {0} должно быть целым..
        /// </summary>
        internal static string ValueMustBeIntegerErrorMessage {
            get {
                return ResourceManager.GetString("ValueMustBeIntegerErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Необходимо выбрать только один продукт.
        /// </summary>
        internal static string VoucherPaymentPanelNeedToSelectOneProductToVoucher {
            get {
                return ResourceManager.GetString("VoucherPaymentPanelNeedToSelectOneProductToVoucher", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Нет выбранных групп с товарами.
        /// </summary>
        internal static string VoucherPaymentPanelNotSelectedProductsGroupsToVoucher {
            get {
                return ResourceManager.GetString("VoucherPaymentPanelNotSelectedProductsGroupsToVoucher", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на шт..
        /// </summary>
        internal static string VoucherPaymentPanelUnits {
            get {
                return ResourceManager.GetString("VoucherPaymentPanelUnits", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пожалуйста, подождите….
        /// </summary>
        internal static string WaitCaption {
            get {
                return ResourceManager.GetString("WaitCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Предупреждение.
        /// </summary>
        internal static string WarningMessageCaption {
            get {
                return ResourceManager.GetString("WarningMessageCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выберите дату ТТН..
        /// </summary>
        internal static string WbDateIsRequiredErrorMessage {
            get {
                return ResourceManager.GetString("WbDateIsRequiredErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Безнал.
        /// </summary>
        internal static string WithoutConceptionSingling {
            get {
                return ResourceManager.GetString("WithoutConceptionSingling", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пожалуйста, введите целое положительное число..
        /// </summary>
        internal static string WriteOffPaymentPanelLimitWrongFormat {
            get {
                return ResourceManager.GetString("WriteOffPaymentPanelLimitWrongFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Нет.
        /// </summary>
        internal static string WriteOffPaymentPanelNo {
            get {
                return ResourceManager.GetString("WriteOffPaymentPanelNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Y-блюда.
        /// </summary>
        internal static string XyzAnalysisGroupXDishDescription {
            get {
                return ResourceManager.GetString("XyzAnalysisGroupXDishDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на X-фудкост.
        /// </summary>
        internal static string XyzAnalysisGroupXFoodcostDescription {
            get {
                return ResourceManager.GetString("XyzAnalysisGroupXFoodcostDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Y-блюда.
        /// </summary>
        internal static string XyzAnalysisGroupYDishDescription {
            get {
                return ResourceManager.GetString("XyzAnalysisGroupYDishDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Y-фудкост.
        /// </summary>
        internal static string XyzAnalysisGroupYFoodcostDescription {
            get {
                return ResourceManager.GetString("XyzAnalysisGroupYFoodcostDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Z-блюда.
        /// </summary>
        internal static string XyzAnalysisGroupZDishDescription {
            get {
                return ResourceManager.GetString("XyzAnalysisGroupZDishDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Z-фудкост.
        /// </summary>
        internal static string XyzAnalysisGroupZFoodcostDescription {
            get {
                return ResourceManager.GetString("XyzAnalysisGroupZFoodcostDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Границы групп для XYZ анализа.
        /// </summary>
        internal static string XyzGroupBoundsTitle {
            get {
                return ResourceManager.GetString("XyzGroupBoundsTitle", resourceCulture);
            }
        }
        
        internal static string NameMatchValidatorNamesDiffer {
            get {
                return ResourceManager.GetString("NameMatchValidatorNamesDiffer", resourceCulture);
            }
        }
        
        internal static string StoreNotNullValidatorEmptyStoreError {
            get {
                return ResourceManager.GetString("StoreNotNullValidatorEmptyStoreError", resourceCulture);
            }
        }
    }
}
