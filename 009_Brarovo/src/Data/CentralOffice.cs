using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// The corporation's head office, a department of its own.
    /// </summary>
    [RootEntity, DataClass("CentralOffice")]
    public class CentralOffice : DepartmentEntity
    {
        // Защищенный конструктор только для ORM.
        protected CentralOffice()
        {
        }

        public CentralOffice(Guid id, string description, string name, CorporatedEntity parent, string departmentId, string address,
            string accountingReasonCode, string category1, string category2, string category3, string category4, string category5,
            DistributionAlgorithmType defaultDistributionAlgorithm, VerificationActAccountsFilter verificationActAccountsFilter,
            AccountingMethod accountingMethod, BusinessDateSettings businessDateSettings, OperationalDaySettings operationalDaySettings)
            : base(id, description, name, parent, departmentId, address, accountingReasonCode, category1, category2, category3, category4,
                category5, defaultDistributionAlgorithm, verificationActAccountsFilter, accountingMethod, businessDateSettings, operationalDaySettings)
        {
        }

        public CentralOffice(CentralOffice source)
            : base(source)
        {
        }
    }
}
