using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("CorporationSettingsRequest")]
    public class CorporationSettingsRequest
    {
        private VatAccounting vatAccounting;

        private List<StoreInfo> stores = new List<StoreInfo>();

        private ByValue<SalarySettings> salarySettings;

        private List<ByValue<ReplicationConfig>> replicationsConfigs = new List<ByValue<ReplicationConfig>>();

        private List<DepartmentPeriodCloseTask> periodCloseTasksToSchedule = new List<DepartmentPeriodCloseTask>();

        private List<Guid> periodCloseTasksToRemove = new List<Guid>();

        private ByValue<NotificationConfiguration> notificationConfiguration;

        private Dictionary<Guid, Dictionary<OfficialEmployeeRole, ImageChangeRequest>> jurPersonsImageChanges = new Dictionary<Guid, Dictionary<OfficialEmployeeRole, ImageChangeRequest>>();

        private bool incomingInvoiceIsInvoiceRequired;

        private List<ByValue<CorporatedEntity>> entities = new List<ByValue<CorporatedEntity>>();

        private List<ByValue<DocumentNumberingSettings>> documentNumberingSettings = new List<ByValue<DocumentNumberingSettings>>();

        private DocumentNumberingAutoincrementValues[] documentNumberingAutoincrementValues;

        private Account defaultInvoiceRevenueAccount;

        private Account defaultInvoiceAccountTo;

        private DistributionAlgorithmType defaultDistributionAlgorithm;

        private ImageChangeRequest corporationIcon;

        private ImageChangeRequest corporationBackgroundImage;

        private List<ByValue<CookingPlaceType>> cookingPlaceTypes = new List<ByValue<CookingPlaceType>>();

        private Dictionary<Guid, Dictionary<CookingPlaceType, Guid>> cookingMap = new Dictionary<Guid, Dictionary<CookingPlaceType, Guid>>();

        private List<Guid> budgetAccountsToDisableId = new List<Guid>();

        public CorporationSettingsRequest()
        {
        }

        public CorporationSettingsRequest(ImageChangeRequest corporationIcon, ImageChangeRequest corporationBackgroundImage,
            ByValue<NotificationConfiguration> notificationConfiguration, ByValue<SalarySettings> salarySettings, bool? incomingInvoiceIsInvoiceRequired,
            Account defaultInvoiceAccountTo, Account defaultInvoiceRevenueAccount, DistributionAlgorithmType defaultDistributionAlgorithm, VatAccounting vatAccounting)
        {
            this.corporationIcon = corporationIcon;
            this.corporationBackgroundImage = corporationBackgroundImage;
            this.notificationConfiguration = notificationConfiguration;
            this.salarySettings = salarySettings;
            this.incomingInvoiceIsInvoiceRequired = incomingInvoiceIsInvoiceRequired ?? false;
            this.defaultInvoiceAccountTo = defaultInvoiceAccountTo;
            this.defaultInvoiceRevenueAccount = defaultInvoiceRevenueAccount;
            this.defaultDistributionAlgorithm = defaultDistributionAlgorithm;
            this.vatAccounting = vatAccounting;
        }

        public List<Guid> BudgetAccountsToDisableId
        {
            get { return budgetAccountsToDisableId; }
            set { budgetAccountsToDisableId = value; }
        }

        public Dictionary<Guid, Dictionary<CookingPlaceType, Guid>> CookingMap
        {
            get { return cookingMap; }
            set { cookingMap = value; }
        }

        public List<ByValue<CookingPlaceType>> CookingPlaceTypes
        {
            get { return cookingPlaceTypes; }
            set { cookingPlaceTypes = value; }
        }

        public ImageChangeRequest CorporationBackgroundImage
        {
            get { return corporationBackgroundImage; }
            set { corporationBackgroundImage = value; }
        }

        public ImageChangeRequest CorporationIcon
        {
            get { return corporationIcon; }
            set { corporationIcon = value; }
        }

        public DistributionAlgorithmType DefaultDistributionAlgorithm
        {
            get { return defaultDistributionAlgorithm; }
            set { defaultDistributionAlgorithm = value; }
        }

        public Account DefaultInvoiceAccountTo
        {
            get { return defaultInvoiceAccountTo; }
            set { defaultInvoiceAccountTo = value; }
        }

        public Account DefaultInvoiceRevenueAccount
        {
            get { return defaultInvoiceRevenueAccount; }
            set { defaultInvoiceRevenueAccount = value; }
        }

        public DocumentNumberingAutoincrementValues[] DocumentNumberingAutoincrementValues
        {
            get { return documentNumberingAutoincrementValues; }
            set { documentNumberingAutoincrementValues = value; }
        }

        public List<ByValue<DocumentNumberingSettings>> DocumentNumberingSettings
        {
            get { return documentNumberingSettings; }
            set { documentNumberingSettings = value; }
        }

        public List<ByValue<CorporatedEntity>> Entities
        {
            get { return entities; }
            set { entities = value; }
        }

        public bool IncomingInvoiceIsInvoiceRequired
        {
            get { return incomingInvoiceIsInvoiceRequired; }
            set { incomingInvoiceIsInvoiceRequired = value; }
        }

        public Dictionary<Guid, Dictionary<OfficialEmployeeRole, ImageChangeRequest>> JurPersonsImageChanges
        {
            get { return jurPersonsImageChanges; }
            set { jurPersonsImageChanges = value; }
        }

        public ByValue<NotificationConfiguration> NotificationConfiguration
        {
            get { return notificationConfiguration; }
            set { notificationConfiguration = value; }
        }

        public List<Guid> PeriodCloseTasksToRemove
        {
            get { return periodCloseTasksToRemove; }
            set { periodCloseTasksToRemove = value; }
        }

        public List<DepartmentPeriodCloseTask> PeriodCloseTasksToSchedule
        {
            get { return periodCloseTasksToSchedule; }
            set { periodCloseTasksToSchedule = value; }
        }

        public List<ByValue<ReplicationConfig>> ReplicationsConfigs
        {
            get { return replicationsConfigs; }
            set { replicationsConfigs = value; }
        }

        public ByValue<SalarySettings> SalarySettings
        {
            get { return salarySettings; }
            set { salarySettings = value; }
        }

        public List<StoreInfo> Stores
        {
            get { return stores; }
            set { stores = value; }
        }

        public VatAccounting VatAccounting
        {
            get { return vatAccounting; }
            set { vatAccounting = value; }
        }
    }
}
