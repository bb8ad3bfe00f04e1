using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using Microsoft.Win32;
using Brarovo.Data;
using Brarovo.Deployment;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Office;
using Brarovo.Framework.Common.Office.Config;
using Brarovo.Common.Properties;
using Brarovo.Framework.Data;
using ServerFingerPrintsInfo = Brarovo.Framework.Common.Office.Config.ServerFingerPrintsInfo;

namespace Brarovo.Common
{
	/// <summary>
	/// Класс, хранящий конфигурацию приложения.
	/// </summary>
	[XmlRoot("config")]
	public class Config : BaseConfig, ICommonConfig, IWithServerFingerPrints
	{
		#region Config конфигурация по умолчанию

		// значение по умолчанию для протокола, устанавливаемое в случае ошибки при декларации URL
		private const string DefaultServerProtocol = "unknown";
		// значение по умолчанию для адреса, устанавливаемое в случае ошибки при декларации URL
		private const string DefaultServerAddr = "localhost";
		// значение по умолчанию для подурла, устанавливаемое в случае ошибки при декларации URL
		private const string DefaultSubUrl = "/brarovo";
		// значение по умолчанию для редакции
		private const string DefaultEdition = "default";
		// значение по умолчанию для порта, устанавливаемое в случае ошибки при декларации URL
		private const int DefaultServerPort = 8080;

		#endregion

		#region Статические поля

		/// <summary>
		/// Текущий объект настроек.
		/// </summary>
		public static readonly Config Instance;
		/// <summary>
		/// Домашний каталог, в котором расположены библиотеки и файл конфигурации приложения для текущего пользователя.
		/// </summary>
		public static readonly string HomePath;
		/// <summary>
		/// Домашний каталог, в котором расположены библиотеки и файл конфигурации приложения для общих настроек пользователей.
		/// </summary>
		public static readonly string CommonUsersHomePath;
		/// <summary>
		/// Путь к файлу конфигурации приложения.
		/// </summary>
		public static readonly string ConfigFile;

		#endregion

		#region Публичные поля

		/// <summary>
		/// XML-элемент "ServerProtocol".<br/>
		/// Используется для сохранения протокола адреса сервера.<br/>
		/// Хранит протокол, который последний раз был выбран пользователем (в отличие от протокола, выбранного автоматически).<br/>
		/// Для объединённого (объединяющего слэйвы) клиентского бэк-офиса хранит протокол главного сервера.<br/>
		/// </summary>
		[XmlElement("ServerProtocol")]
		public string savedServerProtocol;

		/// <summary>
		/// XML-элемент "ServerAddr".<br/>
		/// Используется для сохранения хостнейма адреса сервера.<br/>
		/// Хранит адрес сервера, который последний раз был выбран пользователем (в отличие от адреса, который можно получить через свойство:Config.ServerAddr).<br/>
		/// Для объединённого (объединяющего слэйвы) клиентского бэк-офиса хранит адрес главного сервера.<br/>
		/// Может содержать CNAME-запись (в отличие от адреса, который можно получить через свойство:Config.ServerAddr).<br/>
		/// Т.е. то, что заполнено в окне выбора сервера.
		/// </summary>
		[XmlElement("ServerAddr")]
		public string savedServerAddr;
		/// <summary>
		/// Порт для сохранения в конфиг.<br/>
		/// См. <see cref="Config.savedServerAddr"/>
		/// </summary>
		[XmlElement("ServerPort")]
		public int savedServerPort;
		/// <summary>
		/// Суб-урл для сохранения в конфиг.<br/>
		/// См. <see cref="Config.savedServerAddr"/>
		/// </summary>
		[XmlElement("ServerSubUrl")]
		public string savedServerSubUrl;

		/// <summary>
		/// XML-элемент "ChainServerProtocol".<br/>
		/// Используется для сохранения протокола адреса сервера слэйва при работе с объединённым (объединяющими слэйвы) клиентским бэк-офисом.<br/>
		/// Хранит протокол, который последний раз был выбран пользователем (в отличие от протокола, выбранного автоматически).<br/>
		/// Для клиентского бэк-офиса, не объединяющего слэйвы, протокол слэйва совпадает с протоколом главного сервера.<br/>
		/// </summary>
		[XmlElement("ChainServerProtocol")]
		public string savedChainServerProtocol;

		/// <summary>
		/// XML-элемент "ChainServerAddr".<br/>
		/// Используется для сохранения хостнейма адреса сервера слэйва при работе с объединённым (объединяющими слэйвы) клиентским бэк-офисом.<br/>
		/// Хранит адрес сервера, который последний раз был выбран пользователем (в отличие от адреса, который можно получить через свойство:Config.ServerAddr).<br/>
		/// Для клиентского бэк-офиса, не объединяющего слэйвы, адрес слэйва совпадает с адрес главного сервера.<br/>
		/// Может содержать CNAME-запись (в отличие от адреса, который можно получить через свойство:Config.ServerAddr).<br/>
		/// Т.е. то, что заполнено в окне выбора сервера.
		/// </summary>
		[XmlElement("ChainServerAddr")]
		public string savedChainServerAddr;
		/// <summary>
		/// Порт для сохранения в конфиг.<br/>
		/// См. <see cref="Config.savedChainServerAddr"/>
		/// </summary>
		[XmlElement("ChainServerPort")]
		public int savedChainServerPort;
		/// <summary>
		/// Суб-урл для сохранения в конфиг.<br/>
		/// См. <see cref="Config.savedChainServerAddr"/>
		/// </summary>
		[XmlElement("ChainServerSubUrl")]
		public string savedChainServerSubUrl;

		/// <summary>
		/// XML-элемент "ServersList".<br/>
		/// Список серверов braratroRMS.
		/// Серверы добавляются в список, когда в бэк-офисе делается подключение к серверу ч/з окно выбора сервера.
		/// При подключении к серверу бэк-офис проверяет, есть ли элемент с данными реквизитами подключения в списке серверов (если формат протоколов совместим в службами обнаружени).<br/>
		/// Если такого элемента нет, то он добавляется. Если элемент есть, то в случае, если это главный сервер, он переносится в начало списка.
		/// </summary>
		[XmlElement("ServersList")]
		public SynchronizedCollection<ServerInfo> serversList;

		/// <summary>
		/// XML-элемент "serverChooserIsOpened".<br/>
		/// Сохраняет открыт ли сейчас диалог выбора сервера.
		/// </summary>
		[XmlElement("serverChooserIsOpened")]
		public bool serverChooserIsOpened;

		/// <summary>
		/// XML-элемент "StoreAccountsMap".<br/>
		/// Список аккаунтов (сервер + логин + пароль), для входа.
		/// Список хранится на клиенте для того, чтобы знать второстепенные сервера аккаунтов и перекладывать их в начало списка.
		/// </summary>
		[XmlElement("StoreAccountsMap")]
		public StoreAccountsMap storeAccountsMap;

		/// <summary>
		/// Текущий протокол адреса сервера.<br/>
		/// Хранит протокол, использованный при последнем успешном подключении к серверу (который может отличаться от выбранного пользователем протокола, если была автоматическая замена SECURITY_PROTOCOL_VERSION).
		/// </summary>
		[XmlIgnore]
		private string serverProtocol;

		/// <summary>
		/// Текущий адрес сервера.<br/>
		/// В окне выбора сервера для бэк-офиса, подключённого к главному серверу, поля адресов главного сервера и активного сервера могут не совпадать.
		/// </summary>
		[XmlIgnore] public string serverAddr;
		/// <summary>
		/// См. <see cref="Config.serverAddr"/>
		/// </summary>
		[XmlIgnore] public int serverPort;
		/// <summary>
		/// См. <see cref="Config.serverAddr"/>
		/// </summary>
		[XmlIgnore] public string serverSubUrl;

