namespace Brarovo.Configuration.DeliverySettings.DeliveryRestrictionsEditor {
    /// <summary>
    /// Действие с запретами на доставку.
    /// </summary>
    internal enum ChangeDeliveryTimeMode {
        /// <summary>
        /// Добавить запрет.
        /// </summary>
        Add,

        /// <summary>
        /// Задать запрет.
        /// </summary>
        Set        
    }
}
