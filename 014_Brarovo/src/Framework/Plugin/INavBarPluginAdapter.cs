using Brarovo.BackApi.Core;
using Brarovo.BackApi.Core.Plugin;

namespace Brarovo.Framework.Plugin
{
    /// <summary>
    /// Адаптер плагина для панели навигации.
    /// </summary>
    public interface INavBarPluginAdapter : IPluginAdapter
    {
        /// <summary>
        /// Группа меню.
        /// </summary>
        MenuGroup MenuGroup { get; }
    }
}
