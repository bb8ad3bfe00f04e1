using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// A structural subdivision of the corporation that groups other units.
    /// </summary>
    [RootEntity, DataClass("OrgDevelopment")]
    public class OrgDevelopment : CorporatedEntity
    {
        // Защищенный конструктор только для ORM.
        protected OrgDevelopment()
        {
        }

        public OrgDevelopment(Guid id, string description, string name, CorporatedEntity parent)
            : base(id, description, name, parent)
        {
        }

        public OrgDevelopment(OrgDevelopment source)
            : base(source)
        {
        }
    }
}
