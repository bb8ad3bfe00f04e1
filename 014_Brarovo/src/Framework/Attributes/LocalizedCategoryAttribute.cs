using System;
using System.ComponentModel;

namespace Brarovo.Framework.Attributes
{
    /// <summary>
    /// A property's category (in property grids) read from a resource class.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public class LocalizedCategoryAttribute : CategoryAttribute
    {
        private readonly Type resourceType;

        public LocalizedCategoryAttribute(string resourceKey, Type resourceType)
            : base(resourceKey)
        {
            this.resourceType = resourceType;
        }

        protected override string GetLocalizedString(string value)
        {
            return ResourceLookup.GetString(resourceType, value);
        }
    }
}
