using System.Collections.Generic;
using System.Linq;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Data;

namespace Brarovo.UI.PrintTemplates.Utils
{
    /// <summary>
    /// Builds the header of a printed document (company, division, stores and legal details) from
    /// the side that issues or receives it: own stores or departments, a counteragent, or an EGAIS
    /// organization.
    /// </summary>
    public static class PrintTemplateHeaderSettingsHelper
    {
        public static PrintTemplateHeaderSettings Create(Store store)
        {
            return Create(new[] { store });
        }

        /// <summary>
        /// The legal details are those of the first store's department; the division is that
        /// department and the stores are listed by name.
        /// </summary>
        public static PrintTemplateHeaderSettings Create(IEnumerable<Store> stores)
        {
            var storeList = stores.Where(store => store != null).ToList();
            var department = storeList.Select(store => store.DepartmentEntity).FirstOrDefault(entity => entity != null);
            var jurPersonSettings = CreateJurPersonSettings(department);

            return new PrintTemplateHeaderSettings(
                jurPersonSettings.Name,
                department?.NameLocal ?? string.Empty,
                string.Join(", ", storeList.Select(store => store.NameLocal)),
                jurPersonSettings);
        }

        public static PrintTemplateHeaderSettings Create(IEnumerable<DepartmentEntity> departments)
        {
            var departmentList = departments.Where(department => department != null).ToList();
            var jurPersonSettings = CreateJurPersonSettings(departmentList.FirstOrDefault());

            return new PrintTemplateHeaderSettings(
                jurPersonSettings.Name,
                string.Join(", ", departmentList.Select(department => department.NameLocal)),
                string.Empty,
                jurPersonSettings);
        }

        /// <summary>
        /// A counteragent's header: its own legal details, no internal store.
        /// </summary>
        public static PrintTemplateHeaderSettings Create(User user)
        {
            var jurPersonSettings = user != null ? new PrintTemplateJurPersonSettings(user) : PrintTemplateJurPersonSettings.CreateEmpty();
            return new PrintTemplateHeaderSettings(jurPersonSettings.Name, jurPersonSettings);
        }

        public static PrintTemplateHeaderSettings Create(EgaisOrganizationEntity organization)
        {
            var jurPersonSettings = new PrintTemplateJurPersonSettings(organization);
            return new PrintTemplateHeaderSettings(jurPersonSettings.Name, jurPersonSettings);
        }

        private static PrintTemplateJurPersonSettings CreateJurPersonSettings(DepartmentEntity department)
        {
            var jurPerson = department?.GetJurPerson();
            return jurPerson != null
                ? new PrintTemplateJurPersonSettings(jurPerson, department.Address, department.AccountingReasonCode)
                : PrintTemplateJurPersonSettings.CreateEmpty();
        }
    }
}
