using System;

namespace Brarovo.Framework.Attributes.JetBrains
{
    /// <summary>
    /// Code annotation for the IDE's analysis: the method holds the checks of the given kind
    /// (e.g. the class's contract invariants). It has no effect at run time.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class HandlesAttribute : Attribute
    {
        public HandlesAttribute(InvariantType type)
        {
            Type = type;
        }

        public InvariantType Type { get; private set; }
    }
}
