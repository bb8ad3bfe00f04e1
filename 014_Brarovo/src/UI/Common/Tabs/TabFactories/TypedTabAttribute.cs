using System;

namespace Brarovo.UI.Common.Tabs.TabFactories
{
    /// <summary>
    /// Marks a tab control with the type of the entity it edits.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class TypedTabAttribute : Attribute
    {
        public TypedTabAttribute(Type entityType)
        {
            EntityType = entityType;
        }

        public Type EntityType { get; private set; }
    }
}
