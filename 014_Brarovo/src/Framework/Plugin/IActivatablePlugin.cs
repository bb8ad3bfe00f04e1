using Brarovo.BackApi.Core.Plugin;

namespace Brarovo.Framework.Plugin
{
    /// <summary>
    /// Плагин, поддерживающий активацию.
    /// </summary>
    public interface IActivatablePlugin : IPlugin
    {
        /// <summary>
        /// Активирует плагин.
        /// </summary>
        void Activate();
    }

}
