/*
 * Wraps one street binding of a delivery zone as an editable row for the restrictions editor. It
 * is loaded from a stored DeliveryZoneAddressBinding and written back through
 * ToZoneAddressBinding. It reports errors for a missing street or for a deleted street or city.
 * Its value equality lets rows be compared and hashed by content rather than by reference.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors.DXErrorProvider;
using Brarovo.Common.Licensing;
using Brarovo.Configuration.Properties;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.BrdCustomers;
using Brarovo.UI.Common.EditRecords;

namespace Brarovo.Configuration.DeliverySettings.DeliveryRestrictionsEditor
{
    public class DeliveryZoneAddressBindingModel : EditRecord
    {
        /// <summary>
        /// Starts a blank row in the given zone with no street, an empty index and a houses range
        /// that covers all houses.
        /// </summary>
        public DeliveryZoneAddressBindingModel(DeliveryZoneModel zone)
        {
            Zone = zone;
            Houses = new HousesRangeModel();
            Index = string.Empty;
        }

        public DeliveryZoneAddressBindingModel(DeliveryZoneAddressBinding ab, DeliveryZoneModel zone)
        {
            // The stored binding holds only the street id, so the street entity is looked up
            // through the shared entities manager.
            Street = BrdCommonEntitiesManager.Instance.GetStreetById(ab.StreetId);
            Index = ab.Index;
            Zone = zone;
            // A binding with no houses range gets the same all-houses default as a blank row.
            Houses = ab.Houses != null ? new HousesRangeModel(ab.Houses) : new HousesRangeModel();
        }

        public Street Street { get; set; }
        public string Index{ get; set; }
        public DeliveryZoneModel Zone { get; }
        public HousesRangeModel Houses { get; set; }

        public DeliveryZoneAddressBinding ToZoneAddressBinding()
        {
            // Street must be set before this is called, because its Id is read directly.
            return new DeliveryZoneAddressBinding(Street.Id, Index, Houses.ToRange());
        }
        
        /// <summary>
        /// Read once when each instance is created; it only picks between the UAE and the standard
        /// error texts.
        /// </summary>
        private readonly bool useUaeAddressingSystem = RegionalFeatureIdExtensions.IsFeatureAllowed(RegionalFeatureId.UAE_ADDRESSING_SYSTEM);

        public override void GetPropertyError(string propertyName, ErrorInfo info)
        {
            // Rows of a zone marked deleted are never flagged, so a deleted zone cannot block
            // saving.
            if(Zone.IsDeleted)
                return;

            // Only the Street property is validated; any other property name leaves info
            // untouched.
            if(nameof(Street) == propertyName)
            {
                if(Street == null)
                {
                    info.ErrorType = ErrorType.Critical;
                    info.ErrorText = useUaeAddressingSystem ? Resources.UaeStreetNameIsEmpty : Resources.StreetNameIsEmpty;
                }
                else if(Street.Deleted || Street.City.Deleted)
                {
                    info.ErrorType = ErrorType.Critical;
                    info.ErrorText = useUaeAddressingSystem ? Resources.UaeStreetOrCityIsDeleted : Resources.StreetOrCityIsDeleted;
                }
            }
        }

        /// <summary>
        /// Zone is not compared, so identical street, index and houses in two different zones count
        /// as equal.
        /// </summary>
        protected bool Equals(DeliveryZoneAddressBindingModel other)
        {
            // Index is compared case-insensitively, and GetHashCode hashes it the same way.
            return Equals(Street, other.Street) && string.Equals(Index, other.Index, StringComparison.CurrentCultureIgnoreCase) && Houses.Equals(other.Houses);
        }

        public override bool Equals(object obj)
        {
            if(ReferenceEquals(null, obj)) return false;
            if(ReferenceEquals(this, obj)) return true;
            if(obj.GetType() != GetType()) return false;
            return Equals((DeliveryZoneAddressBindingModel) obj);
        }

        /// <summary>
        /// Street, Index and Houses all take part in the hash, so editing any of them changes the
        /// hash of a row already placed in a hashed collection.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = (Street != null ? Street.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ StringComparer.CurrentCultureIgnoreCase.GetHashCode(Index);
                hashCode = (hashCode * 397) ^ Houses.GetHashCode();
                return hashCode;
            }
        }

        public static bool operator ==(DeliveryZoneAddressBindingModel left, DeliveryZoneAddressBindingModel right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(DeliveryZoneAddressBindingModel left, DeliveryZoneAddressBindingModel right)
        {
            return !Equals(left, right);
        }
    }
}
