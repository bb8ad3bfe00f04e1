using System;
using System.IO;
using System.Xml.Serialization;
using log4net;
using Brarovo.Framework.Attributes.DebugCode;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.LogHelper;

namespace Brarovo.Common
{
	/// <summary>
	/// Представляет базовый класс для конфигурации клиента.
	/// </summary>
    public abstract class BaseConfig
    {
        /// <summary>
        /// Путь к папке с конфигами относительно HOME_PATH
        /// </summary>
		public const string ConfigFolder = @"config";

        /// <summary>
        /// Sets the shared file name that SharedConfig reads in its static constructor. Call it
        /// before SharedConfig is first touched, because later calls do not change
        /// SharedConfig.ConfigFile.
        /// </summary>
        public static void Initialize(string fileName)
        {
            configFileName = fileName;
        }

        /// <summary>
        /// Сохранить конфигурацию в файл.
        /// </summary>
        /// <param name="fileName">имя файла для сохранения конфигурации</param>
        /// <returns></returns>
        protected bool InstanceSave(string fileName)
        {
            var path = GetConfigFullPath(fileName);

			Stream stream = null;
			try
			{
				// Creates the config folder on the first save and does nothing if the folder
				// already exists.
				Directory.GetParent(path).Create();
                // FileMode.Create replaces any existing file with the new content.
                stream = new FileStream(path, FileMode.Create);
                var xmlSerializer = new XmlSerializer(GetType());

				// UserConfig builds its lists around this same lock, so items cannot be added or
				// removed while they are being written.
				lock (SyncRoot)
				{
					xmlSerializer.Serialize(stream, this);
				}

				stream.Close();
				return true;
			}
			catch (Exception ex)
			{
				// Errors never escape: the caller gets false and the reason only goes to the log.
				log.Info("Cannot save config to file: " + path, ex);
				return false;
			}
			finally
			{
                if (stream != null) stream.Dispose();
			}
        }

        /// <summary>
        /// Загрузить конфигурацию из файла.
        /// </summary>
        /// <param name="fileName">имя файла конфигурации</param>
        /// <param name="config">загруженная конфигурация или null в случае ошибки</param>
        protected static void InstanceLoad<T>(string fileName, out T config) where T : BaseConfig
        {
            config = InstanceLoad<T>(fileName);
        }

        /// <summary>
        /// Загрузить конфигурацию из файла.
        /// </summary>
        /// <param name="actualConfigFileName">полный путь (абсолютный или относительный от текущей папки) к файлу конфигурации</param>
        /// <returns>загруженная конфигурация или null в случае ошибки</returns>
        [CanBeNull]
        protected static T InstanceLoad<T>(string actualConfigFileName) where T : BaseConfig
        {
            var path = GetConfigFullPath(actualConfigFileName);

            // A missing file, an unreadable file or malformed XML all end as null, logged at Info
            // level.
            try
            {
                using (var reader = new StreamReader(new FileStream(path, FileMode.Open, FileAccess.Read)))
                {
                    var xmlSerializer = new XmlSerializer(typeof(T));
                    return (T)xmlSerializer.Deserialize(reader);
                }
            }
            catch (Exception ex)
            {
                log.Info("Cannot read config file: " + path, ex);
            }

            return null;
        }

        /// <summary>
        /// Возвращает полный путь (абсолютный или относительный от текущей папки) к файлу конфигурации
        /// </summary>
        /// <param name="actualConfigFileName">названия файла конфигурации</param>
        /// <returns>полный путь</returns>
        [NotNull]
        [UsedImplicitly]
        protected static string GetConfigFullPath(string actualConfigFileName)
        {
            var homePath = global::Brarovo.Common.Properties.Settings.Default.HomePath;
            // Path.Combine drops earlier parts when a later one is rooted. "a.xml" becomes
            // HomePath\config\a.xml, while an absolute path is returned unchanged.
            return Path.Combine(homePath, ConfigFolder, actualConfigFileName);
        }

        /// <summary>
        /// Событие вызывается когда в конфигурацию были внесены какие-либо изменения клиентом
        /// </summary>
        public static event Action<string> ConfigChanged;

        protected static void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            if (ConfigChanged != null)
                ConfigChanged.Invoke(propertyName);
        }

        protected static readonly ILog log = Brarovo.Framework.Common.LogFactory.Instance.GetLogger<BaseConfig>();

        protected static string configFileName = Path.Combine(ConfigFolder, @"backclient.config.xml");

        /// <summary>
        /// Объект класса настроек для синхронизации доступа к настройкам
        /// </summary>
        public object SyncRoot
        {
            get { return syncRoot; }
        }

        protected readonly object syncRoot = new object();
    }
}
