using Brarovo.Framework.Common.DependencyInjection;
using Unity;
using Xunit;

namespace Client.Tests
{
    public class DiContainerTests
    {
        public interface IStoreCommonService
        {
            string Name { get; }
        }

        public interface INotRegistered
        {
        }

        public class StoreCommonService : IStoreCommonService
        {
            public string Name { get { return "stores"; } }
        }

        public class NeedsStores
        {
            public NeedsStores(IStoreCommonService stores)
            {
                Stores = stores;
            }

            public IStoreCommonService Stores { get; private set; }
        }

        [Fact]
        public void RegisteredServiceIsOneObjectForEveryCaller()
        {
            var container = new DiContainer();
            container.RegisterType<IStoreCommonService, StoreCommonService>();

            var first = container.Resolve<IStoreCommonService>();
            Assert.Equal("stores", first.Name);
            Assert.Same(first, container.Resolve<IStoreCommonService>());
            Assert.Same(first, container.Resolve<NeedsStores>().Stores);
        }

        [Fact]
        public void ReadyObjectIsHandedOut()
        {
            var container = new DiContainer();
            var service = new StoreCommonService();
            container.RegisterInstance<IStoreCommonService>(service);
            Assert.Same(service, container.Resolve<IStoreCommonService>());
        }

        [Fact]
        public void ServiceNobodyRegisteredIsAnError()
        {
            Assert.Throws<ResolutionFailedException>(() => new DiContainer().Resolve<INotRegistered>());
        }
    }
}
