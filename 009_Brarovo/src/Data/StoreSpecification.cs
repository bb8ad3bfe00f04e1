using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("StoreSpecification")]
    public class StoreSpecification
    {
        private bool inverse;

        private List<Department> departments;

        public static bool IsAssemblyChartItemVisible(object arg0, object arg1, object arg2, object arg3)
        {
            return default(bool);
        }


        public StoreSpecification()
        {
        }

        public StoreSpecification(object arg0)
        {
        }

        public List<Department> Departments
        {
            get { return departments; }
            set { departments = value; }
        }

        public bool Inverse
        {
            get { return inverse; }
            set { inverse = value; }
        }

        public void SetInverse(object arg0)
        {
        }
    
        /// <summary>A new specification with the same departments and inverse flag.</summary>
        public StoreSpecification Copy()
        {
            return new StoreSpecification
            {
                inverse = inverse,
                departments = departments == null ? null : new List<Department>(departments)
            };
        }
}
}
