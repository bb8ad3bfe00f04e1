using System;

namespace Brarovo.Framework.Data
{
    /// <summary>
    /// Marks a field that must not be null when the entity is stored.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class NotNullFieldAttribute : Attribute
    {
    }
}
