using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// A legal address split into its parts. Two addresses are equal when every part is equal.
    /// </summary>
    [DataClass("LegalAddress")]
    public class LegalAddress
    {
        private readonly string zipCode;
        private readonly string country;
        private readonly string region;
        private readonly string district;
        private readonly string city;
        private readonly string community;
        private readonly string street;
        private readonly string house;
        private readonly string building;
        private readonly string office;

        public LegalAddress()
        {
        }

        public LegalAddress(string zipCode, string country, string region, string district, string city, string community, string street, string house, string building, string office)
        {
            this.zipCode = zipCode;
            this.country = country;
            this.region = region;
            this.district = district;
            this.city = city;
            this.community = community;
            this.street = street;
            this.house = house;
            this.building = building;
            this.office = office;
        }

        public string ZipCode
        {
            get { return zipCode; }
        }

        public string Country
        {
            get { return country; }
        }

        public string Region
        {
            get { return region; }
        }

        public string District
        {
            get { return district; }
        }

        public string City
        {
            get { return city; }
        }

        public string Community
        {
            get { return community; }
        }

        public string Street
        {
            get { return street; }
        }

        public string House
        {
            get { return house; }
        }

        public string Building
        {
            get { return building; }
        }

        public string Office
        {
            get { return office; }
        }

        private string[] Parts
        {
            get { return new[] { zipCode, country, region, district, city, community, street, house, building, office }; }
        }

        public override bool Equals(object obj)
        {
            var other = obj as LegalAddress;
            return other != null && Parts.SequenceEqual(other.Parts);
        }

        public override int GetHashCode()
        {
            return Parts.Aggregate(17, (hash, part) => hash * 31 + (part == null ? 0 : part.GetHashCode()));
        }
    }
}
