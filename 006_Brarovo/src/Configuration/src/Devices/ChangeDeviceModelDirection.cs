namespace Brarovo.Configuration.src.Devices {

    /// <summary>
    /// Тип изменения модели устройства.
    /// </summary>
    public enum ChangeDeviceModelDirection {

        /// <summary>
        /// От Null-модели к настоящей модели.
        /// </summary>
        NullToReal,

        /// <summary>
        /// От настоящей модели к другой настоящей модели.
        /// </summary>
        RealToReal,

        /// <summary>
        /// От настоящей модели к Null-модели.
        /// </summary>
        RealToNull
    }
}
