/*
 * Holds the state behind the corporation configuration editor and saves it to the server in one
 * request. Page models come from a supplied getter, and a changed flag sits on top of their own
 * flags. Save starts with an empty CorporationSettingsRequest, lets each Apply step and then each
 * page model fill in its part, and sends the request through the settings service if any of them
 * reports a change. After that it saves non-database data and clears every change flag. Refresh
 * reloads cooking place types, numeration repositories, replication configs and period close
 * tasks. New or copied department entities get their codes from a service call that receives the
 * codes already in use.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Common;
using Brarovo.Common.Localization;
using Brarovo.Configuration.DocumentNumeration;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;

#endregion

namespace Brarovo.Configuration
{
    internal class CorporationControlModel : ICorporationControlModel, ICorporationObjects
    {
        /// <summary>
        /// Called on every read of Items, so the set of page models is never cached and each
        /// enumeration sees the getter's current result.
        /// </summary>
        private readonly Func<IEnumerable<IPropertyPageModel>> corporationObjectsGetter;
        /// <summary>
        /// Backing value for IsChanged, which covers edits made at model level rather than inside a
        /// page model.
        /// </summary>
        private bool isChanged;

        /// <summary>
        /// The repositories are created empty here, and Refresh is where they are reloaded or
        /// initialized.
        /// </summary>
        public CorporationControlModel(Func<IEnumerable<IPropertyPageModel>> corporationObjectsGetter)
        {
            this.corporationObjectsGetter = corporationObjectsGetter;
            CookingPlaceTypes = new CookingPlaceTypes();
            DocumentNumerationRepository = new DocumentNumeration.DocumentNumerationRepository();
            AutoincrementRepository = new DocumentNumerationAutoincrementRepository();
        }
        
        #region ICorporationObjects

        public IEnumerable<IPropertyPageModel> Items
        {
            // Save and other methods enumerate this several times, and each pass calls the getter
            // again.
            get { return corporationObjectsGetter(); }
        }

        public CookingPlaceTypes CookingPlaceTypes { get; private set; }

        public DocumentNumerationRepository DocumentNumerationRepository { get; private set; }

        public DocumentNumerationAutoincrementRepository AutoincrementRepository { get; private set; }

        /// <summary>
        /// Keeps only page models whose entity is a DepartmentEntity, drops the excluded one, and
        /// returns their codes as an array snapshot. For example, pages holding departments coded
        /// "1" and "2" plus a store give ["1","2"].
        /// </summary>
        public IEnumerable<string> GetDepartmentEntityCodes(DepartmentEntity departmentToExclude = null)
        {
            return Items.Select(model => model.Entity)
                .OfType<DepartmentEntity>()
                .Except(departmentToExclude.AsSequence())
                .Select(department => department.DepartmentId)
                .ToArray();
        }

        #endregion    // ICorporationObjects

        #region ICorporationControlModel

        /// <summary>
        /// Setting false also clears the CookingPlaceTypes flag, while setting true leaves children
        /// alone. Changed is raised on every set, even when the value is unchanged.
        /// </summary>
        public bool IsChanged
        {
            get { return isChanged; }
            set
            {
                isChanged = value;

                if (!value) // reset children IsChanged property
                    CookingPlaceTypes.IsChanged = false;

                RaiseChanged();
            }
        }

        public event EventHandler<EventArgs<bool>> Changed;

        /// <summary>
        /// Returns true when there is nothing to save or the save succeeds. It returns false only
        /// when the service call fails, and then the change flags stay set so the user can save
        /// again.
        /// </summary>
        public bool Save()
        {
            if (!HasChanges)
                return true;

            // Every optional part starts as null and is filled only by the steps that find
            // changes. The casts give each null argument a type so the call resolves to the right
            // constructor.
            CorporationSettingsRequest requestDto = new CorporationSettingsRequest((ImageChangeRequest)null, (ImageChangeRequest)null,
                (ByValue<NotificationConfiguration>)null, (ByValue<SalarySettings>)null, (bool?)null, (Account)null, (Account)null,
                (DistributionAlgorithmType)null, (VatAccounting)null);

            // Each step writes its own property of the request and returns whether it wrote
            // anything.
            Func<CorporationSettingsRequest, bool>[] getters =
            {
                ApplyEntitiesChanges,
                ApplyStoresChanges,
                ApplyCookingPlaceTypesChanges,
                ApplyNumberingSettingsChanges,
                ApplyDaysWithoutSalesLimitChanges,
                ApplyCookingMapChanges,
                ApplyReplicationConfigsChanges,
                ApplyPeriodCloseTaskChanges
            };

            var hasChanges = false;
            // No short circuit here: every step must run so that each one adds its part, even
            // after an earlier step already returned true.
            foreach (var getter in getters)
            {
                if (getter(requestDto))
                    hasChanges = true;
            }

            // Page models apply their own edits to the same request after the model-level steps.
            foreach (var pageModel in Items)
            {
                if (pageModel.ApplyChanges(requestDto))
                    hasChanges = true;
            }

            if (hasChanges)
            {
                var helper = new AsyncCallHelper();
                var callRequest = ServiceClientFactory.CorporationSettingsService.SaveCorporationSettings(requestDto);
                // On failure it returns before non-database data is saved and before flags are
                // reset.
                if (!helper.Call(callRequest))
                    return false;
            }

            // Runs only after the server save succeeded or was not needed.
            Items.OfType<INonDbData>().ForEach(ppm => ppm.SaveNonDbData());

            ResetChanged();

            return true;
        }

        /// <summary>
        /// Reloads the shared lists first, then pushes replication configs and period close tasks
        /// into the current department page models.
        /// </summary>
        public void Refresh()
        {
            CookingPlaceTypes.Refresh();
            InitializeDocumentNumerationRepositories();
            RefreshReplicationConfigs();
            RefreshPeriodCloseTasks();
        }

        /// <summary>
        /// True when the model's own flag is set or any page model is changed.
        /// </summary>
        public bool HasChanges
        {
            get
            {
                return IsChanged || Items.Any(propertyPageModel => propertyPageModel.IsChanged);
            }
        }

        /// <summary>
        /// Each new entity gets a fresh Guid and empty text fields. Department kinds also get the
        /// corporation's default distribution algorithm, sliding-average accounting and default
        /// date settings, and then a code from the service. A null or unlisted type throws a
        /// localized error.
        /// </summary>
        public PersistedEntity CreateCorporatedEntity(CorporatedEntityType type, string name, string description, CorporatedEntity parent = null)
        {
            if (type == null)
                throw new BrarovoException(Properties.Resources.CorporationClassFactoryUnknownElement);

            if (type == CorporatedEntityType.JURPERSON)
                return new JurPerson(GuidGenerator.Next(), description, name, parent, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty);

            if (type == CorporatedEntityType.ORGDEVELOPMENT)
                return new OrgDevelopment(GuidGenerator.Next(), description, name, parent);

            if (type == CorporatedEntityType.DEPARTMENT)
                return GenerateDepartmentEntityCode(new Department(GuidGenerator.Next(), description, name, parent, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty,
                    String.Empty, String.Empty, String.Empty, CompanySetup.Corporation.DefaultDistributionAlgorithm, new VerificationActAccountsFilter(), AccountingMethod.SLIDING_AVERAGE, 
                    BusinessDateSettings.CreateDefault(), OperationalDaySettings.CreateDefault(), String.Empty, CashSystem.BRARATRORMS, DateTime.Today, DateTime.Today));
            
            if (type == CorporatedEntityType.MANUFACTURE)
                return GenerateDepartmentEntityCode(new Manufacture(GuidGenerator.Next(), description, name, parent, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty,
                    String.Empty, String.Empty, String.Empty, CompanySetup.Corporation.DefaultDistributionAlgorithm, new VerificationActAccountsFilter(), AccountingMethod.SLIDING_AVERAGE,
                    BusinessDateSettings.CreateDefault(), OperationalDaySettings.CreateDefault()));

            if (type == CorporatedEntityType.CENTRALSTORE)
                return GenerateDepartmentEntityCode(new CentralStore(GuidGenerator.Next(), description, name, parent, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty,
                    String.Empty, String.Empty, String.Empty, CompanySetup.Corporation.DefaultDistributionAlgorithm, new VerificationActAccountsFilter(), AccountingMethod.SLIDING_AVERAGE,
                    BusinessDateSettings.CreateDefault(), OperationalDaySettings.CreateDefault()));

            if (type == CorporatedEntityType.CENTRALOFFICE)
                return GenerateDepartmentEntityCode(new CentralOffice(GuidGenerator.Next(), description, name, parent, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty,
                    String.Empty, String.Empty, String.Empty, CompanySetup.Corporation.DefaultDistributionAlgorithm, new VerificationActAccountsFilter(), AccountingMethod.SLIDING_AVERAGE,
                    BusinessDateSettings.CreateDefault(), OperationalDaySettings.CreateDefault()));

            if (type == CorporatedEntityType.STORE)
                return new Store(GuidGenerator.Next(), new LocalizableValue(name), AccountType.INVENTORY_ASSETS, description, parent);

            // The error message shows the type's local name.
            throw new BrarovoException(String.Format(Properties.Resources.CorporationClassFactoryElementTypeNotSupported, type.GetLocalName()));
        }

        /// <summary>
        /// Returns null for entities without ICorporatedEntityProps and for corporated types not
        /// listed below, such as JURPERSON. Otherwise it copies through the type's copy
        /// constructor.
        /// </summary>
        public PersistedEntity CopyPasteCorporatedEntity(PersistedEntity entity)
        {
            if (!(entity is ICorporatedEntityProps))
                return null;
            PersistedEntity cpEntity = null;
            if (entity.CorporatedType() == CorporatedEntityType.ORGDEVELOPMENT)
                cpEntity = new OrgDevelopment(entity as OrgDevelopment);
            else if (entity.CorporatedType() == CorporatedEntityType.STORE)
            {
                Store store = (Store) entity;
                Store storeCopy = new Store(store);
                // The copy's responsible users and roles are cleared and refilled from the source.
                // Whatever the copy constructor placed there, the copy ends up listing the same
                // items as the source.
                storeCopy.ResponsibleUsers.Clear();
                storeCopy.ResponsibleUsers.AddRange(store.ResponsibleUsers);
                storeCopy.ResponsibleRoles.Clear();
                storeCopy.ResponsibleRoles.AddRange(store.ResponsibleRoles);
                cpEntity = storeCopy;
            }
            else if (entity.CorporatedType() == CorporatedEntityType.DEPARTMENT)
            {
                Department department = (Department) entity;
                Department departmentCopy = new Department(department);
                // The VAT accumulator is assigned explicitly after the copy constructor runs.
                departmentCopy.VatAccumulator = department.VatAccumulator;
                cpEntity = departmentCopy;
            }
            else if (entity.CorporatedType() == CorporatedEntityType.MANUFACTURE)
                cpEntity = new Manufacture(entity as Manufacture);
            else if (entity.CorporatedType() == CorporatedEntityType.CENTRALOFFICE)
                cpEntity = new CentralOffice(entity as CentralOffice);
            else if (entity.CorporatedType() == CorporatedEntityType.CENTRALSTORE)
                cpEntity = new CentralStore(entity as CentralStore);

            if (cpEntity != null)
            {
                // The copy's name gets a localized suffix. Department entities also get a newly
                // generated code in place of the one copied from the source.
                cpEntity.NameLocal += Properties.Resources.CorporationClassFactoryCopy;
                var departmentEntity = cpEntity as DepartmentEntity;
                if (departmentEntity != null)
                {
                    GenerateDepartmentEntityCode(departmentEntity);
                }
            }
            return cpEntity;
        }

        #endregion    // ICorporationControlModel

        private void InitializeDocumentNumerationRepositories()
        {
            DocumentNumerationRepository.Initialize();
            AutoincrementRepository.Initialize();
        }

        /// <summary>
        /// For each department page, this takes the first incoming and the first outgoing config
        /// whose DepartmentSpecific list contains the department. If no config matches, it gets
        /// null.
        /// </summary>
        private void RefreshReplicationConfigs()
        {
            var replicationConfigs = EntityManager.INSTANCE.GetAll<ReplicationConfig>();
            foreach (var departmentModel in Items.OfType<DepartmentPropertyPageModel>())
            {
                departmentModel.ReplicationIncomingConfig = replicationConfigs.FirstOrDefault(replicationConfig =>
                    replicationConfig.ReplicationMode == ReplicationMode.INCOMING &&
                    replicationConfig.DepartmentSpecific.Any(specific => specific.DepartmentId == departmentModel.Id));

                departmentModel.ReplicationOutcomingConfig = replicationConfigs.FirstOrDefault(replicationConfig =>
                    replicationConfig.ReplicationMode == ReplicationMode.OUTCOMING &&
                    replicationConfig.DepartmentSpecific.Any(specific => specific.DepartmentId == departmentModel.Id));
            }
        }

        /// <summary>
        /// Only departments whose replication properties changed are processed. The edits land on
        /// copies, never on the configs loaded from EntityManager. An empty result means no config
        /// needs saving.
        /// </summary>
        private List<ByValue<ReplicationConfig>> UpdateDepartmentsInReplicationConfigs()
        {
            var replicationConfigs = EntityManager.INSTANCE.GetAll<ReplicationConfig>();
            var departmentsWithChangedConfigs =
                Items.OfType<DepartmentPropertyPageModel>().Where(
                    ppm => ppm.IsPropertyChanged("ReplicationIncomingConfig") || ppm.IsPropertyChanged("ReplicationOutcomingConfig"));

            var configCopies = new List<ReplicationConfig>();
            foreach (var departmentModel in departmentsWithChangedConfigs)
            {
                UpdateDepartmentInReplicationConfigs(departmentModel, replicationConfigs, configCopies);
            }
            return configCopies.Select(config => new ByValue<ReplicationConfig>(config)).ToList();
        }

        /// <summary>
        /// Configs the department now selects gain an entry for it if they lack one, and all other
        /// configs lose any entry for it. Example: department D moves its incoming config from B to
        /// A. A's copy gains D, B's copy drops D, and any config without D stays untouched.
        /// </summary>
        private static void UpdateDepartmentInReplicationConfigs(DepartmentPropertyPageModel departmentModel,
            IEnumerable<ReplicationConfig> replicationConfigs, ICollection<ReplicationConfig> configCopies)
        {
            foreach (var config in replicationConfigs)
            {
                if (((departmentModel.ReplicationIncomingConfig != null) && (config.Id == departmentModel.ReplicationIncomingConfig.Id))
                    || ((departmentModel.ReplicationOutcomingConfig != null) && (config.Id == departmentModel.ReplicationOutcomingConfig.Id)))
                {
                    if (config.DepartmentSpecific.All(specific => specific.DepartmentId != departmentModel.Id))
                        GetConfigCopy(config, configCopies).DepartmentSpecific.Add(new ReplicationConfigDepartmentSpecific(departmentModel.Id));
                }
                else
                {
                    if (config.DepartmentSpecific.Any(specific => specific.DepartmentId == departmentModel.Id))
                        GetConfigCopy(config, configCopies).DepartmentSpecific.RemoveAll(specific => specific.DepartmentId == departmentModel.Id);
                }
            }
        }

        /// <summary>
        /// Calls the service synchronously and gives each department page the first task for its
        /// Id, or null if it has none. NullablePeriod is filled from Period before the task is
        /// handed to the page.
        /// </summary>
        private void RefreshPeriodCloseTasks()
        {
            var scheduledTasks = ServiceClientFactory.CorporationService.GetScheduledPeriodChanges().CallSync();
            foreach (var departmentModel in Items.OfType<DepartmentEntityPropertyPageModel>())
            {
                var task = scheduledTasks.FirstOrDefault(t => t.Department.Id == departmentModel.Id);
                if (task != null)
                    task.NullablePeriod = task.Period;
                departmentModel.DepartmentPeriodCloseTask = task;
            }
        }

        /// <summary>
        /// A copy already made in this pass is reused by Id, so changes from several departments
        /// collect in one copy of each config.
        /// </summary>
        private static ReplicationConfig GetConfigCopy(ReplicationConfig config, ICollection<ReplicationConfig> configCopies)
        {
            var configCopy = configCopies.FirstOrDefault(copy => copy.Id == config.Id);
            if (configCopy == null)
            {
                configCopy = (ReplicationConfig) config.CreateCopy();
                configCopies.Add(configCopy);
            }
            return configCopy;
        }

        /// <summary>
        /// Sends the codes currently held by the page models and stores the returned code. If the
        /// call fails, the code becomes an empty string.
        /// </summary>
        private DepartmentEntity GenerateDepartmentEntityCode(DepartmentEntity entity)
        {
            var helper = new AsyncCallHelper<string>();
            var callRequest = ServiceClientFactory.CorporationService.GetDepartmentUnCode(GetDepartmentEntityCodes().ToList());
            entity.DepartmentId = helper.Call(callRequest) ? helper.Value : string.Empty;
            return entity;
        }

        /// <summary>
        /// Page flags are cleared first. Setting IsChanged false then clears CookingPlaceTypes and
        /// raises Changed once.
        /// </summary>
        private void ResetChanged()
        {
            Items.ForEach(propertyPageModel => propertyPageModel.IsChanged = false);
            IsChanged = false;
        }

        /// <summary>
        /// Listeners receive the flag value as it stands after the set.
        /// </summary>
        private void RaiseChanged()
        {
            if (Changed != null)
            {
                Changed(this, new EventArgs<bool>(isChanged));
            }
        }

        /// <summary>
        /// Changed corporated entities are ordered with CorporatedEntityParentComparer before being
        /// wrapped for the request.
        /// </summary>
        private bool ApplyEntitiesChanges(CorporationSettingsRequest dto)
        {
            var entities = Items.Where(ppm => ppm.IsChanged && (ppm.Entity is CorporatedEntity)).OrderBy(ppm => ppm, new CorporatedEntityParentComparer())
                .Select(ppm => new ByValue<CorporatedEntity>(((CorporatedEntity)ppm.Entity))).ToList();
            if (!entities.Any())
                return false;
            
            dto.Entities = entities;
            return true;
        }

        private bool ApplyStoresChanges(CorporationSettingsRequest dto)
        {
            // Changed stores are also sent as StoreInfo in their own list.
            var stores = Items.Where(ppm => ppm.IsChanged && (ppm.Entity is Store)).Select(ppm => new StoreInfo((Store)ppm.Entity)).ToList();
            if (stores.Any())
            {
                dto.Stores = stores;
                return true;
            }
            return false;
        }

        private bool ApplyCookingPlaceTypesChanges(CorporationSettingsRequest dto)
        {
            if (!CookingPlaceTypes.IsChanged)
                return false;

            // When anything changed, the whole list of cooking place types is sent, not just the
            // changed entries.
            dto.CookingPlaceTypes = CookingPlaceTypes.Items.Select(type => new ByValue<CookingPlaceType>(type)).ToList();
            return true;
        }

        /// <summary>
        /// Only changed numbering settings and changed autoincrement values are sent, and either
        /// one alone makes the step report a change.
        /// </summary>
        private bool ApplyNumberingSettingsChanges(CorporationSettingsRequest dto)
        {
            bool hasChanges = false;
            var changedNumberingSettings = DocumentNumerationRepository.GetChangedNumberingSettings().ToArray();
            if (changedNumberingSettings.Any())
            {
                dto.DocumentNumberingSettings = changedNumberingSettings.Select(setting => new ByValue<DocumentNumberingSettings>(setting)).ToList();
                hasChanges = true;
            }

            var changedAutoincrementValues = AutoincrementRepository.GetChanged().ToArray();
            if (changedAutoincrementValues.Any())
            {
                dto.DocumentNumberingAutoincrementValues = changedAutoincrementValues;
                hasChanges = true;
            }
            return hasChanges;
        }

        private bool ApplyDaysWithoutSalesLimitChanges(CorporationSettingsRequest dto)
        {
            var changedDepartments = Items.OfType<DepartmentPropertyPageModel>().Where(model => model.IsPropertyChanged("DaysWithoutSalesLimit")).ToArray();
            if (changedDepartments.IsEmpty())
                return false;

            // A copy of the global notification configuration is updated for each changed
            // department, then sent whole.
            var configClone = (NotificationConfiguration)NotificationConfigurationHelper.Configuration.CreateCopy();
            foreach (var model in changedDepartments)
            {
                configClone.UpdateDaysWithoutSalesLimits(model.Department, model.DaysWithoutSalesLimit);
            }

            dto.NotificationConfiguration = new ByValue<NotificationConfiguration>(configClone);
            return true;
        }

        private bool ApplyCookingMapChanges(CorporationSettingsRequest dto)
        {
            var departmentCookingMap = new Dictionary<Guid, Dictionary<CookingPlaceType, Guid>>();
            foreach (var model in Items.OfType<DepartmentPropertyPageModel>())
            {
                // Deleted entities are pruned from every department's map before its changed flag
                // is checked, whether or not that map is sent.
                model.WriteOffPlaceMapModel.RemoveDeletedEntities();
                if (!model.WriteOffPlaceMapModel.IsChanged)
                    continue;

                // Maps are keyed by the department entity's Id.
                departmentCookingMap[model.Entity.Id] = model.WriteOffPlaceMapModel.GetMap();
            }
            if (departmentCookingMap.IsEmpty())
                return false;

            dto.CookingMap = departmentCookingMap;
            return true;
        }

        private bool ApplyReplicationConfigsChanges(CorporationSettingsRequest dto)
        {
            var configs = UpdateDepartmentsInReplicationConfigs();
            if (configs.IsEmpty())
                return false;

            dto.ReplicationsConfigs = configs;
            return true;
        }

        /// <summary>
        /// Always returns true, so Save sends the request whenever HasChanges is true. Deleted
        /// departments are skipped. A task with both dates set is scheduled, and a task with either
        /// date at MinValue is removed by Id. For example, a task with a planned date but a
        /// MinValue closing date goes to the removal list. Empty lists are replaced by null.
        /// </summary>
        private bool ApplyPeriodCloseTaskChanges(CorporationSettingsRequest dto)
        {
            var scheduledTasks = Items.OfType<DepartmentEntityPropertyPageModel>().Where(departmentModel => !departmentModel.DepartmentEntity.Deleted)
                .Select(departmentModel => departmentModel.DepartmentPeriodCloseTask).Where(task => task != null).ToArray();
            dto.PeriodCloseTasksToSchedule = scheduledTasks
                .Where(task => task.PeriodClosingDate != DateTime.MinValue && task.PlannedDate != DateTime.MinValue).ToList();
            if (dto.PeriodCloseTasksToSchedule.IsEmpty())
                dto.PeriodCloseTasksToSchedule = null;
            dto.PeriodCloseTasksToRemove = scheduledTasks
                .Where(task => task.PeriodClosingDate == DateTime.MinValue || task.PlannedDate == DateTime.MinValue)
                .Select(task => task.Id).ToList();
            if (dto.PeriodCloseTasksToRemove.IsEmpty())
                dto.PeriodCloseTasksToRemove = null;

            return true;
        }
    }
}