		/// <summary>
		/// XML-элемент "Login".<br/>
		/// Последний логин, с которым бэк-офис входил в орг-у.<br/>
		/// Используется для подстановки в поле логина в окне входа при первом запуске бэк-офиса без параметров логина и пароля.
		/// </summary>
		[XmlElement("Login")]
		public string login;

		/// <summary>
		/// XML-элемент "Update".<br/>
		/// Реквизиты автообновления.
		/// </summary>
		[XmlElement("Update")]
		public DeploymentUpdateConfig deploymentUpdate;

		/// <summary>
		/// XML-элемент "SaveLogin".<br/>
		/// Сохранять ли логин, с которым бэк-офис входил в орг-у.
		/// </summary>
		[XmlElement("SaveLogin")]
		public bool saveLogin;

		/// <summary>
		/// XML-элемент "ShouldGroupGoodMoveReport".
		/// Сохранять ли информацию, о том, нужно ли группировать данные в отчете по движению товаров.
		/// </summary>
		[XmlElement("ShouldGroupGoodMoveReport")]
		public bool shouldGroupGoodMoveReport;

		/// <summary>
		/// XML-элемент "crashReportServerAddr".<br/>
		/// Адрес сервера отчётов о сбоях.
		/// </summary>
		[XmlElement("crashReportServerAddr")]
		public string crashReportServerAddr;

		/// <summary>
		/// XML-элемент "OneCExportPath".<br/>
		/// Пусть экспорта сопоставленных элементов для 1С.
		/// </summary>
		[XmlElement("OneCExportPath")]
		public string oneCExportPath;

		/// <summary>
		/// XML-элемент "NomenclatureExportFileName".<br/>
		/// Хранит последнее сохраняемое имя файла в меню экспорта из вкладки "Номенклатура"
		/// </summary>
		[XmlElement("NomenclatureExportFileName")]
		public string nomenclatureExportFileName;
		/// <summary>
		/// XML-элемент "NomenclatureImportFileName".<br/>
		/// Хранит последнее сохраняемое имя файла в меню импорта из вкладки "Номенклатура"
		/// </summary>
		[XmlElement("NomenclatureImportFileName")]
		public string nomenclatureImportFileName;

		/// <summary>
		/// XML-элемент "MenuOpenGroupName".
		/// Имя группы меню, которая должна быть открытой при открытии окна со сменой меню (браузером).
		/// </summary>
		[XmlElement("MenuOpenGroupName")]
		public string menuOpenGroupName;

		/// <summary>
		/// XML-элемент "MenuFixedGroupNames".
		/// Имена (перечислены через запятую) группы меню, которые должны быть зафиксированы при открытии окна со сменой меню (браузером).
		/// </summary>
		[XmlElement("MenuFixedGroupNames")]
		public string[] menuFixedGroupNames;

		/// <summary>
		/// XML-элемент "NavPanelDockVisibility".
		/// Настройки видимости боковой панели.
		/// </summary>
		[XmlElement("NavPanelDockVisibility")]
		public string navPanelDockVisibility;

		/// <summary>
		/// XML-элемент "ProductionOrderLastBlank".
		/// </summary>
		[XmlElement("ProductionOrderLastBlank")]
		public Guid? productionOrderLastBlank;

		/// <summary>
		/// XML-элемент "OrderPropertiesPosition".
		/// Позиция окна со свойствами платежа для данного пользователя.
		/// </summary>
		[XmlElement("OrderPropertiesPosition")]
		public string orderPropertiesPosition;

		/// <summary>
		/// XML-элемент "OrderPropertiesFio".
		/// Поле с ФИО в окне со свойствами платежа для данного пользователя.
		/// </summary>
		[XmlElement("OrderPropertiesFio")]
		public string orderPropertiesFio;

		/// <summary>
		/// XML-элемент "ShowProductEditor".
		/// Настройки видимости редактора продукта в форме "Сопоставленные элементы".
		/// </summary>
		[XmlElement("ShowProductEditor")]
		public bool showProductEditor;

		/// <summary>
		/// XML-элемент "ShowPositions".
		/// Настройки видимости команд и модификаторов в форме "Сопоставленные элементы".
		/// </summary>
		[XmlElement("ShowPositions")]
		public bool showPositions;

		/// <summary>
		/// XML-элемент "ShowMenu".
		/// Настройки видимости меню в форме "Сопоставленные элементы" в виде строки, состоящей из 1 и 0.
		/// Значения располагаются в порядке: Категория, График, Ограничения, Подчиненные группы.
		/// </summary>
		[XmlElement("ShowMenu")]
		public string showMenu;

		/// <summary>
		/// XML-элемент "MenuChangesSplitterWidth".
		/// Настройки ширины отображаемой панели "История изменений" в форме "Сопоставленные элементы".
		/// </summary>
		[XmlElement("MenuChangesSplitterWidth")]
		public int? menuChangesSplitterWidth;

		/// <summary>
		/// XML-элемент "RoundPercent".<br/>
		/// Процент, на который будут округляться отпускные цены.
		/// </summary>
		[XmlElement("RoundPercent")]
		public decimal? roundPercent;

		/// <summary>
		/// XML-элемент "RoundRule".<br/>
		/// Правило округления.
		/// </summary>
		[XmlElement("RoundRule")]
		public RoundRule roundRule;

		/// <summary>
		/// XML-элемент "needSubstituteSupplierPrice".<br/>
		/// Подменять ли цену на цену из последнего прихода.
		/// </summary>
		[XmlElement("needSubstituteSupplierPrice")]
		public bool needSubstituteSupplierPrice;

		/// <summary>
		/// XML-элемент "ModificatorsIsProcessed".<br/>
		/// Обрабатывать ли модификаторы при добавлении адд-заказа.
		/// </summary>
		[XmlElement("ModificatorsIsProcessed")]
		public bool modificatorsIsProcessed;

		/// <summary>
		/// XML-элемент "NeedSubstituteLastInvoiceDate".<br/>
		/// Подменить ли дату ввода изделия на дату последнего прихода на склад.
		/// </summary>
		[XmlElement("NeedSubstituteLastInvoiceDate")]
		public bool needSubstituteLastInvoiceDate;

		/// <summary>
		/// XML-элемент "UseSupplierProducts".<br/>
		/// Параметр показывает, нужно ли использовать сопоставленную номенклатуру.
		/// </summary>
		[XmlElement("UseSupplierProducts")]
		public bool useSupplierProducts;

		/// <summary>
		/// XML-элемент "LastInvoiceDate".<br/>
		/// Дата ввода последнего упоминания продукта в документах на склад или со склада.
		/// </summary>
		[XmlElement("LastInvoiceDate")]
		public DateTime? lastInvoiceDate;

		/// <summary>
		/// XML-элемент "needSubstituteLastInvoiceStore".<br/>
		/// Подменить ли склад на последнего поставщика.
		/// </summary>
		[XmlElement("needSubstituteLastInvoiceStore")]
		public bool needSubstituteLastInvoiceStore;

		/// <summary>
		/// XML-элемент "LastInvoiceStore".<br/>
		/// Хранит идентификатор склада для последнего упоминания продукта в документах на склад или со склада.
		/// </summary>
		[XmlElement("LastInvoiceStore")]
		public Guid? lastInvoiceStoreId;

		/// <summary>
		/// XML-элемент "GoodsMoveShowNds".<br/>
		/// Отображать ли в списке товаров НДС.
		/// </summary>
		[XmlElement("GoodsMoveShowNds")]
		public bool? goodsMoveShowNds;

		/// <summary>
		/// XML-элемент "GoodsMoveShowAmount".<br/>
		/// Отображать ли в списке товаров нетто.
		/// </summary>
		[XmlElement("GoodsMoveShowAmount")]
		public bool? goodsMoveShowAmount;

