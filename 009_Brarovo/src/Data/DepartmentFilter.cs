using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// The departments an entity (a product group) is shown in; no filter means all departments.
    /// </summary>
    [DataClass("DepartmentFilter")]
    public class DepartmentFilter
    {
        private List<DepartmentEntity> departments = new List<DepartmentEntity>();

        public List<DepartmentEntity> Departments
        {
            get { return departments; }
            set { departments = value ?? new List<DepartmentEntity>(); }
        }

        /// <summary>Whether the department is one of the filter's departments.</summary>
        public bool IsSatisfiedBy(DepartmentEntity department)
        {
            return department != null && departments.Contains(department);
        }
    }
}
