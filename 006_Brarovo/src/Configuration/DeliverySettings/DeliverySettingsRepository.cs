/*
 * Saves delivery settings for the UI by sending the entity, wrapped in ByValue, to the setup
 * service's UpdateDeliverySettings as a background call. The outcome is wrapped in a
 * SaveDataResult. The private constructor makes the static Instance the only instance.
 */
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
// using Brarovo.UI.Common.Data; -- names no namespace of the client (declaring one would hide Brarovo.Data from "Data." names in Brarovo.UI.Common)
using Brarovo.UI.Common.Repository;
using Brarovo.BackApi.Core.BackgroundTask;

namespace Brarovo.Configuration.DeliverySettings
{
    public class DeliverySettingsRepository : PersistedEntityRepository<Brarovo.Data.DeliverySettings>
    {
        private static readonly DeliverySettingsRepository instance = new DeliverySettingsRepository();

        public static DeliverySettingsRepository Instance => instance;

        private DeliverySettingsRepository()
        {
        }

        /// <summary>
        /// The context is passed through unchanged to BackgroundCallNoQuery.
        /// DeliverySettingsController passes null.
        /// </summary>
        public override SaveDataResult Save(Brarovo.Data.DeliverySettings entity, IBackgroundTaskContext context)
        {
            return new SaveDataResult(ServiceClientFactory.BrarovoSetupService
                .UpdateDeliverySettings(new ByValue<Brarovo.Data.DeliverySettings>(entity))
                .BackgroundCallNoQuery(context));
        }
    }
}
