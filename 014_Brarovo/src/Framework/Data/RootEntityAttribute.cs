using System;

namespace Brarovo.Framework.Data
{
    /// <summary>
    /// Marks an entity the server stores on its own (not only inside another entity).
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class RootEntityAttribute : Attribute
    {
    }
}
