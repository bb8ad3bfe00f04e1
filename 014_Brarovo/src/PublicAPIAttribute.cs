using System;

namespace Brarovo
{
    /// <summary>
    /// Code annotation for the IDE's analysis: The member is meant to be used from outside its part. It has no effect at run time.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public sealed class PublicAPIAttribute : Attribute
    {
    }
}
