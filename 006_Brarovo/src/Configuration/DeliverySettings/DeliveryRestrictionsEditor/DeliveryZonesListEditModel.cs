/*
 * Edits the address bindings of all delivery zones as one flat list, with a shared zone list
 * headed by an "all zones" entry. The constructor flattens every zone's bindings into
 * ZoneBindings. GetResult writes the edited rows back, grouped by zone. Validation checks zone
 * names and binding streets in a fixed order and reports only the first problem it finds.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraEditors.DXErrorProvider;
using Brarovo.Common.Licensing;
using Brarovo.Configuration.Properties;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common.EditRecords;

namespace Brarovo.Configuration.DeliverySettings.DeliveryRestrictionsEditor
{
    public class DeliveryZonesListEditModel : EditRecord
    {
        /// <summary>
        /// A single static sentinel shared by every editor instance; it exists only in the Zones
        /// list and is taken out again by GetResult.
        /// </summary>
        public static readonly DeliveryZoneModel AllZones =
            new DeliveryZoneModel(Resources.DeliveryRestrictionsAllZonesItem, false);
        private readonly BindingList<DeliveryZoneAddressBindingModel> zoneBindings =
            new BindingList<DeliveryZoneAddressBindingModel>();
        private readonly BindingList<DeliveryZoneModel> zones = new BindingList<DeliveryZoneModel>();

        public BindingList<DeliveryZoneAddressBindingModel> ZoneBindings => zoneBindings;
        public BindingList<DeliveryZoneModel> Zones => zones;

        /// <summary>
        /// Copied into a new list, so later changes to the caller's sequence are not seen here.
        /// </summary>
        public readonly IReadOnlyList<DeliveryZoneModel> ZonesUsedInRestrictions;

        private readonly bool useUaeAddressingSystem = RegionalFeatureIdExtensions.IsFeatureAllowed(RegionalFeatureId.UAE_ADDRESSING_SYSTEM);

        public DeliveryZonesListEditModel(IList<DeliveryZoneModel> model, IEnumerable<DeliveryZoneModel> zonesUsedInRestrictions)
        {
            ZoneBindings.Set(model.SelectMany(m => m.AddressBindings));
            // Union puts AllZones first and drops duplicate zones by the zone type's own equality.
            Zones.Set(AllZones.AsSequence().Union(model));
            ZonesUsedInRestrictions = new List<DeliveryZoneModel>(zonesUsedInRestrictions);
        }

        public IList<DeliveryZoneModel> GetResult()
        {
            // Removing the sentinel first keeps it out of the result and out of the clearing loop
            // below; because this changes Zones, Zones no longer holds AllZones after the call.
            Zones.Remove(AllZones);
            // Bindings without a street are dropped; a zone whose bindings are all removed is not
            // in any group, so its AddressBindings are cleared.
            foreach(var zone in ZoneBindings.Where(b => b.Street != null).GroupBy(b => b.Zone))
                zone.Key.AddressBindings.Set(zone);
            // A zone that still has bindings, but none with a street, is cleared here too.
            foreach(var zone in Zones.Where(z => !ZoneBindings.Any(b => b.Street != null && Equals(b.Zone, z))))
                zone.AddressBindings.Set(Enumerable.Empty<DeliveryZoneAddressBindingModel>());
            // The same BindingList that the editor uses is returned, not a copy.
            return Zones;
        }

        public override void GetPropertyError(string propertyName, ErrorInfo info)
        {
            if(nameof(Zones) == propertyName)
            {
                // The checks run in order and stop at the first failure; the AllZones entry is
                // included in this name check.
                if(Zones.FirstOrDefault(z => z.Name.IsNullOrWhiteSpace()) != null)
                {
                    info.ErrorType = ErrorType.Critical;
                    info.ErrorText = Resources.ZoneNameIsEmpty;
                    return;
                }
                // This check must come before the deleted-street check, which reads Street.Deleted
                // without a null guard.
                if(ZoneBindings.FirstOrDefault(b => b.Street == null) != null)
                {
                    info.ErrorType = ErrorType.Critical;
                    var errorText = useUaeAddressingSystem
                        ? Resources.DeliveryRestrictionsUaeStreetNotSpecified
                        : Resources.DeliveryRestrictionsStreetNotSpecified;
                    // Names the zone of the first binding that has no street; that binding is
                    // found again, with the same predicate as the check above.
                    info.ErrorText = string.Format(errorText, ZoneBindings.FirstOrDefault(b => b.Street == null)?.Zone.Name);
                    return;
                }
                // Bindings in deleted zones are skipped, matching the per-row validation in the
                // address binding model.
                var zone = ZoneBindings.FirstOrDefault(
                    b => !b.Zone.IsDeleted && (b.Street.Deleted || b.Street.City.Deleted));
                if(zone != null)
                {
                    info.ErrorType = ErrorType.Critical;
                    var errorText = useUaeAddressingSystem
                        ? Resources.DeliveryRestrictionsUaeStreetIsDeleted
                        : Resources.DeliveryRestrictionsStreetIsDeleted;
                    info.ErrorText = string.Format(errorText, zone.Zone.Name, zone?.Street?.Name);
                }
            }
        }
    }
}
