using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Brarovo.Common.DataTerminalDrivers;
using System.IO;
using Brarovo.Common.Properties;
using Brarovo.Framework.Common.DataTerminal;

namespace Brarovo.Common
{
	/// <summary>
	/// Конфигурация драйверов терминалов сбора данных
	/// </summary>
	[XmlRoot("data_terminal_driver_config")]
	public class DataTerminalDriverConfig : BaseConfig
	{
		[XmlElement("CleverenceDriver")]
		private CleverenceDataTerminalDriver cleverenceDriver =	new CleverenceDataTerminalDriver();

		/// <summary>
		/// XmlSerializer reads and writes the driver through this public property.
		/// </summary>
		public CleverenceDataTerminalDriver CleverenceDriver
		{
			get { return cleverenceDriver; }
			set { cleverenceDriver = value; }
		}

		/// <summary>
		/// Холдер для всех настроек драйверов ТСД
		/// </summary>
		public IEnumerable<IDataTerminalDriver> Terminals
		{
			get
			{
				// A new list is built on each call and holds only the Cleverence driver, so
				// Save(list) can update nothing else.
				return new List<IDataTerminalDriver>
				{
					cleverenceDriver
				};
			}
		}

		/// <summary>
		/// Тестирует возможность загрузки данных в ТСД (возможность выгрузки данных их терминала задается
		/// мета-драйвером терминала)
		/// </summary>
		/// <returns></returns>
		public static bool CanLoadFromTerminal()
		{
			return INSTANCE.CleverenceDriver.IsActive &&
				!string.IsNullOrEmpty(INSTANCE.CleverenceDriver.InputPath);
		}

		/// <summary>
		/// Тестирует возможность выгрузки данных бэка в терминал ТСД (возможность загрузки данных с терминала задается
		/// мета-драйвером терминала)
		/// </summary>
		/// <returns></returns>
		public static bool CanUnloadToTerminal()
		{
			return INSTANCE.CleverenceDriver.IsActive &&
				   !string.IsNullOrEmpty(INSTANCE.CleverenceDriver.OutputPath);
		}

		/// <summary>
		/// Домашняя папка приложения (может отличаться от папки с конфигами бэк-клиента)
		/// </summary>
		public static readonly string HOME_PATH;

		/// <summary>
		/// Файл с данными конфигурации
		/// </summary>
		public static readonly string CONFIG_FILE;

		public static readonly DataTerminalDriverConfig INSTANCE;

		/// <summary>
		/// Order matters: CONFIG_FILE needs HOME_PATH, and Save uses INSTANCE. Saving right after
		/// loading writes the file with defaults and the resource name even when no file existed.
		/// </summary>
		static DataTerminalDriverConfig()
		{
			HOME_PATH = global::Brarovo.Common.Properties.Settings.Default.DataTerminalHomePath;
			CONFIG_FILE = Path.Combine(HOME_PATH, "data_terminal.config.xml");
			log.Info("Brarovo shared home: " + HOME_PATH);
			INSTANCE = Load();
			Save();
		}

		/// <summary>
		/// Сохраняет список драйверов в конфигурацию
		/// </summary>
		/// <param name="list">Список драйверов</param>
		/// <returns></returns>
		public bool Save(IEnumerable<DataTerminalDriverBase> list)
		{
			foreach (var terminalBase in list)
			{
				// Drivers whose Name matches nothing are skipped. The file is still saved, even
				// for an empty list.
				var dataTerminalDriver = Terminals.FirstOrDefault(i => i.Name == terminalBase.Name);
				if (dataTerminalDriver != null)
					dataTerminalDriver.Update(terminalBase);
			}

			return Save();
		}

		/// <summary>
		/// Сохранить конфигурацию в файл
		/// </summary>
		/// <returns></returns>
		public static bool Save()
		{
			return INSTANCE.InstanceSave(CONFIG_FILE);
		}

		/// <summary>
		/// Читает настройки клиента с диска
		/// </summary>
		/// <returns></returns>
		public static DataTerminalDriverConfig Load()
		{
			DataTerminalDriverConfig config;
			InstanceLoad(CONFIG_FILE, out config);
			var terminalDriverConfig = config ?? new DataTerminalDriverConfig();
			// The name always comes from resources and overrides whatever the file holds.
			// Save(list) matches drivers by this name.
			terminalDriverConfig.CleverenceDriver.Name = Resources.CleverenceDataTerminalDriverName;
			return terminalDriverConfig;
		}
	}
}