		/// <summary>
		/// Сохранять ли сервер, на котором находится организация.
		/// </summary>
		[XmlIgnore]
		public bool saveServer;

		/// <summary>
		/// XML-элемент "ReplaceInGroupActionForm".<br/>
		/// Хранит информацию о том, производить ли замену в форме массовых действий.
		/// </summary>
		[XmlElement("ReplaceInGroupActionForm")]
		public bool replaceInGroupActionForm;

		/// <summary>
		/// XML-элемент "ResortOnNomenclatureCacheUpdate".<br/>
		/// Обновлять номенклатурный кэш иерархии групп при изменении его элементов.
		/// </summary>
		[XmlElement("ResortOnNomenclatureCacheUpdate")]
		public bool resortOnNomenclatureCacheUpdate;

		/// <summary>
		/// XML-элемент "AutoUpdateNomenclature".<br/>
		/// Автоматически обновляет номенклатуру.
		/// </summary>
		[XmlElement("AutoUpdateNomenclature")]
		public bool autoUpdateNomenclature;

		/// <summary>
		/// XML-элемент "UpdateCacheAfterReconnection".<br/>
		/// Автоматически обновляет кэш после переподключения.
		/// </summary>
		[XmlElement("UpdateCacheAfterReconnection")]
		public bool updateCacheAfterReconnection;


		/// <summary>
		/// XML-элемент "CheckObjectInCacheForConverter".<br/>
		/// Проверяет наличие объекта номенклатуры в кэше.
		/// </summary>
		[XmlElement("CheckObjectInCacheForConverter")]
		public bool checkObjectInCacheForConverter;

		/// <summary> 
		/// XML-элемент "ServiceMode". 
		/// Режим обслуживания группы блюд. 
		/// </summary> 
		[XmlElement("ServiceMode")]
		public GroupServiceMode serviceMode;

		/// <summary>
		/// XML-элемент "RecomputeSteadySalary".<br/>
		/// Указывает следует ли перерасчитывать оклады.
		/// </summary>
		[XmlElement("RecomputeSteadySalary")]
		public bool recomputeSteadySalary;

		/// <summary>
		/// Имя свойства для соловаря "перерасчет зарплаты", указывающее дату начала перерасчета.
		/// </summary>
		public const string startName = "start";
		/// <summary>
		/// Имя свойства для словаря "перерасчет зарплаты", указывающее дату окончания перерасчета.
		/// </summary>
		public const string finishName = "finish";

		/// <summary>
		/// XML-элемент "RecomputeSalaryDates".<br/>
		///  Заполняется из словаря с ключами date.start/finish из формы, вызываемой при выборе "Сформировать акты на оплату" в разделе "Платежи".
		///  Используется при параметрах "Учитывать все счета начиная с даты" или "Учитывать все счета за период с".
		/// </summary>
		[XmlElement("RecomputeSalaryDates")]
		public SerializableDictionary<string, DateTime?> recomputeSalaryDates;
		
		/// <summary> 
		/// XML-элемент "UICultureName".<br/> 
		/// Имя текущей культуры.
		/// </summary> 
		[XmlElement("UICultureName")]
		public string uiCultureName;

		/// <summary>
		/// XML-элемент "ShowGroupsHierarchyForProductInCompletion".<br/>
		/// Указывает, показывать или нет список с иерархией ранее выбранных групп для ингредиента/модификатора в подсказке автодополнения. 
		/// </summary>
		[XmlElement("ShowGroupsHierarchyForProductInCompletion")]
		public bool showGroupsHierarchyForProductInCompletion;

		/// <summary>
		/// XML-элемент "ShowPaidInvoices"
		/// Указывает, показывать или нет оплаченные счета в таблице "ранее приходовавшиеся в поставщику продукты".
		/// </summary>
		[XmlElement("ShowPaidInvoices")]
		public bool showPaidInvoices;

		/// <summary>
		/// XML-элемент "ShowPaidOutgoingDocuments"
		/// Указывает, показывать или нет оплаченные расходные документы.
		/// </summary>
		[XmlElement("ShowPaidOutgoingDocuments")]
		public bool showPaidOutgoingDocuments;

		/// <summary>
		/// XML-элемент "KeepAliveHttpWebRequestFlag".<br/>
		/// Сетевая настройка, указывающая на необходимость сохранения активности интернет соединений.
		/// </summary>
		[XmlElement("KeepAliveHttpWebRequestFlag")]
		public bool keepAliveHttpWebRequestFlag;

		/// <summary>
		/// XML-элемент "RepeatCallsServerCount".<br/>
		/// Число повторений неудачных вызовов сервера. При проблемах с подключением к серверу по нескольким попыткам.
		/// </summary>
		[XmlElement("RepeatCallsServerCount")]
		public int repeatCallsServerCount;

		/// <summary>
		/// XML-элемент "RepeatCallsServerTimeoutIsMs".<br/>
		/// Тайм-аут в миллисекундах между подключением к серверу. Для уменьшения подключений и сбоев с подключением, таких как "Не удалось установить защищенное соединение SSL/A".
		/// </summary>
		[XmlElement("RepeatCallsServerTimeoutIsMs")]
		public int repeatCallsServerTimeoutInMs;

		/// <summary>
		/// XML-элемент "AutoUpdateAnnouncements".<br/>
		/// Автоматически обновялть анонсы.
		/// </summary>
		[XmlElement("AutoUpdateAnnouncements")]
		public bool autoUpdateAnnouncements;

		/// <summary>
		/// XML-элемент "BraratroNewsRssUrl".
		/// URL RSS-фида новостей.
		/// </summary>
		[XmlElement("BraratroNewsRssUrl")]
		public string braratroNewsRssUrl = "http://localhost:8080/brarovo/news";
		/// <summary>
		/// XML-элемент "BraratroNewsCacheMinutes".
		/// Время кеширования RSS-фида новостей в минутах.
		/// </summary>
		[XmlElement("BraratroNewsCacheMinutes")]
		public int braratroNewsCacheMinutes;
		/// <summary>
        /// XML-элемент "deliveryCustomersCanBeExportedToExcel".<br/>
        /// Выгружать ли клиентов данные по клиентам в Excel.<br/>
        /// Передвижение в параметры будет реализовано после.<br/>
        /// Основной семафор.
        /// </summary>
        [XmlElement("deliveryCustomersCanBeExportedToExcel")]
        public bool deliveryCustomersCanBeExportedToExcel;

        /// <summary>
        /// XML-элемент "DeliveryAggregationFieldsVisible".<br/>
        /// Показывать ли поля Агрегаторов? Сайт, Дата первого заказа в группе Агрегаторы в таблице Клиенты. (deliveryAggregationFieldsVisible)<br/>
        /// Передвижение в параметры будет реализовано после.<br/>
        /// Основной семафор.
        /// </summary>
        [XmlElement("DeliveryAggregationFieldsVisible")]
        public bool deliveryAggregationFieldsVisible;


        /// <summary>
        /// XML-элемент "DailyCacheSaving".
        /// Ежедневное сохранение кэша 
        /// </summary>
        [XmlElement("DailyCacheSaving")]
        public bool dailyCacheSaving;

        /// <summary>
        /// XML-элемент "CacheSavingPeriod".
        /// Период в днях для удаления ежедневных кэшей 
        /// </summary>
        [XmlElement("CacheSavingPeriod")]
        public int cacheSavingPeriod;

        /// <summary>
        /// XML-элемент "CacheSavingMinutesTime"
        /// </summary>
        [XmlElement(ElementName = "CacheSavingMinutesTime")]
        public int cacheSavingMinutesTime;

        /// <summary>
        /// XML-элемент "canArchiveCache"
        /// </summary>
        public bool canArchiveCache;

