using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using log4net;
using Brarovo.Framework.Common;

namespace Brarovo.UI.Common.Plugin
{
    /// <summary>
    /// Loads the assemblies of a folder and creates one object of each public class in them that
    /// implements the wanted type (plug-ins and plug-in adapters).
    /// </summary>
    public static class LibsLoader
    {
        private static readonly ILog Log = LogFactory.Instance.GetLogger(typeof(LibsLoader));

        /// <summary>
        /// Adds the objects to the list. A missing folder adds nothing; an assembly or class that
        /// fails to load is logged and skipped.
        /// </summary>
        public static void LoadLibs<T>(IList<T> list, string path) where T : class
        {
            if (!Directory.Exists(path))
            {
                return;
            }

            foreach (var file in Directory.GetFiles(path, "*.dll"))
            {
                try
                {
                    var assembly = Assembly.LoadFrom(file);
                    var types = assembly.GetExportedTypes()
                        .Where(t => t.IsClass && !t.IsAbstract && typeof(T).IsAssignableFrom(t) && t.GetConstructor(Type.EmptyTypes) != null);
                    foreach (var type in types)
                    {
                        list.Add((T)Activator.CreateInstance(type));
                    }
                }
                catch (Exception ex)
                {
                    Log.Error(string.Format("Cannot load {0} from {1}", typeof(T).Name, file), ex);
                }
            }
        }
    }
}
