using Brarovo.Delivery.Services.Geocoding;
using Xunit;

namespace StartParts.Tests
{
    /// <summary>
    /// 009's delivery services over the server: without a reachable server the assignation of
    /// deliveries to outside terminals reads as switched off.
    /// </summary>
    public class DeliveryServicesTests
    {
        [Fact]
        public void WithoutTheServerExternalAssignationIsOff()
        {
            Assert.False(CommonDeliveryRestrictionService.IsExternalAssignationEnabled());
        }
    }
}
