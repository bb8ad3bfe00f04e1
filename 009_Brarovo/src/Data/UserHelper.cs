using System.Linq;
using Brarovo.UI.Common;

namespace Brarovo.Data
{
    /// <summary>
    /// Whether a user (an employee or a counteragent) is shown for the departments the back office
    /// works with. A user assigned to no department is shown everywhere.
    /// </summary>
    public static class UserHelper
    {
        public static bool IsVisible(User user)
        {
            if (user == null || !MultiDepartments.Instance.HasDepartmentFilter)
                return true;
            var departments = user.AssignedToDepartments;
            return departments == null || departments.Count == 0 || departments.Any(MultiDepartments.Instance.IsDepartmentVisible);
        }

        public static bool IsVisibleForDepartment(User user, DepartmentEntity department)
        {
            if (department == null)
                return IsVisible(user);
            if (user == null)
                return true;
            var departments = user.AssignedToDepartments;
            return departments == null || departments.Count == 0 || departments.Contains(department);
        }

        public static bool IsVisibleForStore(User user, Store store)
        {
            return IsVisibleForDepartment(user, store == null ? null : store.DepartmentEntity);
        }
    }
}
