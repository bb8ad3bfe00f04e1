using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using Brarovo.Framework.Attributes.DebugCode;
using Brarovo.Framework.Common.LogHelper;

namespace Brarovo.Common
{
	/// <summary>
	/// Конфигурация (общая для всех пользователей)
	/// </summary>
	[XmlRoot("shared_config")]
	public class SharedConfig : BaseConfig
	{
		/// <summary>
		/// XmlSerializer writes only these public fields; the static properties below are not
		/// stored. The element names are the file format: a renamed element is not found in
		/// existing files, and its field keeps the default.
		/// </summary>
		[XmlElement("BraviNiaImportSelectedPage")]
		public int braviNiaImportSelectedPage;
		
		[XmlElement("DepartmentId")]
		public string departmentId = "1000";
		
		[XmlElement("UseCurrentDepartmentId")]
		public bool useCurrentDepartmentId = true;

		[XmlElement("StoreHouseExportSales")]
		public bool storeHouseExportSales = true;

		[XmlElement("StoreHouseExportPlannedSales")]
		public bool storeHouseExportPlannedSales;

		[XmlElement("StoreHouseExportMenu")]
		public bool storeHouseExportMenu;

		[XmlElement("StoreHouseExportTreatModifierAsDish")]
		public bool storeHouseExportTreatModifierAsDish;

		[XmlElement("StoreHouseExportPath")]
		public string storeHouseExportPath = @"C:\ToStoreHouse";

		/// <summary>
		/// The element name must stay spelled exactly as it is, since saved files use it.
		/// </summary>
		[XmlElement("StoreHouseExportDepartnent")]
		public string storeHouseExportDepartment = "04";
		
		/// <summary>
		/// XmlSerializer stores the bytes as base64 text, and a null array leaves the element out.
		/// </summary>
		[XmlElement("StoreHouseExportCashRegisterSettings")]
		public byte[] serializedExportSettings;

		[XmlElement("CashRegisterOneSettings")]
		public bool oneSettings = true;

		[XmlElement("BraviNiaImportPath")]
		public string braviNiaImportPath = @"C:\BraviNia";
		
		[XmlElement("BraviNiaImportMenuCookingPlace")]
		public Guid? braviNiaImportMenuCookingPlace;

		/// <summary>
		/// Nullable values are written with xsi:nil when empty and read back as null.
		/// </summary>
		[XmlElement("StoreHouseExportLastUploadingDate")]
		public DateTime? storeHouseExportLastUploadingDate;
		
		[XmlElement("BraviNiaImportLastDownloadingDate")]
		public DateTime? braviNiaImportLastDownloadingDate;

		[XmlElement("PDSImportInternalEncoding")]
		public int pdsImportInternalEncoding = 1251;

		[XmlElement("PDSImportExternalEncoding")]
		public int pdsImportExternalEncoding = 866;

		[XmlElement("PDSImportFileName")]
		public string pdsImportLastFileName = "";

		[XmlElement("PDSImportCardNumberReencoding")]
		public int pdsImportCardNumberReencoding;

		/// <summary>
		/// Домашняя директория Brarovo-приложений (не только бэка)
		/// </summary>
		public static readonly string HomePath;

		/// <summary>
		/// фаил конфигурации
		/// </summary>
		public static readonly string ConfigFile;

		public static readonly SharedConfig Instance;

		/// <summary>
		/// Runs once, on first use of SharedConfig, so configFileName must be set through
		/// Initialize before then.
		/// </summary>
		static SharedConfig()
		{
			HomePath = global::Brarovo.Common.Properties.Settings.Default.SharedHomePath;
			log.Info("Brarovo shared home: " + HomePath);
			// This is plain concatenation, so HomePath needs a trailing separator: "C:\Fx\" +
			// "config\backclient.config.xml" gives "C:\Fx\config\backclient.config.xml". A rooted
			// result passes through GetConfigFullPath unchanged.
			ConfigFile = HomePath + configFileName;
			Instance = Load();
		}

		/// <summary>
		/// Сохранить конфигурацию в фаил.
		/// </summary>
		/// <returns></returns>
		public static bool Save()
		{
			// When configFileName is empty, Load left Instance null. This check comes first, so
			// that case returns true without touching Instance.
			return string.IsNullOrEmpty(configFileName) || Instance.InstanceSave(ConfigFile);
		}

		/// <summary>
		/// Читает настройки с диска
		/// </summary>
		/// <returns></returns>
		public static SharedConfig Load()
		{
			// An empty file name gives a null Instance, and every static property below then
			// fails. Otherwise a missing or unreadable file yields the field defaults.
			SharedConfig sharedConfig = null;
			if (!string.IsNullOrEmpty(configFileName))
			{
				InstanceLoad(ConfigFile, out sharedConfig);
				if (sharedConfig == null)
					sharedConfig = new SharedConfig();
			}
			return sharedConfig;
		}