        /// <summary>
        /// XML-элемент "ServerFingerPrintsInfo".<br/>
        /// Сведения об отпечатках сертификатов сервера в клиенте управляющего модуля.
        /// </summary>
        [XmlElement(ElementName = "ServerFingerPrintsInfo")]
        public ServerFingerPrintsInfo serverFingerPrintsInfo;

		/// <summary>
		/// XML-элемент "UiThemeNameOverride".<br/>
		/// Администраторное переопределение темы бэк-офиса.
		/// </summary>
		[XmlElement(ElementName = "UiThemeNameOverride")]
		public string uiThemeNameOverride;

		/// <summary>
		/// XML-элемент "BraratroNetOperationTimeoutSeconds"
		/// </summary>
		[XmlElement("BraratroNetOperationTimeoutSeconds")]
		public int? BraratroNetOperationTimeoutSeconds { get; set; }

		/// <summary>
		/// XML-элемент "BraratroNetEndpointIdentity"
		/// </summary>
		[XmlElement("BraratroNetEndpointIdentity")]
		public string BraratroNetEndpointIdentity { get; set; }

		/// <summary>
		/// XML-элемент "LoadBankStatementsLastFileName"
		/// </summary>
		[XmlElement("LoadBankStatementsLastFileName")]
		public string loadBankStatementsLastFileName { get; set; }

		/// <summary>
		/// XML-элемент "ExportBankStatementsLastFolderName".
		/// 
		/// Учитывая, что использование "BankStatementsLastFileName" устарело не первый год, 
		/// в качестве последнего пути выгрузки используется отдельный параметр 
		/// "ExportBankStatementsLastFolderName".
		/// </summary>
		[XmlElement("ExportBankStatementsLastFolderName")]
		public string exportBankStatementsLastFolderName { get; set; }

		/// <summary>
		/// XML-элемент "StiSubreportSettingsPrintOnPreviousPage".
		///
		/// Значение в галочке поля 'Печатать на предыдущей странице' в форме настройки субреборта, запомненное при печати.
		/// </summary>
		[XmlElement("StiSubreportSettingsPrintOnPreviousPage")]
		public bool stiSubreportSettingsPrintOnPreviousPageLastValue { get; set; }

		/// <summary>
		/// XML-элемент "SyncReportDockPanelVisibility".
		/// Настройки видимости вспомогательной панели для таблицы продаж.
		/// </summary>
		[XmlElement("SyncReportDockPanelVisibility")]
		public string syncReportDockPanelVisibility { get; set; }

		/// <summary>
		/// XML-элемент "SyncReportDockPanelHeight".
		/// Высота вспомогательной панели для таблицы продаж.
		/// </summary>
		[XmlElement("SyncReportDockPanelHeight")]
		public int? syncReportDockPanelHeight { get; set; }

		/// <summary>
		/// XML-элемент "TraceAbcXyzAnalysis".
		///
		/// Режим трассировки для отчета АВС-XYZ анализа.
		/// </summary>
		[XmlElement("TraceAbcXyzAnalysis")]
		public bool traceAbcXyzAnalysis { get; set; }

		/// <summary>
		/// XML-элемент "EgaisDocumentTypesForFifo"
		/// </summary>
		[XmlElement("EgaisDocumentTypesForFifo")]
		public HashSet<string> egaisDocumentTypesForFifo { get; set; }

		#endregion

		#region Конфиги для исчезнувшего модуля "Я клиент"

		/// <summary>
		/// XML-элемент "YandexUrlMaskv2".<br/>
		/// Маска урлов Яндекс-карт.
		/// </summary>
		private string yandexUrlMask;

		[XmlElement("YandexUrlMaskv2")]
		public string YandexUrlMask
		{
			get => yandexUrlMask;
			set => yandexUrlMask = value;
		}
		/// <summary>
		/// XML-элемент "YandexUrlFormatv2".<br/>
		/// Формат урлов Яндекс-карт.
		/// </summary>
		private string yandexUrlFormat;

		[XmlElement("YandexUrlFormatv2")]
		public string YandexUrlFormat
		{
			get => yandexUrlFormat;
			set => yandexUrlFormat = value;
		}
		/// <summary>
		/// XML-элемент "GoogleUrlMaskv2".<br/>
		/// Маска урлов Google-карт.
		/// </summary>
		private string googleUrlMask;

		[XmlElement("GoogleUrlMaskv2")]
		public string GoogleUrlMask
		{
			get => googleUrlMask;
			set => googleUrlMask = value;
		}
		/// <summary>
		/// XML-элемент "GoogleUrlFormatv2".<br/>
		/// Формат урлов Google-карт.
		/// </summary>
		private string googleUrlFormat;

		[XmlElement("GoogleUrlFormatv2")]
		public string GoogleUrlFormat
		{
			get => googleUrlFormat;
			set => googleUrlFormat = value;
		}

		/// <summary>
		/// Включен ли ведение журнал вызовов направлений работ
		/// </summary>
		private bool enableOzekiLog;

		[XmlElement("EnableOzekiLog")]
		public bool EnableOzekiLog
		{
			get => enableOzekiLog;
			set => enableOzekiLog = value;
		}

		#endregion

		#region Таймаут на наличие подключенных устройств

		/// <summary>
		/// Конфигурация "таймаут на наличие подключенных устройств".
		/// </summary>
		[XmlElement(ElementName = "audioDevicesDetectionTimeout", DataType = "duration")]
		public string AudioDevicesDetectionTimeoutString
		{
			// Serialised in the TimeSpan.ToString form, for example "00:00:05", which the setter's
			// TryParse reads back.
			get => audioDevicesDetectionTimeout.ToString();
			set
			{
				// Unparsable or negative input falls back to the default of five seconds instead
				// of failing deserialization. Zero is accepted.
				if (TimeSpan.TryParse(value, out var timeout) && timeout >= TimeSpan.Zero)
					audioDevicesDetectionTimeout = timeout;
				else
					audioDevicesDetectionTimeout = DefaultAudioDevicesDetectionTimeout;
			}
		}

		/// <summary>
		/// По умолчанию таймаут на наличие подключенных устройств составляет 5 секунд.
		/// </summary>
		private static readonly TimeSpan DefaultAudioDevicesDetectionTimeout = TimeSpan.FromSeconds(5d);

		/// <summary>
		/// Only the string form is written to XML; this typed view has no setter, so changes go
		/// through AudioDevicesDetectionTimeoutString.
		/// </summary>
		[XmlIgnore]
		public TimeSpan AudioDevicesDetectionTimeout => audioDevicesDetectionTimeout;
		/// <summary>
		/// A freshly constructed Config leaves this at zero until the string setter runs; the
		/// five-second default applies only when a bad value is read.
		/// </summary>
		private TimeSpan audioDevicesDetectionTimeout;

		#endregion

		#region Конфиги для "Ежедневных кэшей"
		// Время ежедневного сохранения кэша по умолчанию, в минутах от полуночи
		private static readonly int DefaultCacheSavingTime = Convert.ToInt32(TimeSpan.FromHours(24d).TotalMinutes / 3);
		#endregion

		#region Вспомогательные функции

		// Check whether BackOffice is installed in BDE mode.
		private static Lazy<bool> isBdeInstalled = new Lazy<bool>(() => {
			// Strictly speaking, this value is product-specific, not edition-specific. All editions are happy.
			var backOfficeRegKey = InstallerHelper.GetProductComponent(Edition.CurrentEdition, RmsComponentId.BackOffice)?.RegistryKey;
			// Disposes the registry key handle; a missing product component or subkey leaves the
			// handle null, and the result is then false.
			using (var backOfficeRegKeyHandle = backOfficeRegKey != null ? Registry.LocalMachine.OpenSubKey(backOfficeRegKey) : null)
				return string.Equals(backOfficeRegKeyHandle?.GetValue("BDEInstalled")?.ToString(), "yes", StringComparison.OrdinalIgnoreCase);
		});

