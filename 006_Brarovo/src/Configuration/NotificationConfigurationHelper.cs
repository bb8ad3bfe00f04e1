using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.GuiCommon.Properties;
using Brarovo.UI.Common;

namespace Brarovo.Configuration
{
    /// <summary>
    /// Класс, предназначенный для работы со всеми обновлениями конфигурации
    /// </summary>
    public static class NotificationConfigurationHelper
    {
        /// <summary>
        /// Получить конфигурацию уведомлений об ошибках
        /// </summary>
        public static NotificationConfiguration Configuration
        {
            // Every read goes back to EntityManager for the singleton; nothing is cached here.
            get 
            {
                NotificationConfiguration config = EntityManager.INSTANCE.GetSingleton<NotificationConfiguration>();
                // A missing singleton is reported as an error, never replaced by a default.
                if (config == null)
                {
                    throw new BrarovoException(Resources.NotificationConfigurationException);
                }

                return config;
            }
        }

        /// <summary>
        /// Опубликовать новую конфигурацию уведомлений об ошибках
        /// </summary>
        /// <param name="configuration">Конфигурация</param>
        /// <returns> true, если публикация была успешна и false, если возникли ошибки (о них сообщается через UI). </returns>
        public static bool SaveConfiguration(NotificationConfiguration configuration)
		{
			// The configuration is passed wrapped in ByValue.
			IServiceMethodCall<object> notificationConifgMethod = 
                ServiceClientFactory.BrarovoSetupService.UpdateErrorNotificationConfiguration(new ByValue<NotificationConfiguration>(configuration));

            // Errors are reported to the user through the UI here; the caller only gets true or
            // false.
            return new AsyncCallHelper().Call(notificationConifgMethod);
        }
    }
}