		/// <summary>
		/// Путь для импорта из BraviNia (в sh_conf.bin ловится строка "Import=.*")
		/// </summary>
		public static string BraviNiaImportPath { get { return Instance.braviNiaImportPath; } set { Instance.braviNiaImportPath = value; } }

		/// <summary>
		/// Выбранная страница на вкладке импорта из R-Keeper. -1 - страницы нет
		/// </summary>
		public static int BraviNiaImportSelectedPage { get { return Instance.braviNiaImportSelectedPage; } set { Instance.braviNiaImportSelectedPage = value; } }

		/// <summary>
		/// Id кассы R-Keeper, с которой выполняется выгрузка/загрузка
		/// </summary>
		public static string DepartmentId { get { return Instance.departmentId; } set { Instance.departmentId = value; } }

		/// <summary>
		/// Текущее подразделение
		/// </summary>
		public static bool UseCurrentDepartmentId { get { return Instance.useCurrentDepartmentId; } set { Instance.useCurrentDepartmentId = value; } }

		/// <summary>
		/// Выгружать продажи в ККМ по умолчанию
		/// </summary>
		public static bool StoreHouseExportSales { get { return Instance.storeHouseExportSales; } set { Instance.storeHouseExportSales = value; } }

		/// <summary>
		/// Выгружать меню в ККМ по умолчанию
		/// </summary>
		public static bool StoreHouseExportMenu { get { return Instance.storeHouseExportMenu; } set { Instance.storeHouseExportMenu = value; } }

		/// <summary>
		/// Модификаторы как блюда
		/// </summary>
		public static bool StoreHouseExportTreatModifierAsDish
		{
			get { return Instance.storeHouseExportTreatModifierAsDish; }
			set { Instance.storeHouseExportTreatModifierAsDish = value; }
		}

		/// <summary>
		/// Кухня для импорта меню в R-Keeper
		/// </summary>
		public static Guid? BraviNiaImportMenuCookingPlace { get { return Instance.braviNiaImportMenuCookingPlace; } set { Instance.braviNiaImportMenuCookingPlace = value; } }

		/// <summary>
		/// Дата последней успешной выгрузки в ККМ
		/// </summary>
		public static DateTime? StoreHouseExportLastUploadingDate { get { return Instance.storeHouseExportLastUploadingDate; } set { Instance.storeHouseExportLastUploadingDate = value; } }

		/// <summary>
		/// Дата последней успешной загрузки из R-Keeper
		/// </summary>
		public static DateTime? BraviNiaImportLastDownloadingDate { get { return Instance.braviNiaImportLastDownloadingDate; } set { Instance.braviNiaImportLastDownloadingDate = value; } }

		/// <summary>
		/// Путь для выгрузки ККМ (проверяется через ManagerSC (в v67) как cs.settings файла с именем
		/// ежемесячной выгрузки)
		/// </summary>
		public static string StoreHouseExportPath { get { return Instance.storeHouseExportPath; } set { Instance.storeHouseExportPath = value; } }

		/// <summary>
		/// Цех с которым производится обмен с Разделом импорта/выгрузки в StoreHouse. По идее его нужно есть в конфиге ККМ,
		/// но его не кретино нет в fc.settings
		/// </summary>
		public static string StoreHouseExportDepartment { get { return Instance.storeHouseExportDepartment; } set { Instance.storeHouseExportDepartment = value; } }

		/// <summary>
		/// Сериализованные настройки выгрузки ККМ
		/// </summary>
		public static byte[] StoreHouseExportCashRegisterSettings { get { return Instance.serializedExportSettings; } set { Instance.serializedExportSettings = value; } }

		/// <summary>
		/// Одинаковые настройки для всех подразделений
		/// </summary>
		public static bool CashRegisterOneSettings { get { return Instance.oneSettings; } set { Instance.oneSettings = value; } }

		/// <summary>
		/// Кодировка внутреннего обмена по умолчанию
		/// </summary>
		public static int PDSImportInternalEncoding { get { return Instance.pdsImportInternalEncoding; } set { Instance.pdsImportInternalEncoding = value; } }

		/// <summary>
		/// Кодировка внешнего обмена по умолчанию
		/// </summary>
		public static int PDSImportExternalEncoding { get { return Instance.pdsImportExternalEncoding; } set { Instance.pdsImportExternalEncoding = value; } }

		/// <summary>
		/// Путь к последнему файлу импорта. Просто для удобства.
		/// </summary>
		public static string PDSImportLastFileName { get { return Instance.pdsImportLastFileName; } set { Instance.pdsImportLastFileName = value; } }

		/// <summary>
		/// Перекодировка номера карты для PDS импорта. 0 - нет, 1 - полтный номер в цифровое представление, 2 - последние N знаков в цифровое представление
		/// </summary>
		public static int PDSImportCardNumberReencoding { get { return Instance.pdsImportCardNumberReencoding; } set { Instance.pdsImportCardNumberReencoding = value; } }
	}
}
