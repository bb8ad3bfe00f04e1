using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// A department together with a product category (null: the department's rate for every
    /// category); two keys are equal when both parts are.
    /// </summary>
    [DataClass("DepartmentProductCategoryKey")]
    public sealed class DepartmentProductCategoryKey
    {
        public DepartmentProductCategoryKey(DepartmentEntity department, ProductCategory category)
        {
            Department = department;
            Category = category;
        }

        public DepartmentEntity Department { get; private set; }

        public ProductCategory Category { get; private set; }

        public override bool Equals(object obj)
        {
            var other = obj as DepartmentProductCategoryKey;
            return other != null && Equals(Department, other.Department) && Equals(Category, other.Category);
        }

        public override int GetHashCode()
        {
            return ((Department == null ? 0 : Department.GetHashCode()) * 397) ^ (Category == null ? 0 : Category.GetHashCode());
        }
    }
}
