using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("CorporationSettingsRequest")]
    public class CorporationSettingsRequest
    {
        private VatAccounting vatAccounting;

        private List<Store> stores;

        private object salarySettings;

        private List<ByValue<ReplicationConfig>> replicationsConfigs;

        private object periodCloseTasksToSchedule;

        private object periodCloseTasksToRemove;

        private NotificationConfiguration notificationConfiguration;

        private object jurPersonsImageChanges;

        private bool incomingInvoiceIsInvoiceRequired;

        private object entities;

        private DocumentNumberingSettings documentNumberingSettings;

        private DocumentNumberingAutoincrementValues[] documentNumberingAutoincrementValues;

        private Account defaultInvoiceRevenueAccount;

        private Account defaultInvoiceAccountTo;

        private DistributionAlgorithmType defaultDistributionAlgorithm;

        private object corporationIcon;

        private object corporationBackgroundImage;

        private List<CookingPlaceType> cookingPlaceTypes;

        private Dictionary<Guid, Dictionary<CookingPlaceType, Guid>> cookingMap;

        private List<Guid> budgetAccountsToDisableId;

        public CorporationSettingsRequest()
        {
        }

        public CorporationSettingsRequest(object arg0, object arg1, object arg2, object arg3, object arg4, object arg5, object arg6, object arg7, object arg8)
        {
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

        public List<CookingPlaceType> CookingPlaceTypes
        {
            get { return cookingPlaceTypes; }
            set { cookingPlaceTypes = value; }
        }

        public object CorporationBackgroundImage
        {
            get { return corporationBackgroundImage; }
            set { corporationBackgroundImage = value; }
        }

        public object CorporationIcon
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

        public DocumentNumberingSettings DocumentNumberingSettings
        {
            get { return documentNumberingSettings; }
            set { documentNumberingSettings = value; }
        }

        public object Entities
        {
            get { return entities; }
            set { entities = value; }
        }

        public bool IncomingInvoiceIsInvoiceRequired
        {
            get { return incomingInvoiceIsInvoiceRequired; }
            set { incomingInvoiceIsInvoiceRequired = value; }
        }

        public object JurPersonsImageChanges
        {
            get { return jurPersonsImageChanges; }
            set { jurPersonsImageChanges = value; }
        }

        public NotificationConfiguration NotificationConfiguration
        {
            get { return notificationConfiguration; }
            set { notificationConfiguration = value; }
        }

        public object PeriodCloseTasksToRemove
        {
            get { return periodCloseTasksToRemove; }
            set { periodCloseTasksToRemove = value; }
        }

        public object PeriodCloseTasksToSchedule
        {
            get { return periodCloseTasksToSchedule; }
            set { periodCloseTasksToSchedule = value; }
        }

        public List<ByValue<ReplicationConfig>> ReplicationsConfigs
        {
            get { return replicationsConfigs; }
            set { replicationsConfigs = value; }
        }

        public object SalarySettings
        {
            get { return salarySettings; }
            set { salarySettings = value; }
        }

        public List<Store> Stores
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
