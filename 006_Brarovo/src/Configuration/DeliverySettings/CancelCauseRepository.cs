using System.Collections.Generic;
using Brarovo.BackApi.Core.BackgroundTask;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.Repository;

namespace Brarovo.Configuration.DeliverySettings
{
    /// <summary>
    /// The delivery cancel causes, kept from the entity cache (which the server keeps current);
    /// changed causes are sent to the server together.
    /// </summary>
    public sealed class CancelCauseRepository : PersistedEntityRepository<DeliveryCancelCause>
    {
        private static readonly CancelCauseRepository instance = new CancelCauseRepository();

        private CancelCauseRepository()
        {
        }

        public static CancelCauseRepository Instance
        {
            get { return instance; }
        }

        /// <summary>The cache is filled by its listener, so there is nothing to fetch.</summary>
        public override bool Update(bool fullUpdate)
        {
            return true;
        }

        public override SaveDataResult Save(DeliveryCancelCause entity, IBackgroundTaskContext context)
        {
            return UpdateCancelCauses(new List<ByValue<DeliveryCancelCause>> { new ByValue<DeliveryCancelCause>(entity) });
        }

        /// <summary>Sends the causes to the server (with a wait message on the main form).</summary>
        public SaveDataResult UpdateCancelCauses(List<ByValue<DeliveryCancelCause>> causes)
        {
            var helper = new AsyncCallHelper(MainFormInstance.MainForm);
            return new SaveDataResult(helper.Call(ServiceClientFactory.BrarovoSetupService.UpdateDeliveryCancelCauses(causes)));
        }
    }
}
