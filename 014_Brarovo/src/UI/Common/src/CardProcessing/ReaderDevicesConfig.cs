using Brarovo.UI.Common;
using System.Collections.Generic;
using System.Xml.Serialization;
using Brarovo.Common;
using Brarovo.Framework.Common.CardProcessor;
using Brarovo.UI.Common.src.CardProcessing;
using IReaderDevicesConfig = Brarovo.Framework.Common.CardProcessor.IReaderDevicesConfig;

namespace Brarovo.UI.Common.src.CardProcessing
{
    /// <summary>
    /// Конфигурация устройств чтения карт
    /// </summary>
    [XmlRoot("ReaderDevicesConfig")]
    public class ReaderDevicesConfig : BaseConfig, IReaderDevicesConfig
    {
        /// <summary>
        /// Общий домашний каталог
        /// </summary>
        public static readonly string HomePath;

        /// <summary>
        /// Путь к файлу конфигурации
        /// </summary>
        public static readonly string ConfigFile;

        /// <summary>
        /// Загруженная конфигурация
        /// </summary>
        public static readonly ReaderDevicesConfig Instance;

        /// <summary>
        /// Список клавиатурных ридеров
        /// </summary>
        [XmlArray("KeyboardDevices")]
        [XmlArrayItem("Device")]
        public List<KeyboardReaderDevice> KeyboardDevices { get; set; }

        /// <summary>
        /// Список читалок карт
        /// </summary>
        [XmlArray("PosDevices")]
        [XmlArrayItem("Device")]
        public List<PosReaderDevice> PosDevices { get; set; }

        /// <summary>
        /// Устройство для считывания карт официанта и получения хэша
        /// </summary>
        public WaiterLockDevice WaiterLockDevice { get; set; }

        /// <summary>
        /// Private so that instances come only from Load; the lists start empty so a missing file,
        /// or one without device sections, still yields non-null collections.
        /// </summary>
        private ReaderDevicesConfig()
        {
            KeyboardDevices = new List<KeyboardReaderDevice>();
            PosDevices = new List<PosReaderDevice>();
        }

        /// <summary>
        /// Получить ридеры для это станции
        /// </summary>
        /// <returns>Полный список ридеров</returns>
        public List<Framework.Common.CardProcessor.ReaderDevice> GetReaderDevices()
        {
            // Order is keyboard readers, then POS readers, then the waiter lock device last and
            // only when it is set.
            var devices = new List<Framework.Common.CardProcessor.ReaderDevice>();
            devices.AddRange(KeyboardDevices);
            devices.AddRange(PosDevices);
            if (WaiterLockDevice != null) devices.Add(WaiterLockDevice);
            return devices;
        }

        /// <summary>
        /// Explicit interface member forwarding to the static Save, since a static method cannot
        /// implement the interface.
        /// </summary>
        void IReaderDevicesConfig.Save()
        {
            Save();
        }

        /// <summary>
        /// Сохранить конфиг
        /// </summary>
        public static bool Save()
        {
            // Writes the single shared Instance to ConfigFile; callers edit Instance and then call
            // this.
            return Instance.InstanceSave(ConfigFile);
        }

        /// <summary>
        /// Runs once per process on first use of the type; every static member depends on this
        /// order: path, then file name, then Instance, then Save.
        /// </summary>
        static ReaderDevicesConfig()
        {
            HomePath = Brarovo.Common.Properties.Settings.Default.CardReaderHomePath;

            log.Info("Brarovo shared home: " + HomePath);

            // The file name is appended with a backslash, so HomePath is expected without a
            // trailing separator.
            ConfigFile = HomePath + @"\reader_devices.config.xml";

            // Instance must be set before Save below, because Save writes Instance.
            Instance = Load();

            // создаём если файла не существует
            Save();
        }

        /// <summary>
        /// Загрузить конфиг устройств чтения карт
        /// </summary>
        /// <returns>Конфиг устройств чтения карт</returns>
        public static ReaderDevicesConfig Load()
        {
            ReaderDevicesConfig instance;
            InstanceLoad(ConfigFile, out instance);
            // When InstanceLoad yields nothing, an empty config is returned instead of null.
            return instance ?? new ReaderDevicesConfig();
        }
    }
}
