using System.Collections.Generic;
using Brarovo.BackApi.Core.Plugin;

namespace Brarovo.Framework.Plugin
{
    /// <summary>
    /// Интерфейс расширяемого контрола (например "Панель закрытия счета").
    /// Предоставляет плагинам возможность расширять функциональность контрола.
    /// </summary>
    public interface IExtendableControl
    {
        /// <summary>
        /// Обеспечивает поддержку плагинов.
        /// Контрол раздает их адаптеры всем подключившимся плагинам.
        /// </summary>
        void UsePlugins(IEnumerable<IPlugin> plugins);

        /// <summary>
        /// Отвечает, совместим ли контрол с предложенным плагином.
        /// </summary>
        /// <param name="plugin">Плагин для проверки совместимости.</param>
        /// <returns></returns>
        bool IsPluginSupported(IPlugin plugin);
    }
}
