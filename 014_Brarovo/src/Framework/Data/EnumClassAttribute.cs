using System;

namespace Brarovo.Framework.Data
{
    /// <summary>
    /// Marks a data class that stands for an enumeration of named values, each with its _Value.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class EnumClassAttribute : Attribute
    {
    }
}
