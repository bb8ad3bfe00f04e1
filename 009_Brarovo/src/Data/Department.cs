using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("Department")]
    public class Department : DepartmentEntity
    {
        private string version;

        private Dictionary<Role, DateInterval> timeCorrectionMap = new Dictionary<Role, DateInterval>();

        private RestaurantSection section;

        private bool registered;

        private bool isCallCenter;

        // Конструктор без аргументов: для ORM и для пустого подразделения.
        public Department()
        {
        }

        public Department(Guid id)
            : base(id)
        {
        }

        public Department(Guid id, string description, string name, CorporatedEntity parent, string departmentId, string address,
            string accountingReasonCode, string category1, string category2, string category3, string category4, string category5,
            DistributionAlgorithmType defaultDistributionAlgorithm, VerificationActAccountsFilter verificationActAccountsFilter,
            AccountingMethod accountingMethod, BusinessDateSettings businessDateSettings, OperationalDaySettings operationalDaySettings,
            string version, CashSystem cashSystem, DateTime periodCloseDate, DateTime periodClosingDate)
            : base(id, description, name, parent, departmentId, address, accountingReasonCode, category1, category2, category3, category4,
                category5, defaultDistributionAlgorithm, verificationActAccountsFilter, accountingMethod, businessDateSettings, operationalDaySettings)
        {
            this.version = version;
            CashSystem = cashSystem;
            PeriodCloseDate = periodCloseDate;
            PeriodClosingDate = periodClosingDate;
        }

        public Department(Department source)
            : base(source)
        {
        }

        /// <summary>The cash system the department's front works with.</summary>
        public CashSystem CashSystem { get; set; }

        public bool ContainsKey(object arg0)
        {
            return default(bool);
        }

        public bool IsCallCenter
        {
            get { return isCallCenter; }
            set { isCallCenter = value; }
        }

        public bool Registered
        {
            get { return registered; }
            set { registered = value; }
        }

        public void Remove(object arg0)
        {
        }

        public RestaurantSection Section
        {
            get { return section; }
            set { section = value; }
        }

        public Dictionary<Role, DateInterval> TimeCorrectionMap
        {
            get { return timeCorrectionMap; }
            set { timeCorrectionMap = value; }
        }

        public string Version
        {
            get { return version; }
            set { version = value; }
        }
    }
}