		/// <summary>
		/// Computed lazily once per process and cached; later registry changes are not seen.
		/// </summary>
		public static bool IsBdeInstalled => isBdeInstalled.Value;

		/// <summary>
		/// Адрес сервера.
		/// </summary>
		public static string ServerURL
		{
			// The protocol is passed through CoerceProtocol with "http" as the fallback before the
			// URL is built.
			get => GetServerUrl(ServerInfo.CommunicationProtocols.CoerceProtocol(ServerProtocol, "http"));
		}

		public static string GetServerUrl(string protocol)
		{
			return protocol + "://" + ServerAddr + ":" + ServerPort + ServerSubUrl;
		}

		public static ICollection<string> GetPossibleServerProtocols()
		{
			// Built from the runtime protocol, not the saved one, so it reflects the last
			// successful connection.
			return ServerInfo.GetProtocolsToTry(Instance.serverProtocol);
		}

		public static string ServerProtocol
		{
			get => Instance.serverProtocol;
			set => Instance.serverProtocol = value;
		}

		public static string ServerAddr
		{
			get => Instance.serverAddr;
			set => Instance.serverAddr = value;
		}

		public static string ServerSubUrl
		{
			get => Instance.serverSubUrl;
			set => Instance.serverSubUrl = value;
		}

		public static int ServerPort
		{
			get => Instance.serverPort;
			set => Instance.serverPort = value;
		}

		/// <summary>
		/// Параметры автообновления.
		/// </summary>
		public static IDeploymentUpdateConfig DeploymentUpdate => Instance.deploymentUpdate;

		public static string Login
		{
			get => Instance.login;
			set => Instance.login = value;
		}

		public static bool SaveLogin
		{
			get => Instance.saveLogin;
			set => Instance.saveLogin = value;
		}

		public static bool ShouldGroupGoodMoveReport
		{
			get => Instance.shouldGroupGoodMoveReport;
			set => Instance.shouldGroupGoodMoveReport = value;
		}

		public static string OneCExportPath
		{
			get => Instance.oneCExportPath;
			set => Instance.oneCExportPath = value;
		}

		public static string NomenclatureExportFileName
		{
			get => Instance.nomenclatureExportFileName;
			set => Instance.nomenclatureExportFileName = value;
		}

		public static string NomenclatureImportFileName
		{
			get => Instance.nomenclatureImportFileName;
			set => Instance.nomenclatureImportFileName = value;
		}

		public static string CrashReportServerAddr
		{
			get => Instance.crashReportServerAddr;
			set => Instance.crashReportServerAddr = value;
		}

		public static string MenuOpenGroupName
		{
			get => Instance.menuOpenGroupName;
			set => Instance.menuOpenGroupName = value;
		}

		public static string[] MenuFixedGroupNames
		{
			get => Instance.menuFixedGroupNames;
			set => Instance.menuFixedGroupNames = value;
		}

		/// <summary>
		/// Протокол сервера последний раз выбранный пользователем (например, при входе в цепь ресторанов с объединёнными БД).<br/>
		/// </summary>
		public static string SavedServerProtocol
		{
			get => Instance.savedServerProtocol;
			set
			{
				// Setting the saved protocol also overwrites the chain-server protocol, keeping
				// both equal for a non-chain back office; the runtime serverProtocol is left
				// unchanged.
				Instance.savedChainServerProtocol = value;
				Instance.savedServerProtocol = value;
			}
		}

		/// <summary>
		/// Адрес сервера последний раз выбранный пользователем (например, при входе в цепь ресторанов с объединёнными БД).<br/>
		/// Может содержать CNAME-запись (в отличие от адреса, который можно получить через свойство:Config.ServerAddr).<br/>
		/// Вместе с поля Config.savedServerSubUrl используется для обращения к серверу.<br/>
		/// </summary>
		public static string SavedServerAddr
		{
			get => Instance.savedServerAddr;
			set
			{
				// Writes both the saved and the runtime address, so the next ServerURL uses the
				// new value immediately.
				Instance.savedServerAddr = value;
				Instance.serverAddr = value;
			}
		}
		/// <summary>
		/// Порт для использования при подключении к серверу.<br/>
		/// См. <see cref="Config.SavedServerAddr"/>
		/// </summary>
		/// <remarks>
		/// Порт для использования при подключении к серверу.
		/// <para>
		/// See <see cref="Config.SavedServerAddr"/>
		/// </para>
		/// </remarks>
		public static int SavedServerPort
		{
			get => Instance.savedServerPort;
			set
			{
				// Keeps the runtime port in step with the saved one, as for the address.
				Instance.savedServerPort = value;
				Instance.serverPort = value;
			}
		}
		/// <summary>
		/// Суб-урл для использования при подключении к серверу.<br/>
		/// См. <see cref="Config.SavedServerAddr"/>
		/// </summary>
		/// <remarks>
		/// Суб-урл для использования при подключении к серверу.
		/// <para>
		/// See <see cref="Config.SavedServerAddr"/>
		/// </para>
		/// </remarks>
		public static string SavedServerSubUrl
		{
			get => Instance.savedServerSubUrl;
			set
			{
				// Keeps the runtime sub-url in step with the saved one, as for the address.
				Instance.savedServerSubUrl = value;
				Instance.serverSubUrl = value;
			}
		}

		/// <summary>
		/// Сохранять ли сервер, на котором находится организация.
		/// </summary>
		public static bool SaveServer
		{
			get => Instance.saveServer;
			set => Instance.saveServer = value;
		}

		/// <summary>
		/// Список сервера braratroRMS.
		/// Сервера добавляются в список, когда в бэк-офисе делается подключение к серверу ч/з окно выбора сервера.
		/// При подключении к серверу бэк-офис проверяет, есть ли элемент с данными реквизитами подключения в списке и его положение (если формат протоколов совместим в службами обнаружени).
		/// В случае если:
		/// - если он отсутствует - добавляет
		/// - если он в списке есть и счастливчик является главным сервером - переносит его в начало списка
		/// </summary>
		public static IList<ServerInfo> ServersList => Instance.serversList;

		/// <summary>
		/// Открыт ли диалог выбора сервера при закрытии бэк-офиса.
		/// </summary>
		public static bool ServerChooserIsOpened
		{
			get => Instance.serverChooserIsOpened;
			set => Instance.serverChooserIsOpened = value;
		}

		/// <summary>
		/// Словарь: Адрес сервера -> Логин -> Пользователь для окна подключения к серверу
		/// </summary>
		public static StoreAccountsMap StoreAccountsMap
		{
			get => Instance.storeAccountsMap;
			set => Instance.storeAccountsMap = value;
		}

		/// <summary>
		/// Видимость панели с кнопками.
		/// </summary>
		public static string NavPanelDockVisibility
		{
			get => Instance.navPanelDockVisibility;
			set => Instance.navPanelDockVisibility = value;
		}

		public static Guid? ProductionOrderLastBlank
		{
			get => Instance.productionOrderLastBlank;
			set => Instance.productionOrderLastBlank = value;
		}

		public static string OrderPropertiesPosition
		{
			get => Instance.orderPropertiesPosition;
			set => Instance.orderPropertiesPosition = value;
		}

		public static string OrderPropertiesFio
		{
			get => Instance.orderPropertiesFio;
			set => Instance.orderPropertiesFio = value;
		}

		/// <summary>
		/// Видимость правой панели.
		/// </summary>
		public static bool ShowProductEditor
		{
			get => Instance.showProductEditor;
			set => Instance.showProductEditor = value;
		}

		/// <summary>
		/// Какие меню из правой панели отображать.
		/// </summary>
		public static string ShowMenu
		{
			get => Instance.showMenu;
			set => Instance.showMenu = value;
		}

