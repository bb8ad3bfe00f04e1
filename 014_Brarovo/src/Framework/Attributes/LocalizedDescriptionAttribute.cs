using System;
using System.ComponentModel;

namespace Brarovo.Framework.Attributes
{
    /// <summary>
    /// A property's description (in property grids) read from a resource class.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public class LocalizedDescriptionAttribute : DescriptionAttribute
    {
        private readonly Type resourceType;

        public LocalizedDescriptionAttribute(string resourceKey, Type resourceType)
            : base(resourceKey)
        {
            this.resourceType = resourceType;
        }

        public override string Description
        {
            get { return ResourceLookup.GetString(resourceType, DescriptionValue); }
        }
    }
}
