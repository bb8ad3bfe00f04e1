/*
 * Implements IMultiDepartmentsProvider by reading chain and RMS flags from
 * VisualConfiguration.INSTANCE and department lists from MultiDepartments.Instance. Each
 * DepartmentEntity is turned into a DepartmentEntityInfo holding its id and name. Every member
 * reads the singletons at call time; nothing is cached.
 */
using System.Collections.Generic;
using System.Linq;
using Brarovo.BackApi.Core.Departments;
using Brarovo.Data;

namespace Brarovo.UI.Common
{
    public class MultiDepartmentsProviderImpl : IMultiDepartmentsProvider
    {
        /// <summary>
        /// Является ли данная конфигурация сетью
        /// </summary>
        public bool IsChain
        {
            get { return VisualConfiguration.INSTANCE.IsChain; }
        }
        
        /// <summary>
        /// Является ли данная конфигурация RMS
        /// </summary>
        public bool IsRms
        {
            get { return VisualConfiguration.INSTANCE.IsRMS; }
        }

        /// <summary>
        /// Возвращает, является ли данная конфигурация одиночной в режиме Chain.
        /// </summary>
        public bool IsChainSingleDepartmentMode
        {
            get { return MultiDepartments.Instance.IsChainSingleDepartmentMode; }
        }

        public IEnumerable<DepartmentEntityInfo> GetChainOrRmsDepartments()
        {
            return ToModel(MultiDepartments.Instance.ChainOrRmsDepartments);
        }

        public IEnumerable<DepartmentEntityInfo> GetNotDeletedDepartments()
        {
            return ToModel(MultiDepartments.Instance.NotDeletedDepartments);
        }

        public IEnumerable<DepartmentEntityInfo> GetWorkingDepartments()
        {
            return ToModel(MultiDepartments.Instance.WorkingDepartments);
        }
        
        /// <summary>
        /// A null list gives null, not an empty sequence. Select is deferred, so the infos are
        /// built anew each time the result is enumerated, from the source list as it is at that
        /// moment.
        /// </summary>
        private IEnumerable<DepartmentEntityInfo> ToModel(IEnumerable<DepartmentEntity> departments)
        {
            if (departments == null)
            {
                return null;
            }
            return departments.Select(dept => new DepartmentEntityInfo(dept.Id, dept.Name));
        }
    }
}
