/*
 * Orders SMS setting list records by where their event type sits in the controller's fixed
 * event-type list, not by enum value.
 */
using System.Collections.Generic;

namespace Brarovo.UI.Common.Controls.DeliverySmsSendingSettings
{
    public class DeliverySmsSendingSettingComparer : IComparer<DeliverySmsSendingSettingsListRecord>
    {
        public int Compare(DeliverySmsSendingSettingsListRecord x, DeliverySmsSendingSettingsListRecord y)
        {
            if (ReferenceEquals(x, y))
            {
                return 0;
            }

            // An event type missing from that list has index -1 and sorts first.
            return DeliverySmsSendingSettingsController.DeliverySmsSendingEventTypeItems.IndexOf(x.EventType) < DeliverySmsSendingSettingsController.DeliverySmsSendingEventTypeItems.IndexOf(y.EventType) ? -1 : 1;
        }
    }

}
