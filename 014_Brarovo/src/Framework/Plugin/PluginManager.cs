/*
 * Loads plugins and plugin adapters from a directory tree, pairs them, activates them, and
 * publishes the finished manager as a process-wide instance. CreateForPath builds a fresh manager,
 * fills the plugin list from the given path and the adapter list from a subdirectory named in
 * settings, then runs Activate. Only after all of that succeeds is the static instance replaced,
 * so Instance throws until the first CreateForPath returns. Controls later read Plugins or call
 * InjectSupportedPlugins to receive the plugins they accept, and Deactivate reaches the adapters
 * only.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using log4net;
using Brarovo.BackApi.Core.Plugin;
using Brarovo.Framework.Common;
using Brarovo.UI.Common.Plugin;

namespace Brarovo.Framework.Plugin
{
    public class PluginManager
    {
        private static readonly ILog Log = LogFactory.Instance.GetLogger(typeof(PluginManager));

        /// <summary>
        /// Replaced on every CreateForPath call; if loading or activation throws, the previously
        /// published manager stays in place.
        /// </summary>
        private static PluginManager instance;

        /// <summary>
        /// Both lists are filled in place by LibsLoader and are returned as the same list objects
        /// by Plugins and Adapters, so a caller that modifies them changes the manager's state.
        /// </summary>
        private readonly List<IPlugin> plugins = new List<IPlugin>();
        private readonly List<IPluginAdapter> adapters = new List<IPluginAdapter>();

        /// <summary>
        /// Private so the only way to get a manager is CreateForPath, which always loads and
        /// activates before returning.
        /// </summary>
        private PluginManager() { }

        public static PluginManager CreateForPath(string path)
        {
            var manager = new PluginManager();

            manager.LoadAndActivatePlugins(path);

            instance = manager;
            return manager;
        }

        public static PluginManager Instance
        {
            get
            {
                if (instance == null)
                {
                    throw new BrarovoException("PluginManager was not instantiated yet.");
                }

                return instance;
            }
        }

        public IList<IPlugin> Plugins
        {
            get { return plugins; }
        }

        public IList<IPluginAdapter> Adapters
        {
            get { return adapters; }
        }

        /// <summary>
        /// LoadLibs appends into the field list passed to it, and the method hands back that same
        /// list.
        /// </summary>
        private IList<IPlugin> LoadPlugins(string path)
        {
            LibsLoader.LoadLibs<IPlugin>(plugins, path);
            return plugins;
        }

        private IList<IPluginAdapter> LoadPluginAdapters(string path)
        {          
            LibsLoader.LoadLibs<IPluginAdapter>(adapters, path);
            return adapters;
        }

        /// <summary>
        /// Adapters are matched first and plugin self-activation runs second, so an
        /// IActivatablePlugin already has its adapter set when its Activate runs. Each adapter
        /// takes only the first plugin, in load order, that it supports, because of the break.
        /// Example: adapters A and B, plugins P1 and P2, and A supports both: A activates P1 only.
        /// A plugin supported by several adapters gets SetAdapter once per matching adapter, in
        /// adapter order.
        /// </summary>
        private void Activate()
        {
            foreach (var adapter in adapters)
            {
                foreach (var plugin in plugins)
                {
                    if (adapter.IsSupportedPlugin(plugin))
                    {
                        var rpmPlugin = plugin;
                        rpmPlugin.SetAdapter(adapter);

                        // Exceptions from adapter activation are not caught here, so they escape
                        // CreateForPath and the instance is not published.
                        adapter.Activate(rpmPlugin);
                        break;
                    }
                }
            }

            foreach (var plugin in plugins)
            {
                var activatablePlugin = plugin as IActivatablePlugin;
                if (activatablePlugin != null)
                {
                    // A failing plugin is logged and skipped, so the remaining plugins still get
                    // activated.
                    try
                    {
                        activatablePlugin.Activate();
                    }
                    catch (Exception ex)
                    {
                        Log.Error(String.Format("Error activate plugin {0}", activatablePlugin.GetType().FullName), ex);                        
                    }
                }
            }
        }

        private void LoadAndActivatePlugins(string pluginsPath)
        {
            LoadPlugins(pluginsPath);
            // The adapter directory is resolved relative to the plugins path, but Path.Combine
            // returns the setting unchanged if it is an absolute path.
            LoadPluginAdapters(Path.Combine(pluginsPath, Brarovo.GuiCommon.Properties.Settings.Default.PluginAdaptersRelativeDirectory));

            Activate();
        }

        /// <summary>
        /// Only adapters are told to deactivate; plugins are not called and both lists keep their
        /// contents.
        /// </summary>
        public void Deactivate()
        {
            foreach (var adapter in adapters)
            {
                adapter.Deactivate();
            }
        }

        public bool IsPluginLoaded(string name)
        {
            // Matches the namespace-qualified type name exactly and case-sensitively, e.g.
            // "Ns.MyPlugin" matches but "MyPlugin" does not.
            return plugins.Any(plugin => plugin.GetType().FullName == name);
        }

        public void InjectSupportedPlugins(IExtendableControl pluginContainer)
        {
            pluginContainer.UsePlugins(GetSupportedPlugins(pluginContainer));
        }

        private IEnumerable<IPlugin> GetSupportedPlugins(IExtendableControl pluginContainer)
        {
            // Where is deferred, so the container's IsPluginSupported runs against the plugin list
            // at the time UsePlugins enumerates the result.
            return plugins.Where(pluginContainer.IsPluginSupported);
        }
    }
}
