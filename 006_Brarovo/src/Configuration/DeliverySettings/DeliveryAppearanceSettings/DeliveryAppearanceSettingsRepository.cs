/*
 * Serves the delivery appearance settings as one shared singleton taken from EntityManager, and
 * saves it by sending the whole entity to the setup service's update call as a background call.
 * Load ignores the entity id and LoadDataFromServer ignores the known revision. Both return the
 * current singleton, and LoadDataFromServer wraps it as a one-item list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.BackApi.Core.BackgroundTask;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Repository;

namespace Brarovo.Configuration.DeliverySettings.DeliveryAppearanceSettings
{
    class DeliveryAppearanceSettingsRepository : CachedEntityRevisionRepository<Data.DeliveryAppearanceSettings>
    {
        public static DeliveryAppearanceSettingsRepository Instance { get; } = new DeliveryAppearanceSettingsRepository();

        public override SaveDataResult Save(Data.DeliveryAppearanceSettings entity, IBackgroundTaskContext context)
        {
            // The outcome of the background call becomes the SaveDataResult that the controller
            // checks for success.
            var call = ServiceClientFactory.BrarovoSetupService.UpdateDeliveryAppearanceSettings(new ByValue<Data.DeliveryAppearanceSettings>(entity));
            return new SaveDataResult(call.BackgroundCallNoQuery(context));
        }

        public override Data.DeliveryAppearanceSettings Load(Guid entityId)
        {
            return GetSingleton();
        }

        public Data.DeliveryAppearanceSettings GetSingleton()
        {
            return EntityManager.INSTANCE.GetSingleton<Data.DeliveryAppearanceSettings>();
        }

        protected override ICollection<Data.DeliveryAppearanceSettings> LoadDataFromServer(int knownRevision)
        {
            return GetSingleton().AsSequence().ToList();
        }
    }
}
