namespace Brarovo.BackApi.Core.Plugin
{
    /// <summary>
    /// Joins plug-ins of a kind to the back office (loaded from the adapters folder).
    /// </summary>
    public interface IPluginAdapter
    {
        bool IsSupportedPlugin(IPlugin plugin);

        void Activate(IPlugin plugin);

        void Deactivate();
    }
}
