namespace Brarovo.BackApi.Core.Plugin
{
    /// <summary>
    /// A plug-in that adds a group to the navigation panel.
    /// </summary>
    public interface INavBarPlugin : IPlugin
    {
        MenuGroup MenuGroup { get; }
    }
}
