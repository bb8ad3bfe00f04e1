using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Where a delivery goes.</summary>
    [DataClass("DeliveryAddress")]
    public class DeliveryAddress
    {
        private Street street;

        private string house;

        private string building;

        private string flat;

        public DeliveryAddress()
        {
        }

        public Street Street
        {
            get { return street; }
            set { street = value; }
        }

        public string House
        {
            get { return house; }
            set { house = value; }
        }

        public string Building
        {
            get { return building; }
            set { building = value; }
        }

        public string Flat
        {
            get { return flat; }
            set { flat = value; }
        }

        /// <summary>An address can be delivered to when it names a street and a house.</summary>
        public bool IsValid()
        {
            return street != null && !string.IsNullOrEmpty(house);
        }

        /// <summary>City, street, house, building and flat, the empty parts left out.</summary>
        public string AsString()
        {
            var parts = new List<string>();
            if (street?.City != null)
                parts.Add(street.City.NameLocal);
            if (street != null)
                parts.Add(street.NameLocal);
            foreach (var part in new[] { house, building, flat })
            {
                if (!string.IsNullOrEmpty(part))
                    parts.Add(part);
            }
            return string.Join(", ", parts);
        }
    }
}
