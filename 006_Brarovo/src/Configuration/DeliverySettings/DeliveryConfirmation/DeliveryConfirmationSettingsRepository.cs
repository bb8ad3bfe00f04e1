/*
 * Caches the delivery confirmation settings, which exist as one static instance on the data side.
 * Load ignores the entity id and LoadDataFromServer ignores the revision; both return that
 * instance, and LoadDataFromServer returns it as a one-item list. Save sends the whole entity to
 * the setup service's update call as a background call and wraps the outcome in a SaveDataResult.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.BackApi.Core.BackgroundTask;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common.Repository;
using Brarovo.UI.Common;

namespace Brarovo.Configuration.DeliverySettings.DeliveryConfirmation
{
    public class DeliveryConfirmationSettingsRepository : UI.Common.Repository.CachedEntityRevisionRepository<Data.DeliveryConfirmationSettings>
    {
        // Нет смысла иметь нескользко экземпляров данного репозитория, поэтому создаём статический инстанс
        private static readonly DeliveryConfirmationSettingsRepository instance = new DeliveryConfirmationSettingsRepository();

        public static DeliveryConfirmationSettingsRepository Instance { get { return instance; } }

        /// <summary>
        /// The constructor is private, so the static Instance is the only way to get this
        /// repository.
        /// </summary>
        private DeliveryConfirmationSettingsRepository()
        {

        }

        public override SaveDataResult Save(Data.DeliveryConfirmationSettings entity, IBackgroundTaskContext context)
        {
            var method = ServiceClientFactory.BrarovoSetupService.UpdateDeliveryConfirmationSettings(new ByValue<Data.DeliveryConfirmationSettings>(entity));
            return new SaveDataResult(method.BackgroundCallNoQuery(context));
        }

        protected override ICollection<Data.DeliveryConfirmationSettings> LoadDataFromServer(int knownRevision)
        {
            return Brarovo.Data.DeliveryConfirmationSettings.Instance.AsSequence().ToList();
        }

        public override Data.DeliveryConfirmationSettings Load(Guid entityId)
        {
            return Brarovo.Data.DeliveryConfirmationSettings.Instance;
        }
    }
}
