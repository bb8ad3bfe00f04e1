/*
 * Builds the user picker model. Users are shown by company-or-name or by local name, with a column
 * holding the main role's name or else the user type. Optional soft filters hide system users or
 * users outside the current department.
 */
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.GuiCommon.Properties;
using System.Collections.Generic;

namespace Brarovo.UI.Common
{
    /// <summary>
    /// Модель данных для выбора пользователей.
    /// </summary>
    public class UserCompletionModel : EntityCompletionDataModel<User>
    {
        public UserCompletionModel(
            bool includeSystemUsers,
            bool currentDepartmentOnly,
            bool asCompany = false,
            ICollection<User> employeesInCurrentSalaryDepartment = null) :
                base(
                    user => asCompany ? user.CompanyOrName : user.NameLocal,
                    true)
        {
            AddColumn(
                "User.MainRole",
                Resources.UserCompletionModelColumnType,
                user => user.MainRole != null ? user.MainRole.NameLocal : user.Type);
            if (!includeSystemUsers)
            {
                AddSoftFilter(Resources.UserCompletionModelFilterSystemRecord, user => !user.System);
            }

            if (currentDepartmentOnly)
            {
                // A user passes if the given salary-department set contains it. Otherwise, in
                // single-department chain mode, UserHelper.IsVisible decides; outside that mode,
                // non-employees and users for whom AllowToUseInRMS is true pass.
                AddSoftFilter(Resources.UserCompletionModelFilterDepartmentUser,
                              user => employeesInCurrentSalaryDepartment != null && employeesInCurrentSalaryDepartment.Contains(user) ||
                                      (MultiDepartments.Instance.IsChainSingleDepartmentMode
                                           ? UserHelper.IsVisible(user)
                                           : !user.Employee || user.AllowToUseInRMS()));
            }
        }

        /// <summary>
        /// Defaults: system users hidden, current department only, shown by local name, and no
        /// salary-department set.
        /// </summary>
        public UserCompletionModel(): this (false, true, false) {}
    }
}
