// Stand-in for a model of the shared delivery-restrictions library (not in this repository).
namespace Brarovo.Common.DeliveryRestrictions.Models.DeliveryExternalAssignation
{
    public sealed class AssignationAddress
    {
        public AssignationAddress(string raw, string city, string street, string house, string building)
        {
            Raw = raw;
            City = city;
            Street = street;
            House = house;
            Building = building;
        }

        public string Raw { get; }

        public string City { get; }

        public string Street { get; }

        public string House { get; }

        public string Building { get; }
    }
}
