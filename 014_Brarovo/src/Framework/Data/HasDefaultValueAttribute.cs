using System;

namespace Brarovo.Framework.Data
{
    /// <summary>
    /// Marks a field whose value, when absent from the server's data, is the one the constructor sets.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class HasDefaultValueAttribute : Attribute
    {
    }
}
