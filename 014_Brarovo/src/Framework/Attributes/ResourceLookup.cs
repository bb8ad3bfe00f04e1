using System;
using System.Reflection;
using System.Resources;

namespace Brarovo.Framework.Attributes
{
    /// <summary>
    /// Reads a string by name from a generated resource class (its static ResourceManager).
    /// </summary>
    internal static class ResourceLookup
    {
        /// <summary>
        /// The string, or the key itself when the class or the string is missing.
        /// </summary>
        public static string GetString(Type resourceType, string key)
        {
            var property = resourceType.GetProperty("ResourceManager", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            var manager = property == null ? null : property.GetValue(null, null) as ResourceManager;
            return (manager == null ? null : manager.GetString(key)) ?? key;
        }
    }
}
