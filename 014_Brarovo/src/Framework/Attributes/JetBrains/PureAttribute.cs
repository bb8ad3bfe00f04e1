using System;

namespace Brarovo.Framework.Attributes.JetBrains
{
    /// <summary>
    /// Code annotation for the IDE's analysis: The method changes nothing; only its result counts. It has no effect at run time.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class PureAttribute : Attribute
    {
    }
}
