namespace Brarovo.Configuration.DeliveryHeatMap
{
    /// <summary>
    /// One place of the delivery heat map: a street of a city that deliveries went to.
    /// </summary>
    public class DeliveryHeatMapRecord
    {
        public DeliveryHeatMapRecord(string city, string street)
        {
            City = city;
            Street = street;
        }

        public string City { get; private set; }

        public string Street { get; private set; }
    }
}
