namespace Brarovo.StoreHouseInterface.Properties {
    /// <summary>
    ///   Класс ресурса со строгой типизацией для поиска локализованных строк и т.д.
    /// </summary>
    // Этот класс создан автоматически с помощью такого средства, как ResGen
    // или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
    // с параметром /str или перестройте свой проект VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Brarovo.StoreHouseInterface.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Перезаписывает свойство CurrentUICulture текущего потока для всех
        ///   обращений к ресурсу с помощью этого класса ресурса со строгой типизацией.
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
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Запись указанной сущности ({0}) должна быть типа {1}.
        /// </summary>
        internal static string DbiRecordWrapperDbiRecordWrapperValueCanNotBeSetForType {
            get {
                return ResourceManager.GetString("DbiRecordWrapperDbiRecordWrapperValueCanNotBeSetForType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Поле {0} не найдено.
        /// </summary>
        internal static string DbiRecordWrapperFieldNotFound {
            get {
                return ResourceManager.GetString("DbiRecordWrapperFieldNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Указанная сущность ({0}) имеет неописанный тип {1}.
        /// </summary>
        internal static string DbiRecordWrapperUndefinedType {
            get {
                return ResourceManager.GetString("DbiRecordWrapperUndefinedType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Значение не может быть задано для указанной сущности ({0}).
        /// </summary>
        internal static string DbiRecordWrapperValueCanNotBeSetFor {
            get {
                return ResourceManager.GetString("DbiRecordWrapperValueCanNotBeSetFor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка удаления фиксированных ключей.
        /// </summary>
        internal static string DeleleteFixedKeys {
            get {
                return ResourceManager.GetString("DeleleteFixedKeys", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выберите коды типов оплат и повторите операцию выгрузки.
        /// </summary>
        internal static string ExportToStoreHouseCorrectPaymentTypesAndRepeatOperation {
            get {
                return ResourceManager.GetString("ExportToStoreHouseCorrectPaymentTypesAndRepeatOperation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на При удалении выгрузки закрытых смен следует включить в период выгрузки дату с код выгрузки равным 0..
        /// </summary>
        internal static string ExportToStoreHouseDeletionTypeIncludeInvalidUnloadCode {
            get {
                return ResourceManager.GetString("ExportToStoreHouseDeletionTypeIncludeInvalidUnloadCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на В закрытые за указанный период смены были удалены. Продолжить экспорт?.
        /// </summary>
        internal static string ExportToStoreHouseDoYouWantToContinueUnloading {
            get {
                return ResourceManager.GetString("ExportToStoreHouseDoYouWantToContinueUnloading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Для позиции с кодом Вашего склада {0} сумма выгрузки не соответствует сумме гарниров..
        /// </summary>
        internal static string ExportToStoreHouseModifiersHaveBeenSold {
            get {
                return ResourceManager.GetString("ExportToStoreHouseModifiersHaveBeenSold", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на В указанном диапазоне дат нет закрытых смен..
        /// </summary>
        internal static string ExportToStoreHouseNoClosedShiftInTheSpecifiedDateRange {
            get {
                return ResourceManager.GetString("ExportToStoreHouseNoClosedShiftInTheSpecifiedDateRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Документ безналичной оплаты не сформирован, так как не найдено ни одного чека, удовлетворяющего условию..
        /// </summary>
        internal static string ExportToStoreHouseNoPaymentOfSalesInformationCorrespondingToTheCondition {
            get {
                return ResourceManager.GetString("ExportToStoreHouseNoPaymentOfSalesInformationCorrespondingToTheCondition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Для одного или нескольких типов оплаты в качестве кода выгрузки назначен одинаковый код. Укажите уникальный код выгрузки для каждого выбранного типа оплаты!.
        /// </summary>
        internal static string ExportToStoreHouseOneOrMorePaymentTypeIncludeDuplicateUnloadCodes {
            get {
                return ResourceManager.GetString("ExportToStoreHouseOneOrMorePaymentTypeIncludeDuplicateUnloadCodes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Среди выбранных типов оплаты есть тип &apos;{0}&apos;, код которого указан в группе типов оплаты &apos;{1}&apos;. При формировании документа будет учитываться только Код выгрузки, заданный для групп типов оплаты..
        /// </summary>
        internal static string ExportToStoreHousePaymentTypeIncludePayTypeGroupUnloadCode {
            get {
                return ResourceManager.GetString("ExportToStoreHousePaymentTypeIncludePayTypeGroupUnloadCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Использовать модификаторы как блюда.
        /// </summary>
        internal static string ExportToStoreHouseUseUnloadModifiersAsDishesOption {
            get {
                return ResourceManager.GetString("ExportToStoreHouseUseUnloadModifiersAsDishesOption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Без категории.
        /// </summary>
        internal static string ExportToStoreHouseWithoutCategory {
            get {
                return ResourceManager.GetString("ExportToStoreHouseWithoutCategory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Была попытка добавить категорию с нулевым кодом..
        /// </summary>
        internal static string ExportToStoreHouseZeroCodeCategoryCouldNotBeAdded {
            get {
                return ResourceManager.GetString("ExportToStoreHouseZeroCodeCategoryCouldNotBeAdded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Группа блюд.
        /// </summary>
        internal static string ImportFromBraviNiaDishGroupPrefix {
            get {
                return ResourceManager.GetString("ImportFromBraviNiaDishGroupPrefix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Блюдо.
        /// </summary>
        internal static string ImportFromBraviNiaDishPrefix {
            get {
                return ResourceManager.GetString("ImportFromBraviNiaDishPrefix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не удалось определить подразделение.
        /// </summary>
        internal static string ImportFromBraviNiaFaildFindSales {
            get {
                return ResourceManager.GetString("ImportFromBraviNiaFaildFindSales", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не удалось определить основную единицу измерения для блюда {0}.
        /// </summary>
        internal static string ImportFromBraviNiaFailedFindMainUnit {
            get {
                return ResourceManager.GetString("ImportFromBraviNiaFailedFindMainUnit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Группа модификаторов.
        /// </summary>
        internal static string ImportFromBraviNiaModifierGroupPrefix {
            get {
                return ResourceManager.GetString("ImportFromBraviNiaModifierGroupPrefix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Модификатор.
        /// </summary>
        internal static string ImportFromBraviNiaModifierPrefix {
            get {
                return ResourceManager.GetString("ImportFromBraviNiaModifierPrefix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Блюда.
        /// </summary>
        internal static string ImportFromBraviNiaPorc {
            get {
                return ResourceManager.GetString("ImportFromBraviNiaPorc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Для категории {0} нет соответствующей двухуровневой категории склада. Подходящая категория склада не используется. Попробуйте перевыполнить маппинг после настройки категории {0}..
        /// </summary>
        internal static string ImportFromBraviNiaPortionMeasureUnitNotDefined {
            get {
                return ResourceManager.GetString("ImportFromBraviNiaPortionMeasureUnitNotDefined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Неопределенная группа платежей.
        /// </summary>
        internal static string ImportFromBraviNiaUndefinedPaymentGroup {
            get {
                return ResourceManager.GetString("ImportFromBraviNiaUndefinedPaymentGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Тип оплаты списания отсутствует..
        /// </summary>
        internal static string ImportFromBraviNiaWriteoffPaymentType {
            get {
                return ResourceManager.GetString("ImportFromBraviNiaWriteoffPaymentType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Импорт меню.
        /// </summary>
        internal static string ImportMenuCaptionImport {
            get {
                return ResourceManager.GetString("ImportMenuCaptionImport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Поскольку ранее был произведен экспорт данной позиции могут возникнуть проблемы в процессе вы грузки. Рекомендуется после импорта перевыполнить маппинг..
        /// </summary>
        internal static string ImportMenuChangeCodeWarning {
            get {
                return ResourceManager.GetString("ImportMenuChangeCodeWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Задайте код для выбранного элемента..
        /// </summary>
        internal static string ImportMenuCodeNotFoundNeadFix {
            get {
                return ResourceManager.GetString("ImportMenuCodeNotFoundNeadFix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Продолжить импорт?.
        /// </summary>
        internal static string ImportMenuContinueImport {
            get {
                return ResourceManager.GetString("ImportMenuContinueImport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Количество создаваемых блюд.
        /// </summary>
        internal static string ImportMenuCreateCount {
            get {
                return ResourceManager.GetString("ImportMenuCreateCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Количество создаваемых платежных позиций.
        /// </summary>
        internal static string ImportMenuCreatePayments {
            get {
                return ResourceManager.GetString("ImportMenuCreatePayments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пустая категория.
        /// </summary>
        internal static string ImportMenuEmptyCategory {
            get {
                return ResourceManager.GetString("ImportMenuEmptyCategory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Проверьте указанный код ({0}) места изготовления блюда {1} - {2}..
        /// </summary>
        internal static string ImportMenuFailedFindCookingPlace {
            get {
                return ResourceManager.GetString("ImportMenuFailedFindCookingPlace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Проверьте указанный код ({0}) модификатора  {1} - {2}.
        /// </summary>
        internal static string ImportMenuFailedFindModify {
            get {
                return ResourceManager.GetString("ImportMenuFailedFindModify", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Проверьте указанный код ({0}) блюда  {1} - {2}..
        /// </summary>
        internal static string ImportMenuFailedFindProduct {
            get {
                return ResourceManager.GetString("ImportMenuFailedFindProduct", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Существуют неклассифицированные блюда, модификаторы или платежи!.
        /// </summary>
        internal static string ImportMenuHaveElementsWhisoutKeys {
            get {
                return ResourceManager.GetString("ImportMenuHaveElementsWhisoutKeys", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Импорт прерван пользователем.
        /// </summary>
        internal static string ImportMenuInterapted {
            get {
                return ResourceManager.GetString("ImportMenuInterapted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Возможно, блюдо или модификатор был добавлен не из склада; или есть две категории (блюдо или модификатор) с одинаковым кодом в разных категориях.
        /// </summary>
        internal static string ImportMenuPerhapsDoubleProducts {
            get {
                return ResourceManager.GetString("ImportMenuPerhapsDoubleProducts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Измените код на существующий или перед импортом выполните повторный экспорт {0}.
        /// </summary>
        internal static string ImportMenuTryCodeChange {
            get {
                return ResourceManager.GetString("ImportMenuTryCodeChange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Попытка импорта одной группы модификаторов в два разных.
        /// </summary>
        internal static string ImportMenuTryImportTwoCodesGroupModToMod {
            get {
                return ResourceManager.GetString("ImportMenuTryImportTwoCodesGroupModToMod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Попытка импорта одной группы модификаторов в два разных блюда.
        /// </summary>
        internal static string ImportMenuTryImportTwoCodesGroupModToProduct {
            get {
                return ResourceManager.GetString("ImportMenuTryImportTwoCodesGroupModToProduct", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Попытка импорта одной группы блюд в два разных модификатора.
        /// </summary>
        internal static string ImportMenuTryImportTwoCodesGroupToMod {
            get {
                return ResourceManager.GetString("ImportMenuTryImportTwoCodesGroupToMod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Попытка импорта одной группы блюд в два разных блюда.
        /// </summary>
        internal static string ImportMenuTryImportTwoCodesGroupToProduct {
            get {
                return ResourceManager.GetString("ImportMenuTryImportTwoCodesGroupToProduct", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Попытка импорта двух модификаторов в одну группу модификаторов.
        /// </summary>
        internal static string ImportMenuTryImportTwoCodesModToGroup {
            get {
                return ResourceManager.GetString("ImportMenuTryImportTwoCodesModToGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Попытка импорта двух модификаторов в одну группу модификаторов и блюд.
        /// </summary>
        internal static string ImportMenuTryImportTwoCodesModToGroupMod {
            get {
                return ResourceManager.GetString("ImportMenuTryImportTwoCodesModToGroupMod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Попытка импорта двух блюд в одну группу блюд.
        /// </summary>
        internal static string ImportMenuTryImportTwoCodesProductToGroup {
            get {
                return ResourceManager.GetString("ImportMenuTryImportTwoCodesProductToGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Попытка импорта блюда в одну группу блюд и модификаторов.
        /// </summary>
        internal static string ImportMenuTryImportTwoCodesProductToGroupMod {
            get {
                return ResourceManager.GetString("ImportMenuTryImportTwoCodesProductToGroupMod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Два объекта с одним кодом в разных категориях необходимо указать категорию..
        /// </summary>
        internal static string ImportMenuTwoCategory {
            get {
                return ResourceManager.GetString("ImportMenuTwoCategory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Попытка импорта двух блюд с одинаковым кодом  {0} из разных цехов.
        /// </summary>
        internal static string ImportMenuTwoCocking {
            get {
                return ResourceManager.GetString("ImportMenuTwoCocking", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Дублирование кода импортируемых элементов.
        /// </summary>
        internal static string ImportMenuTwoCodes {
            get {
                return ResourceManager.GetString("ImportMenuTwoCodes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Попытка импорта двух модификаторов с одинаковым кодом {0} одним блюдом или модификатором в качестве гарнира..
        /// </summary>
        internal static string ImportMenuTwoModify {
            get {
                return ResourceManager.GetString("ImportMenuTwoModify", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Два платежа с одним кодом в разных группах платежей необходимо указать группу платежей..
        /// </summary>
        internal static string ImportMenuTwoPayments {
            get {
                return ResourceManager.GetString("ImportMenuTwoPayments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Попытка импорта двух блюд с одинаковым кодом {0} одним блюдом или модификатором в качестве гарнира..
        /// </summary>
        internal static string ImportMenuTwoProduct {
            get {
                return ResourceManager.GetString("ImportMenuTwoProduct", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на С данным документом нельзя продолжить импорт..
        /// </summary>
        internal static string ImportMenuUnableToContinue {
            get {
                return ResourceManager.GetString("ImportMenuUnableToContinue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Неопределённая группа платежей.
        /// </summary>
        internal static string ImportMenuUnknownPaymentGroup {
            get {
                return ResourceManager.GetString("ImportMenuUnknownPaymentGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Неопределенный тип объекта..
        /// </summary>
        internal static string ImportMenuUnknownType {
            get {
                return ResourceManager.GetString("ImportMenuUnknownType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Операции по коду в данном контексте не поддерживаются.
        /// </summary>
        internal static string ImportMenuUnsuprtedCodeDish {
            get {
                return ResourceManager.GetString("ImportMenuUnsuprtedCodeDish", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Операции по коду модификатора в данном контексте не поддерживаются.
        /// </summary>
        internal static string ImportMenuUnsuprtedCodeModify {
            get {
                return ResourceManager.GetString("ImportMenuUnsuprtedCodeModify", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Количество обновляемых блюд.
        /// </summary>
        internal static string ImportMenuUpdateCount {
            get {
                return ResourceManager.GetString("ImportMenuUpdateCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Возникли некоторые вопросы!.
        /// </summary>
        internal static string ImportMenuWarning {
            get {
                return ResourceManager.GetString("ImportMenuWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Найдены следующие объекты с одинаковыми кодами:  {0}Предварительно лучше выполнить повторный экспорт данных. При необходимости сгенерируйте новый код через Настройки - Склад - Генерация меню. Переименовать  {1} В любом случае после импорта рекомендуется перевыполнить маппинг. .
        /// </summary>
        internal static string ImportMenuWarningToEditKeys {
            get {
                return ResourceManager.GetString("ImportMenuWarningToEditKeys", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на RK7-заказы.
        /// </summary>
        internal static string InvoiceHeaderName {
            get {
                return ResourceManager.GetString("InvoiceHeaderName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Произошли ошибки при получении внешних кодов..
        /// </summary>
        internal static string MappingErrorStatusExternalCodesErrorsOccurred {
            get {
                return ResourceManager.GetString("MappingErrorStatusExternalCodesErrorsOccurred", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Внешние коды были успешно присвоены..
        /// </summary>
        internal static string MappingErrorStatusNoErrors {
            get {
                return ResourceManager.GetString("MappingErrorStatusNoErrors", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Неопределенный тип статуса..
        /// </summary>
        internal static string MappingErrorStatusUndefinedType {
            get {
                return ResourceManager.GetString("MappingErrorStatusUndefinedType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Внешний код у категории позиции с названием {0} не соответствует кодовой странице Сервера..
        /// </summary>
        internal static string MappingErrorTypeIdCategoryIncorrect {
            get {
                return ResourceManager.GetString("MappingErrorTypeIdCategoryIncorrect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Внешний код у скидки со скидкой с названием {0} не соответствует кодовой странице Сервера..
        /// </summary>
        internal static string MappingErrorTypeIdDiscountIncorrect {
            get {
                return ResourceManager.GetString("MappingErrorTypeIdDiscountIncorrect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Скидка с названием {0} не может быть экспортирована, так как имеет внешнюю длину превышающую {1}..
        /// </summary>
        internal static string MappingErrorTypeIdDiscountIsBig {
            get {
                return ResourceManager.GetString("MappingErrorTypeIdDiscountIsBig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Группа модификаторов с названием {0}, не была экспортирована, так как имеет внешнюю длину превышающую {1} (в склад {1}, а не {2}).
        /// </summary>
        internal static string MappingErrorTypeIdModifierGroupIsBig {
            get {
                return ResourceManager.GetString("MappingErrorTypeIdModifierGroupIsBig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Внешний код у модификатора с названием {0} не соответствует кодовой странице Сервера..
        /// </summary>
        internal static string MappingErrorTypeIdModifierIncorrect {
            get {
                return ResourceManager.GetString("MappingErrorTypeIdModifierIncorrect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Модификатор с названием {0}, не был экспортирован, так как имеет внешнюю длину превышающую {1} (в склад {1}, а не {2}).
        /// </summary>
        internal static string MappingErrorTypeIdModifierIsBig {
            get {
                return ResourceManager.GetString("MappingErrorTypeIdModifierIsBig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Внешний код у типа оплаты с названием {0} не соответствует кодовой странице Сервера..
        /// </summary>
        internal static string MappingErrorTypeIdPaymentTypeIncorrect {
            get {
                return ResourceManager.GetString("MappingErrorTypeIdPaymentTypeIncorrect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Тип оплаты с названием {0}, не был экспортирован, так как имеет внешнюю длину превышающую {1}, (в склад {1}, а не {2}).
        /// </summary>
        internal static string MappingErrorTypeIdPaymentTypeIsBig {
            get {
                return ResourceManager.GetString("MappingErrorTypeIdPaymentTypeIsBig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Внешний код у блюда с названием {0} не соответствует кодовой странице Сервера..
        /// </summary>
        internal static string MappingErrorTypeIdProductIncorrect {
            get {
                return ResourceManager.GetString("MappingErrorTypeIdProductIncorrect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Блюдо с названием {0}, не было экспортировано, так как имеет внешнюю длину превышающую {1}, (в склад {1}, а не {2}).
        /// </summary>
        internal static string MappingErrorTypeIdProductIsBig {
            get {
                return ResourceManager.GetString("MappingErrorTypeIdProductIsBig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Внешний код у причины удаления с названием {0} не соответствует кодовой странице Сервера..
        /// </summary>
        internal static string MappingErrorTypeIdRemovalTypeIncorrect {
            get {
                return ResourceManager.GetString("MappingErrorTypeIdRemovalTypeIncorrect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Причина удаления с названием {0}, не была экспортирована, так как имеет внешнюю длину превышающую {1} (в склад {1}, а не {2}).
        /// </summary>
        internal static string MappingErrorTypeIdRemovalTypeIsBig {
            get {
                return ResourceManager.GetString("MappingErrorTypeIdRemovalTypeIsBig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Внешний код у сотрудника с названием {0} не соответствует кодовой странице Сервера..
        /// </summary>
        internal static string MappingErrorTypeIdUserIncorrect {
            get {
                return ResourceManager.GetString("MappingErrorTypeIdUserIncorrect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сотрудник с названием {0}, не был экспортирован, так как имеет внешнюю длину превышающую {1} (в склад {1}, а не {2}).
        /// </summary>
        internal static string MappingErrorTypeIdUserIsBig {
            get {
                return ResourceManager.GetString("MappingErrorTypeIdUserIsBig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Для кассира {0} необходимо указать код выбранного типа кассиров!.
        /// </summary>
        internal static string MappingErrorTypeLocalIdIncorrectHard {
            get {
                return ResourceManager.GetString("MappingErrorTypeLocalIdIncorrectHard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на У кассира {0} указанный код не соответствует типу кассира..
        /// </summary>
        internal static string MappingErrorTypeLocalIdIncorrectLight {
            get {
                return ResourceManager.GetString("MappingErrorTypeLocalIdIncorrectLight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Произошли ошибки: следующие несколько сущностей не имели внешних кодов: {0}. У сущности цеха с названием {1} обнаружены следующие ошибки: {2}. Позиция с Вашими кодами {0} не может быть отображена правильно, так как она имеет код больше допустимого..
        /// </summary>
        internal static string MappingErrorTypeNotHaveExternalId {
            get {
                return ResourceManager.GetString("MappingErrorTypeNotHaveExternalId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на При попытке привязки ключей произошла ошибка: .
        /// </summary>
        internal static string MappingFixAddErrorWhenKeysBindings {
            get {
                return ResourceManager.GetString("MappingFixAddErrorWhenKeysBindings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Процедура назначения внешних кодов.
        ///{0}Есть два варианта назначения внешних кодов:
        ///1. Указать новые внешние коды кассиров и категорий
        ///2. Назначить внешние коды согласно DBI-файлам.
        ///{0}Вы действительно хотите выполнить пункт номер 1?.
        /// </summary>
        internal static string MappingFixDoFixForeignKeysAddingWillBeProduced {
            get {
                return ResourceManager.GetString("MappingFixDoFixForeignKeysAddingWillBeProduced", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Исправление ключей отменено пользователем.
        /// </summary>
        internal static string MappingFixDoFixInterruptedByUser {
            get {
                return ResourceManager.GetString("MappingFixDoFixInterruptedByUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Коррекция ключей.
        /// </summary>
        internal static string MappingFixDoFixKeysCorrection {
            get {
                return ResourceManager.GetString("MappingFixDoFixKeysCorrection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не удалять меню со склада перед импортом. .
        /// </summary>
        internal static string MappingSettingsAdvancedImportDescription {
            get {
                return ResourceManager.GetString("MappingSettingsAdvancedImportDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Расширенный импорт.
        /// </summary>
        internal static string MappingSettingsAdvancedImportDisplayName {
            get {
                return ResourceManager.GetString("MappingSettingsAdvancedImportDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на После импорта классифицированные позиции останутся удаленными. В остальных случаях позиции будут восстановлены..
        /// </summary>
        internal static string MappingSettingsAutoAssigneExternalIdDescription {
            get {
                return ResourceManager.GetString("MappingSettingsAutoAssigneExternalIdDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сохранять классификацию после импорта.
        /// </summary>
        internal static string MappingSettingsAutoAssigneExternalIdDisplayName {
            get {
                return ResourceManager.GetString("MappingSettingsAutoAssigneExternalIdDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на При импорте переименовывать категории склада в соответствии с RMS..
        /// </summary>
        internal static string MappingSettingsDontRenameCategoryNamesDescription {
            get {
                return ResourceManager.GetString("MappingSettingsDontRenameCategoryNamesDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сохранять наименования категорий.
        /// </summary>
        internal static string MappingSettingsDontRenameCategoryNamesDisplayName {
            get {
                return ResourceManager.GetString("MappingSettingsDontRenameCategoryNamesDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Присвоить код чека на основе количества блюд и модификаторов. .
        /// </summary>
        internal static string MappingSettingsEnableDuplicateKeysImportDescription {
            get {
                return ResourceManager.GetString("MappingSettingsEnableDuplicateKeysImportDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Использовать код для транзакций.
        /// </summary>
        internal static string MappingSettingsEnableDuplicateKeysImportDisplayName {
            get {
                return ResourceManager.GetString("MappingSettingsEnableDuplicateKeysImportDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Экспорт.
        /// </summary>
        internal static string MappingSettingsExportCategory {
            get {
                return ResourceManager.GetString("MappingSettingsExportCategory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на В процессе экспорта к кодам блюд будут подставлены указанные префиксом. Доступные для использования переменные: {station} - адрес RMS-станции..
        /// </summary>
        internal static string MappingSettingsExportConceptionCodeDescription {
            get {
                return ResourceManager.GetString("MappingSettingsExportConceptionCodeDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Префикс складских кодов блюда и модификатора.
        /// </summary>
        internal static string MappingSettingsExportConceptionCodeDisplayName {
            get {
                return ResourceManager.GetString("MappingSettingsExportConceptionCodeDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Импорт меню.
        /// </summary>
        internal static string MappingSettingsImportMenuCategory {
            get {
                return ResourceManager.GetString("MappingSettingsImportMenuCategory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Импорт продаж.
        /// </summary>
        internal static string MappingSettingsImportSalesCategory {
            get {
                return ResourceManager.GetString("MappingSettingsImportSalesCategory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Страблы сгенерированные на 24 месяца каждый раз будут сохраняться и синхронизироваться с RK7 сервером. Альтернативная функциональность может быть использована при реализации какой-либо задачи на своей стороне..
        /// </summary>
        internal static string MappingSettingsLoadReserveSalesDescription {
            get {
                return ResourceManager.GetString("MappingSettingsLoadReserveSalesDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Записать страбы с запасом.
        /// </summary>
        internal static string MappingSettingsLoadReserveSalesDisplayName {
            get {
                return ResourceManager.GetString("MappingSettingsLoadReserveSalesDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ВНИМАНИЕ! Каждый раз при экспорте будет производиться назначение мест изготовления для всех позиций, даже для тех, для которых место уже указано..
        /// </summary>
        internal static string MappingSettingsReAssigneCookingPlacesDescription {
            get {
                return ResourceManager.GetString("MappingSettingsReAssigneCookingPlacesDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Переназначить места изготовления при экспорте всех данных..
        /// </summary>
        internal static string MappingSettingsReAssigneCookingPlacesDisplayName {
            get {
                return ResourceManager.GetString("MappingSettingsReAssigneCookingPlacesDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на &lt;Текст отсутствует&gt;.
        /// </summary>
        internal static string MappingSHExportDoYouWantContinueExport {
            get {
                return ResourceManager.GetString("MappingSHExportDoYouWantContinueExport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не задан внешний код для позиции {0}. Будет создан новый справочник позиции и привязан к позиции RMS. Продолжить?.
        /// </summary>
        internal static string MappingSHExportForeignCodeForThePositionNotSeted {
            get {
                return ResourceManager.GetString("MappingSHExportForeignCodeForThePositionNotSeted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Если прайslist был загружен из BraviNia с подтверждением каждого действия, то рнбольше никаких действий делать не требуется..
        /// </summary>
        internal static string MappingSHExportIfPricelistHasLoadedFromBraviNia {
            get {
                return ResourceManager.GetString("MappingSHExportIfPricelistHasLoadedFromBraviNia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Для нескольких сущностей не задан внешний код: {0}. Экспорт погашен..
        /// </summary>
        internal static string MappingSHExportNotSetedForeignCodeTradePositionExists {
            get {
                return ResourceManager.GetString("MappingSHExportNotSetedForeignCodeTradePositionExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на {0} ({1}) уже использован. Пожалуйста задайте другой код..
        /// </summary>
        internal static string PersistedMappingItemChangeTheKeyFor {
            get {
                return ResourceManager.GetString("PersistedMappingItemChangeTheKeyFor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не удалось найти информацию об {0} «{1}».
        /// </summary>
        internal static string BraviNiaSalesSaverTheResourceNotFound {
            get {
                return ResourceManager.GetString("BraviNiaSalesSaverTheResourceNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не найдено место изготовления с кодом {0}.
        /// </summary>
        internal static string RkMenuImportHelperTheCodeConceptNotFound {
            get {
                return ResourceManager.GetString("RkMenuImportHelperTheCodeConceptNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не найдено печатающее устройство с кодом {0}.
        /// </summary>
        internal static string RkMenuImportHelperTheCodePrintPlaceNotFound {
            get {
                return ResourceManager.GetString("RkMenuImportHelperTheCodePrintPlaceNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не найдено печатающее устройство с названием {0}.
        /// </summary>
        internal static string RkMenuImportHelperTheNameDebitPlaceNotFound {
            get {
                return ResourceManager.GetString("RkMenuImportHelperTheNameDebitPlaceNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Информация о Смене (операционном дне станции) за {0} отсутствует на сервере..
        /// </summary>
        internal static string RKSalesLoaderTheStationShiftNotFound {
            get {
                return ResourceManager.GetString("RKSalesLoaderTheStationShiftNotFound", resourceCulture);
            }
        }
    }
}
