using System;

namespace Brarovo.Framework.Attributes
{
    /// <summary>
    /// Marks a class whose user-visible texts come from the localized resources.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class LocalizableAttribute : Attribute
    {
    }
}
