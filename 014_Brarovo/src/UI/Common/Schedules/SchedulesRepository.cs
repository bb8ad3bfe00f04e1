/*
 * Reads discount periods from the entity manager as deep copies and writes changes through
 * discount service calls. AsyncCallHelper runs each call against the parent control.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.UI.Common.Schedules {

    public class SchedulesRepository {

        private readonly Control parentControl;

        public SchedulesRepository(Control parentControl) {
            this.parentControl = parentControl;
        }

        public IList<DiscountPeriod> GetAll() {
            // Each copy keeps its original id, so edits touch only the copy until Save sends it to
            // the service.
            return EntityManager.INSTANCE.GetAll<DiscountPeriod>()
                .Select(dp => (DiscountPeriod) dp.DeepClone(dp.Id)).ToList();
        }

        public bool Save(DiscountPeriod schedule) {
            IServiceMethodCall<DiscountServiceResult> call = ServiceClientFactory.DiscountService.CreateOrUpdateDiscountPeriod(
                new ByValue<DiscountPeriod>(schedule));

            AsyncCallHelper<DiscountServiceResult> helper = new AsyncCallHelper<DiscountServiceResult>(parentControl);
            // True only when the call completes and the service reports Success. The && skips
            // reading Value after a failed call.
            return helper.Call(call) && helper.Value.Success;
        }

        public bool Delete(DiscountPeriod schedule) {
            // Delete and Restore send only the schedule's id.
            IServiceMethodCall<bool> call = ServiceClientFactory.DiscountService.RemoveDiscountPeriod(schedule.Id);

            AsyncCallHelper<bool> helper = new AsyncCallHelper<bool>(parentControl);
            return helper.Call(call) && helper.Value;
        }

        public bool Restore(DiscountPeriod schedule) {
            IServiceMethodCall<bool> call = ServiceClientFactory.DiscountService.RestoreDiscountPeriod(schedule.Id);

            AsyncCallHelper<bool> helper = new AsyncCallHelper<bool>(parentControl);
            return helper.Call(call) && helper.Value;
        }

    }

}
