using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("StoreSpecification")]
    public class StoreSpecification
    {
        private bool inverse;

        private List<DepartmentEntity> departments = new List<DepartmentEntity>();

        /// <summary>
        /// Whether a chart row with the specification is written off in the department: a row
        /// with no specification, or any row when all departments are shown, is; for the main
        /// (default) column the default flag decides; a listed department is the exception to it.
        /// </summary>
        public static bool IsAssemblyChartItemVisible(StoreSpecification storeSpecification, DepartmentEntity department, bool isAllDepartments, bool isMainDepartment)
        {
            if (storeSpecification == null || isAllDepartments)
                return true;
            if (isMainDepartment)
                return storeSpecification.Inverse;
            if (department == null)
                return true;
            return storeSpecification.Inverse != storeSpecification.Departments.Contains(department);
        }


        public StoreSpecification()
        {
        }

        public StoreSpecification(bool inverse)
        {
            this.inverse = inverse;
        }

        public List<DepartmentEntity> Departments
        {
            get { return departments; }
            set { departments = value; }
        }

        public bool Inverse
        {
            get { return inverse; }
            set { inverse = value; }
        }

        public void SetInverse(bool inverse)
        {
            this.inverse = inverse;
        }
    
        /// <summary>A new specification with the same departments and inverse flag.</summary>
        public StoreSpecification Copy()
        {
            return new StoreSpecification
            {
                inverse = inverse,
                departments = departments == null ? null : new List<DepartmentEntity>(departments)
            };
        }
}
}
