using System;

namespace Brarovo
{
    /// <summary>
    /// Code annotation for the IDE's analysis: The member is used through reflection, data binding or a designer, not by name. It has no effect at run time.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public sealed class UsedImplicitlyAttribute : Attribute
    {
    }
}
