using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.BackApi.Core.Departments
{
    /// <summary>
    /// The configuration (chain or single restaurant) and the departments the back office works
    /// with, as plug-ins see them.
    /// </summary>
    public interface IMultiDepartmentsProvider
    {
        bool IsChain { get; }

        bool IsRms { get; }

        bool IsChainSingleDepartmentMode { get; }

        IEnumerable<DepartmentEntityInfo> GetChainOrRmsDepartments();

        IEnumerable<DepartmentEntityInfo> GetNotDeletedDepartments();

        IEnumerable<DepartmentEntityInfo> GetWorkingDepartments();
    }
}
