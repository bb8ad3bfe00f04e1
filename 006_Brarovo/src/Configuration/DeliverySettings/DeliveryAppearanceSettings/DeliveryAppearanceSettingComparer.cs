/*
 * Sorts appearance list records by the position of their status in the controller's fixed status
 * list, so the order follows that list and not the enum values.
 */
using System.Collections.Generic;

namespace Brarovo.Configuration.DeliverySettings.DeliveryAppearanceSettings
{
    public class DeliveryAppearanceSettingComparer : IComparer<DeliveryAppearanceSettingsListRecord>
    {
         public int Compare(DeliveryAppearanceSettingsListRecord x, DeliveryAppearanceSettingsListRecord y)
         {
             if (ReferenceEquals(x, y)) return 0;
             // Two distinct records never compare as 0: equal positions give 1, and a status
             // missing from the list has index -1, so it sorts first.
             return DeliveryAppearanceSettingsController.DeliveryAppearanceStatusItems.IndexOf(x.Status)
                    < DeliveryAppearanceSettingsController.DeliveryAppearanceStatusItems.IndexOf(
                        y.Status)
                        ? -1
                        : 1;
         }
    }
}
