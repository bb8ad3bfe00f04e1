using System;

namespace Brarovo.Framework.Attributes.UI
{
    /// <summary>
    /// Marks a tab page class with the manager it belongs to, its caption and its id.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class BaseTabPageAttribute : Attribute
    {
        public BaseTabPageAttribute(Type managerType, string caption, string id)
        {
            ManagerType = managerType;
            Caption = caption;
            Id = id;
        }

        public Type ManagerType { get; private set; }

        public string Caption { get; private set; }

        public string Id { get; private set; }
    }
}
