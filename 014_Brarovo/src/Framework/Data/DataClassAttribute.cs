using System;

namespace Brarovo.Framework.Data
{
    /// <summary>
    /// Names a class for the server's serialization; the name is the one the server knows it by.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Interface, Inherited = false)]
    public class DataClassAttribute : Attribute
    {
        private readonly string name;

        public DataClassAttribute(string name)
        {
            this.name = name;
        }

        public string Name
        {
            get { return name; }
        }
    }
}