		/// <summary>
		/// Видимость боковой панели.
		/// </summary>
		public static bool ShowPositions
		{
			get => Instance.showPositions;
			set => Instance.showPositions = value;
		}

		/// <summary>
		/// Ширина расширяемой панели "История изменений".
		/// </summary>
		public static int? MenuChangesSplitterWidth
		{
			get => Instance.menuChangesSplitterWidth;
			set => Instance.menuChangesSplitterWidth = value;
		}

		/// <summary>
		/// Процент округления цен.
		/// </summary>
		public static decimal? RoundPercent
		{
			get { return Instance.roundPercent; }
			set { Instance.roundPercent = value; }
		}

		/// <summary>
		/// Правило округления отпускной цены.
		/// </summary>
		public static RoundRule RoundRule
		{
			get { return Instance.roundRule; }
			set { Instance.roundRule = value; }
		}

		/// <summary>
		/// Настройка - подменять ли цену из последнего прихода.
		/// </summary>
		public static bool NeedSubstituteSupplierPrice
		{
			get { return Instance.needSubstituteSupplierPrice; }
			set { Instance.needSubstituteSupplierPrice = value; }
		}

		/// <summary>
		/// Настройка - нужно ли подменять дату последнего ввода на дату последнего прихода на склад.
		/// </summary>
		public static bool NeedSubstituteLastInvoiceDate
		{
			get { return Instance.needSubstituteLastInvoiceDate; }
			set { Instance.needSubstituteLastInvoiceDate = value; }
		}

		/// <summary>
		/// Настройка - использовать ли сопоставленную номенклатуру.
		/// </summary>
		public static bool UseSupplierProducts
		{
			get { return Instance.useSupplierProducts; }
			set { Instance.useSupplierProducts = value; }
		}

		/// <summary>
		/// Настройка - нужно ли подменять склад накладной по данным последнего прихода.
		/// </summary>
		public static bool NeedSubstituteLastInvoiceStore
		{
			get { return Instance.needSubstituteLastInvoiceStore; }
			set { Instance.needSubstituteLastInvoiceStore = value; }
		}

		/// <summary>
		/// Сохраняет идентификатор склада для последнего упоминания продукта в документах на склад или со склада.
		/// </summary>
		public static Guid? LastInvoiceStoreId
		{
			get { return Instance.lastInvoiceStoreId; }
			set { Instance.lastInvoiceStoreId = value; }

		}

		/// <summary>
		/// Дата ввода последнего упоминания продукта в документах на склад или со склада.
		/// </summary>
		public static DateTime? LastInvoiceDate
		{
			get { return Instance.lastInvoiceDate; }
			set { Instance.lastInvoiceDate = value; }
		}

		/// <summary>
		/// Настройка - обрабатывать ли модификаторы при добавлении модификаторов.
		/// </summary>
		public static bool ModificatorsIsProcessed
		{
			get { return Instance.modificatorsIsProcessed; }
			set { Instance.modificatorsIsProcessed = value; }
		}

		/// <summary>
		/// Настройка - производить ли замену в форме массовых действий?
		/// </summary>
		public static bool ReplaceInGroupActionForm
		{
			get { return Instance.replaceInGroupActionForm; }
			set { Instance.replaceInGroupActionForm = value; }
		}

		/// <summary>
		/// Настройка - отображать ли в списке товаров НДС.
		/// </summary>
		public static bool? GoodsMoveShowNds
		{
			get { return Instance.goodsMoveShowNds; }
			set { Instance.goodsMoveShowNds = value; }
		}

		/// <summary>
		/// Настройка - отображать ли в списке товаров нетто.
		/// </summary>
		public static bool? GoodsMoveShowAmount
		{
			get { return Instance.goodsMoveShowAmount; }
			set { Instance.goodsMoveShowAmount = value; }
		}

		/// <summary>
		/// Обновлять номенклатурный кэш иерархии групп при изменении его элементов.
		/// </summary>
		public static bool ResortOnNomenclatureCacheUpdate
		{
			get { return Instance.resortOnNomenclatureCacheUpdate; }
			set { Instance.resortOnNomenclatureCacheUpdate = value; }
		}

		public static bool AutoUpdateNomenclature
		{
			get { return Instance.autoUpdateNomenclature; }
			set
			{
				Instance.autoUpdateNomenclature = value;
				// Raises the change notification after the field is set, so listeners read the new
				// value.
				OnPropertyChanged();
			}
		}

