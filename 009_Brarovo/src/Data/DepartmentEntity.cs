using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("DepartmentEntity")]
    public class DepartmentEntity : CorporatedEntity, IWithBusinessDaySettings
    {
        private Account vatAccumulator;

        private SavedImageInfo background;

        private bool usePeriodClosingDate;

        private CustomSchedule scheduleInternal;

        private string registrationNumber;

        private DateTime? periodClosingDate;

        private DateTime? periodCloseDate;

        private OperationalDaySettings operationalDaySettings;

        private bool isAssignedToCurrentUser;

        private EgaisConnectionsSettings egaisConnectionsSettings;

        private string departmentId;

        private DistributionAlgorithmType defaultDistributionAlgorithm;

        private string crmId;

        private List<Conception> conceptions = new List<Conception>();

        private string category5;

        private string category4;

        private string category3;

        private string category2;

        private string category1;

        private bool canHaveStoreSpecification;

        private BusinessDateSettings businessDateSettings;

        private string address;

        private string accountingReasonCode;

        private AccountingMethod accountingMethod;

        /// <summary>The text that stands for every department (the texts of this build are their names).</summary>
        public static readonly string ALL_DEPARTMENT_ENTITIES = "ALL_DEPARTMENT_ENTITIES";

        // Защищенный конструктор только для ORM.
        protected DepartmentEntity()
        {
        }

        public DepartmentEntity(Guid id)
            : base(id)
        {
        }

        public DepartmentEntity(Guid id, string description, string name, CorporatedEntity parent, string departmentId, string address,
            string accountingReasonCode, string category1, string category2, string category3, string category4, string category5,
            DistributionAlgorithmType defaultDistributionAlgorithm, VerificationActAccountsFilter verificationActAccountsFilter,
            AccountingMethod accountingMethod, BusinessDateSettings businessDateSettings, OperationalDaySettings operationalDaySettings)
            : base(id, description, name, parent)
        {
            this.departmentId = departmentId;
            this.address = address;
            this.accountingReasonCode = accountingReasonCode;
            this.category1 = category1;
            this.category2 = category2;
            this.category3 = category3;
            this.category4 = category4;
            this.category5 = category5;
            this.defaultDistributionAlgorithm = defaultDistributionAlgorithm;
            this.verificationActAccountsFilter = verificationActAccountsFilter;
            this.accountingMethod = accountingMethod;
            this.businessDateSettings = businessDateSettings;
            this.operationalDaySettings = operationalDaySettings;
        }

        protected DepartmentEntity(DepartmentEntity source)
            : base(source)
        {
        }

        public AccountingMethod AccountingMethod
        {
            get { return accountingMethod; }
            set { accountingMethod = value; }
        }

        public string AccountingReasonCode
        {
            get { return accountingReasonCode; }
            set { accountingReasonCode = value; }
        }

        public string Address
        {
            get { return address; }
            set { address = value; }
        }

        public IEnumerable<DepartmentEntity> AsSequence()
        {
            yield return this;
        }

        public BusinessDateSettings BusinessDateSettings
        {
            get { return businessDateSettings; }
            set { businessDateSettings = value; }
        }

        public bool CanHaveStoreSpecification
        {
            get { return canHaveStoreSpecification; }
            set { canHaveStoreSpecification = value; }
        }

        public string Category1
        {
            get { return category1; }
            set { category1 = value; }
        }

        public string Category2
        {
            get { return category2; }
            set { category2 = value; }
        }

        public string Category3
        {
            get { return category3; }
            set { category3 = value; }
        }

        public string Category4
        {
            get { return category4; }
            set { category4 = value; }
        }

        public string Category5
        {
            get { return category5; }
            set { category5 = value; }
        }

        public List<Conception> Conceptions
        {
            get { return conceptions; }
            set { conceptions = value; }
        }

        public string CrmId
        {
            get { return crmId; }
            set { crmId = value; }
        }

        public DistributionAlgorithmType DefaultDistributionAlgorithm
        {
            get { return defaultDistributionAlgorithm; }
            set { defaultDistributionAlgorithm = value; }
        }

        public string DepartmentId
        {
            get { return departmentId; }
            set { departmentId = value; }
        }

        public EgaisConnectionsSettings EgaisConnectionsSettings
        {
            get { return egaisConnectionsSettings; }
            set { egaisConnectionsSettings = value; }
        }

        /// <summary>The not deleted stores that stand under the department in the corporation tree.</summary>
        /// <summary>The stores of the department (those it holds in the corporation tree), not deleted.</summary>
        public List<Store> GetDepartmentStoresByHierarchy()
        {
            var stores = new List<Store>();
            foreach (var store in EntityManager.INSTANCE.GetAllNotDeleted<Store>())
            {
                if (store.CorporatedParent(parent => Equals(parent, this)) != null)
                if (Equals(store.GetDepartmentEntity(), this))
                    stores.Add(store);
            }
            return stores;
        }

        /// <summary>The legal person the department belongs to: the nearest one above it.</summary>
        public JurPerson GetJurPerson()
        {
            return this.CorporatedParent(parent => parent is JurPerson) as JurPerson;
        }

        public bool IsAssignedToCurrentUser
        {
            get { return isAssignedToCurrentUser; }
            set { isAssignedToCurrentUser = value; }
        }

        /// <summary>
        /// Whether the current user works in the department (a user assigned to no department works
        /// in all); a deleted department only when deleted ones are shown.
        /// </summary>
        public bool IsWorkedForCurrentUser(bool showDeleted)
        {
            var user = Permission.CurrentUser != null ? Permission.CurrentUser() : null;
            return (showDeleted || !Deleted) && UserHelper.IsVisibleForDepartment(user, this);
        }

        /// <summary>
        /// True when the department has its EGAIS terminal connection settings.
        /// </summary>
        public bool IsАvailableEgaisConnectionsSettings
        {
            get { return egaisConnectionsSettings != null; }
        }

        public OperationalDaySettings OperationalDaySettings
        {
            get { return operationalDaySettings; }
            set { operationalDaySettings = value; }
        }

        public DateTime? PeriodCloseDate
        {
            get { return periodCloseDate; }
            set { periodCloseDate = value; }
        }

        public DateTime? PeriodClosingDate
        {
            get { return periodClosingDate; }
            set { periodClosingDate = value; }
        }

        public string RegistrationNumber
        {
            get { return registrationNumber; }
            set { registrationNumber = value; }
        }

        public CustomSchedule ScheduleInternal
        {
            get { return scheduleInternal; }
            set { scheduleInternal = value; }
        }

        public bool UsePeriodClosingDate
        {
            get { return usePeriodClosingDate; }
            set { usePeriodClosingDate = value; }
        }

        public Account VatAccumulator
        {
            get { return vatAccumulator; }
            set { vatAccumulator = value; }
        }

        /// <summary>The back office's background picture of the department, kept in the server's image store.</summary>
        public SavedImageInfo Background
        {
            get { return background; }
            set { background = value; }
        }

        private VerificationActAccountsFilter verificationActAccountsFilter;

        /// <summary>The accounts the department's reconciliation acts cover.</summary>
        public VerificationActAccountsFilter VerificationActAccountsFilter
        {
            get { return verificationActAccountsFilter; }
            set { verificationActAccountsFilter = value; }
        }
    }
}
