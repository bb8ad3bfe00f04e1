using System.Collections.Generic;
using System.Linq;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.UI.Common
{
    /// <summary>
    /// The departments the back office works with: the restaurant's own one in a restaurant's back
    /// office; in the chain's head office every department, or those the user chose after login
    /// (the department filter).
    /// </summary>
    public class MultiDepartments
    {
        private static readonly MultiDepartments instance = new MultiDepartments();

        private HashSet<DepartmentEntity> departmentFilter;

        public static MultiDepartments Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// Restricts the work to the given departments; null lifts the restriction.
        /// </summary>
        public void SetMultiDepartmentMode(IEnumerable<DepartmentEntity> departments)
        {
            departmentFilter = departments == null ? null : new HashSet<DepartmentEntity>(departments);
        }

        public bool HasDepartmentFilter
        {
            get { return departmentFilter != null; }
        }

        public IEnumerable<DepartmentEntity> NotDeletedDepartments
        {
            get { return EntityManager.INSTANCE.GetAllNotDeleted<DepartmentEntity>(); }
        }

        public IEnumerable<DepartmentEntity> ChainDepartments
        {
            get { return NotDeletedDepartments; }
        }

        /// <summary>
        /// The departments not deleted, narrowed to the department filter when there is one.
        /// </summary>
        public IEnumerable<DepartmentEntity> WorkingDepartments
        {
            get { return HasDepartmentFilter ? NotDeletedDepartments.Where(departmentFilter.Contains) : NotDeletedDepartments; }
        }

        /// <summary>
        /// The working departments when a filter narrows them; null means all of them.
        /// </summary>
        public List<DepartmentEntity> WorkingDepartmentsNullableList
        {
            get { return HasDepartmentFilter ? WorkingDepartments.ToList() : null; }
        }

        public HashSet<DepartmentEntity> WorkingDepartmentsNullableSet
        {
            get { return HasDepartmentFilter ? new HashSet<DepartmentEntity>(WorkingDepartments) : null; }
        }

        public bool IsChainFilteredMode
        {
            get { return VisualConfiguration.INSTANCE.IsChain && HasDepartmentFilter; }
        }

        public bool IsChainNotFilteredMode
        {
            get { return VisualConfiguration.INSTANCE.IsChain && !HasDepartmentFilter; }
        }

        /// <summary>
        /// The head office works with exactly one department.
        /// </summary>
        public bool IsChainSingleDepartmentMode
        {
            get { return VisualConfiguration.INSTANCE.IsChain && WorkingDepartments.Take(2).Count() == 1; }
        }

        /// <summary>
        /// The head office works with several departments.
        /// </summary>
        public bool IsMultiDepartmentMode
        {
            get { return VisualConfiguration.INSTANCE.IsChain && WorkingDepartments.Take(2).Count() > 1; }
        }

        public bool IsRmsOrSingleDepartmentMode
        {
            get { return VisualConfiguration.INSTANCE.IsRMS || IsChainSingleDepartmentMode; }
        }

        public DepartmentEntity ChainSingleDepartment
        {
            get { return IsChainSingleDepartmentMode ? WorkingDepartments.First() : null; }
        }

        /// <summary>
        /// The restaurant's department, or the head office's only one; null when there are several.
        /// </summary>
        public DepartmentEntity ChainOrRmsSingleDepartment
        {
            get { return VisualConfiguration.INSTANCE.IsRMS ? CompanySetup.INSTANCE.Department : ChainSingleDepartment; }
        }

        public IEnumerable<DepartmentEntity> ChainOrRmsDepartments
        {
            get { return VisualConfiguration.INSTANCE.IsRMS ? RmsDepartment() : WorkingDepartments; }
        }

        /// <summary>
        /// Like <see cref="ChainOrRmsDepartments"/>, with the deleted departments of the chain too.
        /// </summary>
        public IEnumerable<DepartmentEntity> ChainOrRmsDepartmentsAll
        {
            get { return VisualConfiguration.INSTANCE.IsRMS ? RmsDepartment() : EntityManager.INSTANCE.GetAll<DepartmentEntity>(); }
        }

        /// <summary>
        /// The departments to ask the server about: null when the head office works with all of
        /// them and nullWhenAll is set.
        /// </summary>
        public List<DepartmentEntity> ChainOrRmsDepartmentsNullable(bool nullWhenAll = true)
        {
            return nullWhenAll && IsChainNotFilteredMode ? null : ChainOrRmsDepartments.ToList();
        }

        public HashSet<DepartmentEntity> ChainOrRmsDepartmentsNullableSet()
        {
            return IsChainNotFilteredMode ? null : new HashSet<DepartmentEntity>(ChainOrRmsDepartments);
        }

        /// <summary>
        /// Narrows a department filter of a report to the working departments; null stays null.
        /// </summary>
        public IEnumerable<DepartmentEntity> ValidateDepartmentFilter(IEnumerable<DepartmentEntity> departments)
        {
            if (departments == null)
                return null;
            var working = new HashSet<DepartmentEntity>(ChainOrRmsDepartments);
            return departments.Where(working.Contains).ToList();
        }

        /// <summary>
        /// Narrows a store filter of a report to the visible stores; null stays null.
        /// </summary>
        public IEnumerable<Store> ValidateStoreFilter(IEnumerable<Store> stores)
        {
            return stores == null ? null : stores.Where(IsStoreVisible).ToList();
        }

        public bool IsDepartmentVisible(DepartmentEntity department)
        {
            return !HasDepartmentFilter || departmentFilter.Contains(department);
        }

        /// <summary>
        /// A store is visible when its department is one the back office works with.
        /// </summary>
        public bool IsStoreVisible(Store store)
        {
            return !HasDepartmentFilter || store.DepartmentEntity == null || departmentFilter.Contains(store.DepartmentEntity);
        }

        /// <summary>
        /// Stores and departments outside the department filter are hidden; any other entity of
        /// the company is shown.
        /// </summary>
        public bool IsCorporatedEntityVisible(CorporatedEntity entity)
        {
            return IsEntityVisible(entity);
        }

        public bool IsEntityVisible(object entity)
        {
            var store = entity as Store;
            if (store != null)
                return IsStoreVisible(store);
            var department = entity as DepartmentEntity;
            return department == null || IsDepartmentVisible(department);
        }

        private static IEnumerable<DepartmentEntity> RmsDepartment()
        {
            var department = CompanySetup.INSTANCE.Department;
            return department == null ? Enumerable.Empty<DepartmentEntity>() : new[] { department };
        }
    }
}
