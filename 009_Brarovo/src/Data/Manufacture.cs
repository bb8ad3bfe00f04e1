using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// A production unit of the corporation: a department that makes goods for the others.
    /// </summary>
    [RootEntity, DataClass("Manufacture")]
    public class Manufacture : DepartmentEntity
    {
        // Защищенный конструктор только для ORM.
        protected Manufacture()
        {
        }

        public Manufacture(Guid id)
            : base(id)
        {
        }
    }
}
