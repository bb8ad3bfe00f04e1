// Stand-in for the host framework's OzA_NiceTypeName attribute: the readable name of a type.
using System;

namespace Ozeki
{
    [AttributeUsage(AttributeTargets.Class)]
    public class OzA_NiceTypeNameAttribute : Attribute
    {
        public string Name { get; private set; }

        public OzA_NiceTypeNameAttribute(string name)
        {
            this.Name = name;
        }
    }
}
