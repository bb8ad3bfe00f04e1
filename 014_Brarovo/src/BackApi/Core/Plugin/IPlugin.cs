namespace Brarovo.BackApi.Core.Plugin
{
    /// <summary>
    /// A plug-in of the back office, loaded from the plugins folder.
    /// </summary>
    public interface IPlugin
    {
        /// <summary>
        /// Gives the plug-in the adapter that supports it.
        /// </summary>
        void SetAdapter(IPluginAdapter adapter);
    }
}
