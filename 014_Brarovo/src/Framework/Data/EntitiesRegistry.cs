using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Brarovo.Framework.Data
{
    /// <summary>
    /// The entity classes by the name the server knows them by ([DataClass]), so the transport can
    /// turn the server's data into objects.
    /// </summary>
    public static class EntitiesRegistry
    {
        private static readonly Dictionary<string, Type> classes = new Dictionary<string, Type>();

        /// <summary>Registers every [DataClass] entity class of the client.</summary>
        public static void RegisterClasses()
        {
            Register(classes, t => typeof(Entity).IsAssignableFrom(t));
        }

        /// <summary>The entity class registered under this name, or null.</summary>
        public static Type GetClass(string name)
        {
            Type type;
            return classes.TryGetValue(name, out type) ? type : null;
        }

        internal static void Register(Dictionary<string, Type> target, Func<Type, bool> which)
        {
            Type[] types;
            try
            {
                types = typeof(EntitiesRegistry).Assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                types = e.Types.Where(t => t != null).ToArray();
            }
            lock (target)
            {
                foreach (var type in types)
                {
                    DataClassAttribute attribute;
                    try
                    {
                        if (!which(type))
                        {
                            continue;
                        }
                        attribute = type.GetCustomAttribute<DataClassAttribute>(false);
                    }
                    catch (TypeLoadException)
                    {
                        // Under Mono a class with fields of WPF types cannot be loaded; it is no entity.
                        continue;
                    }
                    if (attribute != null)
                    {
                        target[attribute.Name] = type;
                    }
                }
            }
        }
    }
}
