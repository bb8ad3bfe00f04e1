using Ozeki;
using Xunit;

namespace Ozeki.Tests
{
    public class LoaderTests
    {
        [Fact]
        public void CreateFeatures_RegistersTheSharedGameControllersFeature()
        {
            new Loader_HW().CreateFeatures(null);

            Assert.Contains(OzFeatureGameControllers.Instance, OzFeatureManager.Instance.Features);
        }
    }
}
