using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// A production unit of the corporation: a department that makes goods for the others.
    /// </summary>
    [RootEntity, DataClass("Manufacture")]
    public class Manufacture : DepartmentEntity
    {
        // Защищенный конструктор только для ORM.
        protected Manufacture()
        {
        }

        public Manufacture(Guid id, string description, string name, CorporatedEntity parent, string departmentId, string address,
            string accountingReasonCode, string category1, string category2, string category3, string category4, string category5,
            DistributionAlgorithmType defaultDistributionAlgorithm, VerificationActAccountsFilter verificationActAccountsFilter,
            AccountingMethod accountingMethod, BusinessDateSettings businessDateSettings, OperationalDaySettings operationalDaySettings)
            : base(id, description, name, parent, departmentId, address, accountingReasonCode, category1, category2, category3, category4,
                category5, defaultDistributionAlgorithm, verificationActAccountsFilter, accountingMethod, businessDateSettings, operationalDaySettings)
        {
        }

        public Manufacture(Manufacture source)
            : base(source)
        {
        }

        public Manufacture(Guid id)
            : base(id)
        {
        }
    }
}
