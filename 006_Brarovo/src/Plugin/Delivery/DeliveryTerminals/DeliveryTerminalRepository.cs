/*
 * Process-wide cached repository of delivery terminal entities. LoadDataFromServer asks the
 * delivery terminal service for terminals given the revision already known, and UpdateEntity
 * copies a received entity's fields onto the cached one. Load and the query methods read only the
 * cached Data dictionary. Save, SetDeleted and SetTerminalRegistered go to the service without
 * touching the cache themselves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.BackApi.Core.BackgroundTask;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Repository;

namespace Brarovo.Plugin.Delivery.DeliveryTerminals
{
    using EntityType = Brarovo.Data.DeliveryTerminal;
    
    /// <summary>
    /// Хранилище информации о компонентах сети.
    /// </summary>
    public sealed class DeliveryTerminalRepository : CachedEntityRevisionRepository<EntityType>
    {
        /// <summary>
        /// Created eagerly, and the constructor is private, so every caller shares this one cache.
        /// </summary>
        private static readonly DeliveryTerminalRepository instance = new DeliveryTerminalRepository();

        public static DeliveryTerminalRepository Instance
        {
            get { return instance; }
        }

        private DeliveryTerminalRepository()
        {            
        }

        /// <summary>
        /// Runs the service call inside the caller's background task context and wraps the outcome
        /// in a SaveDataResult.
        /// </summary>
        public override SaveDataResult Save(EntityType entity, IBackgroundTaskContext context)
        {
            return new SaveDataResult(ServiceClientFactory.DeliveryTerminalService.SaveDeliveryTerminal(new ByValue<DeliveryTerminal>(entity)).
                                          BackgroundCallNoQuery(context));
        }

        /// <summary>
        /// Reads the cache only. An unknown id yields the default, null for this entity class, and
        /// no server call is made.
        /// </summary>
        public override EntityType Load(Guid entityId)
        {
            return Data.GetOrDefault(entityId);
        }

        /// <summary>
        /// Returns null when the call fails. Otherwise it returns the collection received for
        /// knownRevision, the revision the cache already holds.
        /// </summary>
        protected override ICollection<EntityType> LoadDataFromServer(int knownRevision)
        {
            var methodCall = ServiceClientFactory.DeliveryTerminalService.GetAllDeliveryTerminals(knownRevision);

            var resultHelper = new AsyncCallHelper<ICollection<DeliveryTerminal>>(MainFormInstance.MainForm);
            if (resultHelper.Call(methodCall))
            {
                return resultHelper.Value;
            }
            return null;
        }

        /// <summary>
        /// Each persisted field is copied by hand, so a field missing from this list keeps its old
        /// cached value after a refresh.
        /// </summary>
        protected override void UpdateEntity(EntityType entity, EntityType source)
        {
            base.UpdateEntity(entity, source);

            entity.Terminal = source.Terminal;
            entity.Conception = source.Conception;
            entity.Registered = source.Registered;
            entity.Deleted = source.Deleted;
            entity.Name = source.Name;
            entity.CustomName = source.CustomName;
            entity.DepartmentEntityId = source.DepartmentEntityId;
            entity.TerminalSettings = source.TerminalSettings;
            entity.FullRMSVersion = source.FullRMSVersion;
            entity.ProtocolVersion = source.ProtocolVersion;
            entity.ClientPriceCategory = source.ClientPriceCategory;
            entity.Address = source.Address;
            entity.TechnicalInformation = source.TechnicalInformation;
            entity.TimeZoneInfo = source.TimeZoneInfo;
        }

        /// <summary>
        /// Returns true only when the call succeeds. Cached entities keep their old Deleted value
        /// until the next load.
        /// </summary>
        public override bool SetDeleted(Guid terminalId, bool isDeleted)
        {
            var methodCall = ServiceClientFactory.DeliveryTerminalService.SetDeliveryTerminalDeleted(terminalId, isDeleted);
            
            var resultHelper = new AsyncCallHelper(MainFormInstance.MainForm);
            return resultHelper.Call(methodCall);
        }

        /// <summary>
        /// Same pattern as SetDeleted: success is reported, and the cache waits for the next load.
        /// </summary>
        public bool SetTerminalRegistered(Guid terminalId, bool isRegistered)
        {
            var methodCall = ServiceClientFactory.DeliveryTerminalService.SetDeliveryTerminalRegistered(terminalId, isRegistered);
            
            var resultHelper = new AsyncCallHelper(MainFormInstance.MainForm);
            return resultHelper.Call(methodCall);
        }

        /// <summary>
        /// Active means registered, not deleted and assigned to a department. For example, a
        /// registered terminal with no department is excluded.
        /// </summary>
        public IEnumerable<EntityType> GetActiveTerminals()
        {
            return GetAllByFilter(t => t.Registered && !t.Deleted && t.DepartmentEntityId != null);
        }

        /// <summary>
        /// Includes unregistered and deleted terminals but still drops those without a department.
        /// </summary>
        public IEnumerable<EntityType> GetAllDeliveryTerminals()
        {
            return GetAllByFilter(t => t.DepartmentEntityId != null);
        }

        /// <summary>
        /// Where is deferred, so the filter runs over the cache as it stands when the result is
        /// enumerated, not when this method returns.
        /// </summary>
        private IEnumerable<DeliveryTerminal> GetAllByFilter(Func<DeliveryTerminal, bool> filter)
        {
            return Data.Values.Where(filter);
        }
    }
}
