/*
 * Edits the range of house numbers that a zone binding covers. It keeps the specific numbers as
 * one comma-separated text so that a single editor field can show them. One constructor builds it
 * from a stored HousesRange and ToRange converts it back, while a copy constructor duplicates an
 * existing model. Equality and hashing cover all fields, and SpecificNumbers is compared without
 * regard to case.
 */
using System.Linq;
using Brarovo.Data;

namespace Brarovo.Configuration.DeliverySettings.DeliveryRestrictionsEditor
{
    public class HousesRangeModel
    {
        /// <summary>
        /// Defaults to every house: type ALL, unlimited, no specific numbers, and StartingNumber
        /// and MaxNumber of 0.
        /// </summary>
        public HousesRangeModel()
        {
            SpecificNumbers = string.Empty;
            Type = HousesRangeType.ALL;
            IsUnlimited = true;
        }

        public HousesRangeModel(HousesRange houses)
        {
            // The numbers list is joined with ", ", and ToRange splits it again on commas.
            SpecificNumbers = string.Join(", ", houses.SpecificNumbers);
            StartingNumber = houses.StartingNumber;
            MaxNumber = houses.MaxNumber;
            Type = houses.Type;
            IsUnlimited = houses.IsUnlimitedRange;
        }

        /// <summary>
        /// Copies the field values, so edits to the new model leave the source unchanged.
        /// </summary>
        public HousesRangeModel(HousesRangeModel houses)
        {
            SpecificNumbers = houses.SpecificNumbers;
            StartingNumber = houses.StartingNumber;
            MaxNumber = houses.MaxNumber;
            Type = houses.Type;
            IsUnlimited = houses.IsUnlimited;
        }

        public string SpecificNumbers { get; set; }
        public int StartingNumber { get; set; }
        public int MaxNumber { get; set; }
        public HousesRangeType Type { get; set; }
        public bool IsUnlimited { get; set; }

        public HousesRange ToRange()
        {
            var range = new HousesRange(Type, StartingNumber, MaxNumber, IsUnlimited);
            // Each piece is trimmed, so the text "1, 3a ,5" becomes the list "1", "3a", "5".
            range.SpecificNumbers = SpecificNumbers.Split(',').Select(n => n.Trim()).ToList();
            return range;
        }

        public override string ToString()
        {
            if(Type == HousesRangeType.SPECIFIC_NUMBERS)
                return string.Join(", ", SpecificNumbers);
            else
                return IsUnlimited ? Type.ToString() : $"{StartingNumber} - {MaxNumber} ({Type})";
        }

        protected bool Equals(HousesRangeModel other)
        {
            // SpecificNumbers is compared ignoring case, so "2A" equals "2a"; the other fields
            // must match exactly.
            return string.Equals(SpecificNumbers, other.SpecificNumbers, System.StringComparison.CurrentCultureIgnoreCase) && StartingNumber == other.StartingNumber && MaxNumber == other.MaxNumber && Equals(Type, other.Type) && IsUnlimited == other.IsUnlimited;
        }

        public override bool Equals(object obj)
        {
            if(ReferenceEquals(null, obj)) return false;
            if(ReferenceEquals(this, obj)) return true;
            if(obj.GetType() != this.GetType()) return false;
            return Equals((HousesRangeModel) obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Hashes SpecificNumbers with the same case-insensitive comparer that Equals uses,
                // so equal models get equal hashes.
                var hashCode = (SpecificNumbers != null ? System.StringComparer.CurrentCultureIgnoreCase.GetHashCode(SpecificNumbers) : 0);
                hashCode = (hashCode * 397) ^ StartingNumber;
                hashCode = (hashCode * 397) ^ MaxNumber;
                hashCode = (hashCode * 397) ^ (Type != null ? Type.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ IsUnlimited.GetHashCode();
                return hashCode;
            }
        }

        public static bool operator ==(HousesRangeModel left, HousesRangeModel right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(HousesRangeModel left, HousesRangeModel right)
        {
            return !Equals(left, right);
        }
    }
}
