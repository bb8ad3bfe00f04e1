/*
 * Repository for the single DeliverySmsSendingSettings entity, reached through one shared
 * Instance. Reads always return EntityManager's singleton: Load ignores the id, and
 * LoadDataFromServer ignores knownRevision and wraps that singleton in a list. Save sends the
 * whole entity to the setup service's update call as a background call made through the given task
 * context, and wraps that call's result in a SaveDataResult.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.BackApi.Core.BackgroundTask;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common.Repository;

namespace Brarovo.UI.Common.Controls.DeliverySmsSendingSettings
{
    internal class DeliverySmsSendingSettingsRepository : CachedEntityRevisionRepository<Data.DeliverySmsSendingSettings>
    {
        public static DeliverySmsSendingSettingsRepository Instance
        {
            get
            {
                return instance;
            }
        }

        /// <summary>
        /// Created by the static initializer, so every Instance read returns this same object.
        /// </summary>
        private static readonly DeliverySmsSendingSettingsRepository instance = new DeliverySmsSendingSettingsRepository();

        public override SaveDataResult Save(Data.DeliverySmsSendingSettings entity, IBackgroundTaskContext context)
        {
            var updateSmsSettingsCall = ServiceClientFactory.BrarovoSetupService.UpdateDeliverySmsSendingSettings(new ByValue<Data.DeliverySmsSendingSettings>(entity));
            return new SaveDataResult(updateSmsSettingsCall.BackgroundCallNoQuery(context));
        }

        /// <summary>
        /// entityId is not used; every id resolves to the same singleton.
        /// </summary>
        public override Data.DeliverySmsSendingSettings Load(Guid entityId)
        {
            return GetSingleton();
        }

        public Data.DeliverySmsSendingSettings GetSingleton()
        {
            return EntityManager.INSTANCE.GetSingleton<Data.DeliverySmsSendingSettings>();
        }

        public IEnumerable<DeliverySmsSendingSetting> GetAllDeliverySmsSendingSettings()
        {
            // The singleton is fetched when this method is called, but the projection to each
            // entry's Value runs lazily, each time the result is enumerated.
            var allStatusesSmsSetting = GetSingleton().EventSettings.Select(statusSettings => statusSettings.Value);
            return allStatusesSmsSetting;
        }

        protected override ICollection<Data.DeliverySmsSendingSettings> LoadDataFromServer(int knownRevision)
        {
            // knownRevision is not consulted; each refresh returns the current singleton wrapped
            // into a list.
            return GetSingleton().AsSequence().ToList();
        }
    }
}
