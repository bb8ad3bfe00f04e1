using System;
using System.Collections.Generic;

namespace Brarovo.Framework.Data
{
    /// <summary>
    /// The transport objects (the [DataClass] classes that are not entities) by their server name,
    /// for JSON conversion.
    /// </summary>
    public static class TransferEntitiesRegistry
    {
        private static readonly Dictionary<string, Type> classes = new Dictionary<string, Type>();

        public static void RegisterClasses()
        {
            EntitiesRegistry.Register(classes, t => !typeof(Entity).IsAssignableFrom(t));
        }

        /// <summary>The transport class registered under this name, or null.</summary>
        public static Type GetClass(string name)
        {
            Type type;
            return classes.TryGetValue(name, out type) ? type : null;
        }
    }
}