		public static bool UpdateCacheAfterReconnection
		{
			get { return Instance.updateCacheAfterReconnection; }
			set
			{
				Instance.updateCacheAfterReconnection = value;
				// Raises the change notification after the field is set, so listeners read the new
				// value.
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// Проверять ли наличие объекта номенклатуры в кэше.
		/// </summary>
		public static bool CheckObjectInCacheForConverter
		{
			get { return Instance.checkObjectInCacheForConverter; }
			set
			{
				Instance.checkObjectInCacheForConverter = value;
				// Raises the change notification after the field is set, so listeners read the new
				// value.
				OnPropertyChanged();
			}
		}

		/// <summary> 
		/// Режим обслуживания группы блюд. 
		/// </summary> 
		public static GroupServiceMode ServiceMode
		{
			get { return Instance.serviceMode; }
			set { Instance.serviceMode = value; }
		}

		/// <summary>
		/// Перерасчет зарплат заполняется из формы, вызываемой при выборе "Сформировать акты на оплату" в разделе "Платежи".<br/>
		/// Используется при параметрах "Учитывать все счета начиная с даты" или "Учитывать все счета за период с".
		/// </summary>
		public static SerializableDictionary<string, DateTime?> RecomputeSalaryDate
		{
			get { return Instance.recomputeSalaryDates; }
			set { Instance.recomputeSalaryDates = value; }
		}

		/// <summary>
		/// Имя текущей культуры.
		/// </summary>
		public static string UICultureName
		{
			get { return Instance.uiCultureName; }
			set
			{
				Instance.uiCultureName = value;
				// Raises the change notification after the field is set, so listeners read the new
				// value.
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// Флаг, указывающий, показывать или нет со списком с иерархией ранее выбранных групп для ингредиента/модификатора в подсказке автодополнения.  
		/// </summary> 
		public static bool ShowGroupsHierarchyForProductInCompletion
		{
			get { return Instance.showGroupsHierarchyForProductInCompletion; }
			set { Instance.showGroupsHierarchyForProductInCompletion = value; }
		}

		/// <summary>
		/// Флаг, указывающий, показывать или нет оплаченные счета в таблице "ранее приходовавшиеся в поставщика продукты".
		/// </summary> 
		public static bool ShowPaidInvoices
		{
			get { return Instance.showPaidInvoices; }
			set { Instance.showPaidInvoices = value; }
		}

		/// <summary>
		/// Флаг, указывающий, показывать или нет оплаченные расходные документы.
		/// </summary> 
		public static bool ShowPaidOutgoingDocuments
		{
			get { return Instance.showPaidOutgoingDocuments; }
			set { Instance.showPaidOutgoingDocuments = value; }
		}

		/// <summary>
		/// Флаг, указывающий на необходимость сохранения активности интернет соединений.
		/// </summary>
		public static bool KeepAliveHttpWebRequestFlag
		{
			get { return Instance.keepAliveHttpWebRequestFlag; }
			set { Instance.keepAliveHttpWebRequestFlag = value; }
		}

		/// <summary>
		/// Число повторений неудачных вызовов сервера. При проблемах с подключением к серверу.
		/// </summary>
		public static int RepeatCallsServerCount
		{
			get { return Instance.repeatCallsServerCount; }
			set { Instance.repeatCallsServerCount = value; }
		}

		/// <summary>
		/// Тайм-аут в миллисекундах между подключением к серверу. Для уменьшения подключений. 
		/// </summary>
		public static int RepeatCallsServerTimeoutInMs
		{
			get { return Instance.repeatCallsServerTimeoutInMs; }
			set { Instance.repeatCallsServerTimeoutInMs = value; }
		}

		/// <summary>
		/// Автоматически обновлять список анонсов.
		/// </summary>
		public static bool AutoUpdateAnnouncements
		{
			get { return Instance.autoUpdateAnnouncements; }
			set { Instance.autoUpdateAnnouncements = value; }
		}

		/// <summary>
		/// Последнее имя файла, указанное в диалоге открытия файла в форме Загрузки банковских выписок.
		/// </summary>
		public static string LoadBankStatementsLastFileName
		{
			get { return Instance.loadBankStatementsLastFileName; }
			set { Instance.loadBankStatementsLastFileName = value; }
		}

		/// <summary>
		/// Последняя папка, указанная в диалоге выгрузки файлов в форме Банковских выписок.
		/// </summary>
		public static string ExportBankStatementsLastFolderName
		{
			get { return Instance.exportBankStatementsLastFolderName; }
			set { Instance.exportBankStatementsLastFolderName = value; }
		}

		/// <summary>
		/// Последнее значение галочки 'Печатать на предыдущей странице' в форме настройки субреборта.
		/// </summary>
		public static bool StiSubreportSettingsPrintOnPreviousPageLastValue
		{
			get { return Instance.stiSubreportSettingsPrintOnPreviousPageLastValue; }
			set { Instance.stiSubreportSettingsPrintOnPreviousPageLastValue = value; }
		}

		/// <summary>
		/// Настройки видимости вспомогательной панели для таблицы продаж.
		/// </summary>
		public static string SyncReportDockPanelVisibility
		{
			get { return Instance.syncReportDockPanelVisibility; }
			set { Instance.syncReportDockPanelVisibility = value; }
		}

		/// <summary>
		/// Высота вспомогательной панели для таблицы продаж.
		/// </summary>
		public static int? SyncReportDockPanelHeight
		{
			get { return Instance.syncReportDockPanelHeight; }
			set { Instance.syncReportDockPanelHeight = value; }
		}

		/// <summary>
		/// Администраторное переопределение темы бэк-офиса.
		/// </summary>
		public static string UiThemeNameOverride
		{
			get { return Instance.uiThemeNameOverride; }
			set { Instance.uiThemeNameOverride = value; }
		}

		/// <summary>
		/// URL RSS-фида новостей.
		/// </summary>
		public static string BraratroNewsRssUrl
		{
			get { return Instance.braratroNewsRssUrl; }
			set { Instance.braratroNewsRssUrl = value; }
		} 

		/// <summary>
		/// Время кеширования RSS-фида новостей в минутах.
		/// </summary>
		public static int BraratroNewsCacheMinutes
		{
			get { return Instance.braratroNewsCacheMinutes; }
			set { Instance.braratroNewsCacheMinutes = value; }
		} 
		
		/// <summary>
		/// Выгружать ли клиентов данные по клиентам в Excel<br/>
		/// Передвижение в параметры будет реализовано после.<br/>
		/// Основной семафор.
		/// </summary>
		public static bool DeliveryCustomersCanBeExportedToExcel
		{
			get { return Instance.deliveryCustomersCanBeExportedToExcel; }
			set { Instance.deliveryCustomersCanBeExportedToExcel = value; }
		}

		/// <summary>
		/// Показывать ли поля Агрегаторов? Сайт, Дата первого заказа в группе Агрегаторы в таблице Клиенты. (deliveryAggregationFieldsVisible)
		/// </summary>
		public static bool DeliveryAggregationFieldsVisible
		{
			get { return Instance.deliveryAggregationFieldsVisible; }
			set { Instance.deliveryAggregationFieldsVisible = value; }
		}

		/// <summary>
		/// Трассировать отчет АВС-XYZ анализа?
		/// </summary>
		public static bool TraceAbcXyzAnalysis
		{
			get { return Instance.traceAbcXyzAnalysis; }
			set { Instance.traceAbcXyzAnalysis = value; }
		}

		/// <summary>
		/// Типы документов для ФИФО.
        /// </summary>
        public static HashSet<string> EgaisDocumentTypesForFifo
		{
			get { return Instance.egaisDocumentTypesForFifo; }
			set { Instance.egaisDocumentTypesForFifo = value; }
		}

		/// <summary>
		/// Ежедневное сохранение кэша 
		/// </summary>
		public static bool DailyCacheSaving
		{
			get { return Instance.dailyCacheSaving; }
			set { Instance.dailyCacheSaving = value; }
		}

		/// <summary>
		/// Период в днях для удаления ежедневных кэшей 
		/// </summary>
		public static int CacheSavingPeriod
		{
			get { return Instance.cacheSavingPeriod; }
			set { Instance.cacheSavingPeriod = value; }
		}

		/// <summary>
		/// Минуты от полуночи для удаления ежедневных кэшей
		/// </summary>
		public static int CacheSavingMinutesTime
		{
			get { return Instance.cacheSavingMinutesTime; }
			set { Instance.cacheSavingMinutesTime = value; }
		}

		/// <summary>
		/// Можно ли архивировать кэш.
		/// </summary>
		public static bool CanArchiveCache
		{
			get { return Instance.canArchiveCache; }
			set { Instance.canArchiveCache = value; }
		}

		/// <summary>
		/// Сведения об отпечатках сертификатов сервера в клиентском компьютере управляющего модуля.
		/// </summary>
		public static ServerFingerPrintsInfo ServerFingerPrintsInfo
		{
			get => Instance.serverFingerPrintsInfo;
			set => Instance.serverFingerPrintsInfo = value;
		}
		
		/// <summary>
		/// Instance member that checks the static value, so it reads Instance's data regardless of
		/// which object it is called on.
		/// </summary>
		public bool HasFingerPrintsInfo => ServerFingerPrintsInfo != null;

		#endregion

		#region Функции

		/// <summary>
		/// Новая конфигурация с сервером по умолчанию и пустым списком серверов.
		/// </summary>
		public Config()
		{
			savedServerProtocol = serverProtocol = DefaultServerProtocol;
			savedServerAddr = serverAddr = DefaultServerAddr;
			savedServerPort = serverPort = DefaultServerPort;
			savedServerSubUrl = serverSubUrl = DefaultSubUrl;
			serversList = new SynchronizedCollection<ServerInfo>();
		}

		/// <summary>
		/// Static initialisation order matters: HomePath must be set before ConfigFile is combined
		/// from it, and ConfigFile before Load runs, because Load and InstanceLoad read ConfigFile.
		/// Any static member access triggers this constructor, so a failure here surfaces as a
		/// TypeInitializationException on first use of Config.
		/// </summary>
		static Config()
		{
			HomePath = Settings.Default.HomePath;
			CommonUsersHomePath = Settings.Default.CommonUsersHomePath;
			log.Info("Brarovo home: " + HomePath);
			ConfigFile = Path.Combine(HomePath, configFileName);
			// Load may itself write the file (copying the shared default or adding a default
			// server) before the runtime fields below are filled.
			Instance = Load();
			log.DebugFormat("Using saved braratroRMS address and port: {0}:{1}", Instance.savedServerAddr, Instance.savedServerPort);
			// The runtime connection fields start as copies of the last user-chosen values; later
			// they may diverge, for example when the protocol is replaced automatically after a
			// successful connection.
			Instance.serverProtocol = Instance.savedServerProtocol;
			Instance.serverAddr = Instance.savedServerAddr;
			// serverSubUrl is not copied from savedServerSubUrl here, so it stays whatever the
			// deserialized instance holds until SavedServerSubUrl is assigned.
			Instance.serverPort = Instance.savedServerPort;
		}

		/// <summary>
		/// Сохраняет конфигурацию в файл.
		/// </summary>
		public static bool Save()
		{
			// With no file name configured, saving is skipped and reported as success, so callers
			// never see a failure in that mode.
			return string.IsNullOrEmpty(configFileName) || Instance.InstanceSave(ConfigFile);
		}

		/// <summary>
		/// Загружает конфигурацию из файла пользователя, иначе из общего файла по умолчанию, иначе создаёт новую.
		/// </summary>
		public static Config Load()
		{
			// Lookup order: the user's own file, then the shared default file, then a fresh
			// instance. A fresh or shared config is written to the user's file at once, so the
			// next start reads the user's copy.
			Config config;
			if (!string.IsNullOrEmpty(configFileName))
			{
				config = InstanceLoad(ConfigFile);
				if (config != null)
					return config;

				// The shared default path comes from SharedHomePath, which is separate from
				// HomePath and CommonUsersHomePath.
				var defaultConfigFile = Path.Combine(Settings.Default.SharedHomePath, configFileName);
				log.DebugFormat("Loading default config from: {0}", defaultConfigFile);
				config = InstanceLoad(defaultConfigFile) ?? new Config();
				// The return value of the save is ignored; if writing fails the loaded config is
				// still used for this session.
				config.InstanceSave(ConfigFile);
			}
			else
			{
				log.DebugFormat("Creating new config");
				config = new Config();
			}

			// A config loaded from the user's file returns earlier and never reaches this check;
			// only the shared-default and fresh paths get a default server here. serversList must
			// not be null at this point or IsEmpty will be called on null.
			if (config.serversList.IsEmpty())
			{
				log.DebugFormat("Creating default connection {0}:{1}{2} in empty configuration", config.serverAddr, config.serverPort, config.serverSubUrl);
				// The runtime fields serverAddr, serverPort, serverSubUrl and serverProtocol are
				// not yet copied from the saved ones at this point, so the entry is built from
				// whatever the deserialized or default instance holds in them.
				var defaultServerInfo = new ServerInfo(DefaultServerAddr, config.serverAddr, config.serverSubUrl, config.serverPort, config.serverProtocol);
				config.serversList.Add(defaultServerInfo);
				// Saved again because the list changed after the earlier save.
				if (!string.IsNullOrEmpty(configFileName))
					config.InstanceSave(ConfigFile);
			}

			return config;
		}

		/// <summary>
		/// Обновляет сведения об отпечатках сертификатов сервера.
		/// </summary>
		public void UpdateFingerPrints()
		{
			// Blocks the caller until the authorization service answers; exceptions from the call
			// propagate to the caller.
			ServerFingerPrintsInfo = ServiceClientFactory.AuthorizationService.GetCurrentFingerPrints().CallSync();
		}

		/// <summary>
		/// Загружает конфигурацию из файла.<br/>
		/// Если файл не указан или не валиден, то возвращается null.<br/>
		/// <param name="fileName">Путь к файлу, из которого загружать.</param>
		/// </summary>
		private static Config InstanceLoad(string fileName)
		{
			// The base loader reports an unreadable or invalid file by leaving config null, which
			// is passed on as null so Load can fall back to the next source.
			BaseConfig.InstanceLoad(fileName, out Config config);
			if (config == null)
				return null;
			
			// Entries with an incompatible edition are only filtered for this check; they remain
			// in serversList and are still saved.
			var newList = config.serversList.Where(CheckProtocolCompatibility).ToList();
			//обратная совместимость: если совместимого сервера, найдено не было, то делаем нового
			if (newList.IsEmpty())
			{
				// Unlike the default entry in Load, the address here is savedServerAddr, while
				// sub-url, port and protocol come from the runtime fields, which are not yet
				// synchronised from the saved ones during loading.
				var newServerInfo = new ServerInfo(DefaultServerAddr, config.savedServerAddr, config.serverSubUrl, config.serverPort, config.serverProtocol);
				log.DebugFormat("No compatible server connection present. Creating new: {0}:{1}{2}", newServerInfo.ServerAddr, newServerInfo.Port, newServerInfo.ServerSubUrl);
				// Contains depends on ServerInfo equality, so a matching entry is not added twice.
				if (!config.serversList.Contains(newServerInfo))
					config.serversList.Add(newServerInfo);
			}

			// A one-time migration of the stored culture name; the file is rewritten only when the
			// value changes, so later loads skip the save.
			if (config.uiCultureName == "ar-SA")
			{
				config.uiCultureName = "ar-AE";
				// Saved to the file that was read, which may be the shared default file rather
				// than the user's file.
				config.InstanceSave(fileName);
			}

			return config;

			// A local function so the edition check stays next to its single use; DefaultEdition
			// is the edition passed for comparison.
			bool CheckProtocolCompatibility(ServerInfo serverInfo)
				=> ServerInfoHelper.HasCompatibleOrUnknownEdition(serverInfo, DefaultEdition);
		}

		#endregion

		#region Явная реализация интерфейса "ICommonConfig"

		bool ICommonConfig.CheckObjectInCacheForConverter
		{
			get => CheckObjectInCacheForConverter;
			set => CheckObjectInCacheForConverter = value;
		}

		/// <summary>
		/// Explicit interface members forward to the static accessors, so every instance exposes
		/// the single shared Instance state.
		/// </summary>
		string ICommonConfig.HomePath => HomePath;

		bool ICommonConfig.KeepAliveHttpWebRequestFlag
		{
			get => KeepAliveHttpWebRequestFlag;
			set => KeepAliveHttpWebRequestFlag = value;
		}

		/// <summary>
		/// Настройка - подменять ли цену из последнего прихода.
		/// </summary>
		bool ICommonConfig.NeedSubstituteSupplierPrice
		{
			get => NeedSubstituteSupplierPrice;
			set => NeedSubstituteSupplierPrice = value;
		}

		int ICommonConfig.RepeatCallsServerCount
		{
			get => RepeatCallsServerCount;
			set => RepeatCallsServerCount = value;
		}

		int ICommonConfig.RepeatCallsServerTimeoutInMs
		{
			get => RepeatCallsServerTimeoutInMs;
			set => RepeatCallsServerTimeoutInMs = value;
		}

		string ICommonConfig.ServerUrl => ServerURL;

		string ICommonConfig.UiCultureName
		{
			get => UICultureName;
			set => UICultureName = value;
		}

		bool ICommonConfig.UseSupplierProducts
		{
			get => UseSupplierProducts;
			set => UseSupplierProducts = value;
		}

		bool ICommonConfig.UpdateCacheAfterReconnection
		{
			get => UpdateCacheAfterReconnection;
			set => UpdateCacheAfterReconnection = value;
		}

        bool ICommonConfig.DailyCacheSaving
        {
            get { return DailyCacheSaving; }
            set { DailyCacheSaving = value; }
        }

        int ICommonConfig.CacheSavingPeriod
        {
            get => CacheSavingPeriod;
            set => CacheSavingPeriod = value;
        }
        int ICommonConfig.CacheSavingMinutesTime
        {
            get => CacheSavingMinutesTime;
            set => CacheSavingMinutesTime = value;
        }

        bool ICommonConfig.CanArchiveCache
        {
            get => CanArchiveCache;
            set => CanArchiveCache = value;
        }

		/// <summary>
		/// Returns the static Save result, which is true when no config file name is configured.
		/// </summary>
		bool ICommonConfig.Save() => Save();

		#endregion

		#region Явная реализация интерфейса "IWithServerFingerPrints"

		ServerFingerPrintsInfo IWithServerFingerPrints.ServerFingerPrintsInfo
		{
			get => ServerFingerPrintsInfo;
			set => ServerFingerPrintsInfo = value;
		}

		bool IWithServerFingerPrints.HasFingerPrintsInfo => HasFingerPrintsInfo;

		void IWithServerFingerPrints.UpdateFingerPrints() => UpdateFingerPrints();

		#endregion
	}
}
