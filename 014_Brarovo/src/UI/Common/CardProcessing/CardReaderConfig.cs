/*
 * Holds the settings for card readers and barcode sources: a keyboard-style reader, a webcam
 * barcode scanner, OPOS scanners and several serial or named readers. Each setting is a private
 * field with an XML element attribute and a default, wrapped by a public property that gets and
 * sets it without checks. The class also implements the framework's card reader config interface.
 * Loading and saving go through the shared instance in the other part of this partial class.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using log4net;
using Brarovo.Common;

namespace Brarovo.UI.Common.CardProcessing
{
    [XmlRoot("card_reader_config")]
    public partial class CardReaderConfig : BaseConfig, Framework.Common.CardProcessor.ICardReaderConfig
    {
        #region Настройки ридера

        /// <summary>
        /// String settings start empty, except the z-reader and PC/SC ones, which start null, so
        /// code reading them must handle both cases.
        /// </summary>
        [XmlElement("ServiceObjectName")]
        private string serviceObjectName = string.Empty;

        public string ServiceObjectName { get { return serviceObjectName; } set { serviceObjectName = value; } }

        /// <summary>
        /// The list getters return the stored list itself, so adding to it changes the config
        /// directly. A setter can replace it, with null as well.
        /// </summary>
        [XmlElement("CardReaderPrefix")]
        private List<int> cardReaderPrefix = new List<int>();

        public List<int> CardReaderPrefix { get { return cardReaderPrefix; } set { cardReaderPrefix = value; } }

        [XmlElement("CardReaderSuffix")]
        private List<int> cardReaderSuffix = new List<int>();

        public List<int> CardReaderSuffix { get { return cardReaderSuffix; } set { cardReaderSuffix = value; } }

        [XmlElement("IsUnicode")]
        private bool isUnicode;

        public bool IsUnicode { get { return isUnicode; } set { isUnicode = value; } }

        /// <summary>
        /// Defaults to 300 when the file gives no value; the unit is up to the reader code that
        /// uses it.
        /// </summary>
        [XmlElement("Timeout")]
        private uint timeout = 300;

        public uint Timeout { get { return timeout; } set { timeout = value; } }

        /// <summary>
        /// Пометка что данный считыватель служит для того, чтобы на Pos-машине распознавать карты гостей
        /// </summary>
        [XmlElement("IsPOSCardReader")]
        private bool isPosCardReader;

        public bool IsPOSCardReader { get { return isPosCardReader; } set { isPosCardReader = value; } }

        /// <summary>
        /// Always reports true, and assigned values are discarded.
        /// </summary>
        public bool Configured { get { return true; } set { } }

        /// <summary>
        /// Saves the shared Instance to the config file, not necessarily the object this call was
        /// made on.
        /// </summary>
        void Framework.Common.CardProcessor.ICardReaderConfig.Save()
        {
            Save();
        }

        #endregion //Настройки ридера
        #region Настройки вебкамеры для сканирования штрих-кодов

        [XmlElement("WebCamName")]
        private string webCamName = string.Empty;

        public string WebCamName { get { return webCamName; } set { webCamName = value; } }

        /// <summary>
        /// A comma-separated list of barcode format names, three by default.
        /// </summary>
        [XmlElement("WebCamBarcodes")]
        private string webCamBarcodes = "EAN_8,QR_CODE,EAN_13";

        public string WebCamBarcodes { get { return webCamBarcodes; } set { webCamBarcodes = value; } }

        #endregion //Настройки вебкамеры для сканирования штрих-кодов
        #region Настройки сканера штрих-кодов

        [XmlElement("UseWebCamBarcodeScanner")]
        private bool useWebCamBarcodeScanner;

        public bool UseWebCamBarcodeScanner { get { return useWebCamBarcodeScanner; } set { useWebCamBarcodeScanner = value; } }

        /// <summary>
        /// The property is spelled WebCamBarcodeScannerPeriod while the element name keeps the
        /// single n. The default is 2000.
        /// </summary>
        [XmlElement("WebCamBarcodeScanerPeriod")]
        private int webCamBarcodeScannerPeriod = 2000;

        public int WebCamBarcodeScannerPeriod { get { return webCamBarcodeScannerPeriod; } set { webCamBarcodeScannerPeriod = value; } }

        #endregion //Настройки сканера штрих-кодов
        #region Настройки Кодос (клиенская карта гостя)

        [XmlElement("KodosPortName")]
        private string kodosPortName = string.Empty;

        public string KodosPortName { get { return kodosPortName; } set { kodosPortName = value; } }

        /// <summary>
        /// Kodos prefix and suffix are strings, unlike the integer lists used for the first
        /// reader's prefix and suffix.
        /// </summary>
        [XmlElement("KodosPrefix")]
        private string kodosPrefix = "";

        public string KodosPrefix { get { return kodosPrefix; } set { kodosPrefix = value; } }

        [XmlElement("KodosSuffix")]
        private string kodosSuffix = "";

        public string KodosSuffix { get { return kodosSuffix; } set { kodosSuffix = value; } }

        #endregion //Настройки Кодос (клиенская карта гостя)
        #region Настройки PARSEC (считыватель штрихкодов)

        /// <summary>
        /// The PARSEC element names begin with a lower-case letter, unlike the other elements.
        /// </summary>
        [XmlElement("parsecReaderEnabled")] 
        private bool parsecReaderEnabled;

        public bool ParsecReaderEnabled { get { return parsecReaderEnabled; } set { parsecReaderEnabled = value; } }

        [XmlElement("parsecReaderHex")] 
        private bool parsecReaderHex;

        public bool ParsecReaderHex { get { return parsecReaderHex; } set { parsecReaderHex = value; } }

        #endregion //Настройки PARSEC (считыватель штрихкодов)
        #region Настройки PROXIMUS

        [XmlElement("ProximusPortName")]
        private string proximusPortName = string.Empty;

        public string ProximusPortName { get { return proximusPortName; } set { proximusPortName = value; } }

        /// <summary>
        /// Nullable, so a missing value stays null instead of becoming zero.
        /// </summary>
        [XmlElement("ProximusDataLength")]
        private int? proximusDataLength;

        public int? ProximusDataLength { get { return proximusDataLength; } set { proximusDataLength = value; } }

        #endregion //Настройки PROXIMUS
        #region Настройки OPOS-сканеров штрих-кодов

        /// <summary>
        /// A list, so several OPOS scanner names can be kept at once.
        /// </summary>
        [XmlElement("OPOSBarcodeScanerName")]
        private List<string> oposBarcodeScanerName = new List<string>();

        public List<string> OPOSBarcodeScanerName { get { return oposBarcodeScanerName; } set { oposBarcodeScanerName = value; } }

        #endregion //Настройки OPOS-сканеров штрих-кодов
        #region Настройки COM-порт

        /// <summary>
        /// Several scanner ports can be listed, while the card port below is a single string.
        /// </summary>
        [XmlElement("ComBarcodeScanerPort")]
        private List<string> comBarcodeScanerPort = new List<string>();

        public List<string> ComBarcodeScanerPort { get { return comBarcodeScanerPort; } set { comBarcodeScanerPort = value; } }

        [XmlElement("ComBraratroCardPort")]
        private string comBraratroCardPort = string.Empty;

        public string ComBraratroCardPort { get { return comBraratroCardPort; } set { comBraratroCardPort = value; } }

        /// <summary>
        /// The nullable numeric COM settings stay null when the file does not set them.
        /// </summary>
        [XmlElement("ComCardReaderBaudrate")]
        private int? comCardReaderBaudrate;

        public int? ComCardReaderBaudrate { get { return comCardReaderBaudrate; } set { comCardReaderBaudrate = value; } }

        [XmlElement("ComCardReaderTrackPattern")]
        private string comCardReaderTrackPattern = string.Empty;

        public string ComCardReaderTrackPattern { get { return comCardReaderTrackPattern; } set { comCardReaderTrackPattern = value; } }

        [XmlElement("ComCardReaderMinBytes")]
        private int? comCardReaderMinBytes;

        public int? ComCardReaderMinBytes { get { return comCardReaderMinBytes; } set { comCardReaderMinBytes = value; } }

        [XmlElement("ComCardReaderPrefix")]
        private string comCardReaderPrefix = string.Empty;

        public string ComCardReaderPrefix { get { return comCardReaderPrefix; } set { comCardReaderPrefix = value; } }

        [XmlElement("ComCardReaderSuffix")]
        private string comCardReaderSuffix = string.Empty;

        public string ComCardReaderSuffix { get { return comCardReaderSuffix; } set { comCardReaderSuffix = value; } }

        [XmlElement("ComCardReaderHex")]
        private bool comCardReaderHex;

        public bool ComCardReaderHex { get { return comCardReaderHex; } set { comCardReaderHex = value; } }

        [XmlElement("ComCardReaderHexToDec")]
        private int? comCardReaderHexToDec;

        public int? ComCardReaderHexToDec { get { return comCardReaderHexToDec; } set { comCardReaderHexToDec = value; } }

        /// <summary>
        /// The trailing slash flag and the hardware flow control flag below both default to true.
        /// </summary>
        [XmlElement("ComCardReaderAddTrailingSlash")]
        private bool comCardReaderAddTrailingSlash = true;

        public bool ComCardReaderAddTrailingSlash { get { return comCardReaderAddTrailingSlash; } set { comCardReaderAddTrailingSlash = value; } }

        [XmlElement("ComCardReaderIsHardwareFlowControl")]
        private bool comCardReaderIsHardwareFlowControl = true;

        public bool ComCardReaderIsHardwareFlowControl { get { return comCardReaderIsHardwareFlowControl; } set { comCardReaderIsHardwareFlowControl = value; } }

        #endregion //Настройки COM-порт
        #region Настройки z-reader

        [XmlElement("ZReaderPort")]
        private string zReaderPort;

        public string ZReaderPort { get { return zReaderPort; } set { zReaderPort = value; } }

        /// <summary>
        /// The port type is held as a nullable integer, not as an enum.
        /// </summary>
        [XmlElement("ZReaderPortType")]
        private int? zReaderPortType;

        public int? ZReaderPortType { get { return zReaderPortType; } set { zReaderPortType = value; } }

        [XmlElement("ZReaderName")]
        private string zReaderName;

        public string ZReaderName { get { return zReaderName; } set { zReaderName = value; } }

        [XmlElement("ZReaderDataOffset")]
        private int? zReaderDataOffset;

        public int? ZReaderDataOffset { get { return zReaderDataOffset; } set { zReaderDataOffset = value; } }

        [XmlElement("ZReaderDataLength")]
        private int? zReaderDataLength;

        public int? ZReaderDataLength { get { return zReaderDataLength; } set { zReaderDataLength = value; } }

        [XmlElement("ZReaderDataType")]
        private string zReaderDataType;

        public string ZReaderDataType { get { return zReaderDataType; } set { zReaderDataType = value; } }

        [XmlElement("ZReaderAuthKey")]
        private string zReaderAuthKey;

        public string ZReaderAuthKey { get { return zReaderAuthKey; } set { zReaderAuthKey = value; } }

        #endregion //Настройки z-reader

        #region Настройки PC/SC

        [XmlElement("PCSCCardReaderName")]
        private string pcscCardReaderName;

        public string PCSCCardReaderName { get { return pcscCardReaderName; } set { pcscCardReaderName = value; } }

        /// <summary>
        /// Null means the full UID is read, as the property's own comment describes.
        /// </summary>
        [XmlElement("PCSCCardUIDLength")]
        private byte? pcscCardUIDLength;

        /// <summary>
        /// Указывает количество первых байт UID карты, которое будет считываться ридером. Оставьте пустым, чтобы считывать UID карты целиком.
        /// </summary>
        public byte? PCSCCardUIDLength { get { return pcscCardUIDLength; } set { pcscCardUIDLength = value; } }

        #endregion
    }
}
