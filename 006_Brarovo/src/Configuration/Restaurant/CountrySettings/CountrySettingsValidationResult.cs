namespace Brarovo.Configuration.Restaurant.CountrySettings
{
    /// <summary>
    /// Результат проверки корректности заполнения данных для конфигурации настроек страны.
    /// </summary>
    public enum CountrySettingsValidationResult
    {
        /// <summary>
        /// Всё хорошо.
        /// </summary>
        Valid,

        /// <summary>
        /// Ошибка заполнения полей (пустое поле).
        /// </summary>
        InvalidEmpty,

        /// <summary>
        /// Ошибка формата заполнения полей.
        /// </summary>
        InvalidBadFormat
    }
}
