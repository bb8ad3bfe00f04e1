using System;
using System.ComponentModel;

namespace Brarovo.Framework.Common
{
    /// <summary>
    /// A property's default value (for the designer) that is a string of a resource class.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public class LocalizedDefaultValueAttribute : DefaultValueAttribute
    {
        private readonly Type resourceType;

        public LocalizedDefaultValueAttribute(string resourceKey, Type resourceType)
            : base(resourceKey)
        {
            this.resourceType = resourceType;
        }

        public override object Value
        {
            get { return Attributes.ResourceLookup.GetString(resourceType, (string)base.Value); }
        }
    }
}
