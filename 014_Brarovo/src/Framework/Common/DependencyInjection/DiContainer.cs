using Unity;
using Unity.Lifetime;

namespace Brarovo.Framework.Common.DependencyInjection
{
    /// <summary>
    /// The service container (Unity underneath). A service is registered once, as a type or as a
    /// ready object, and the same object is handed out to every caller.
    /// </summary>
    public class DiContainer
    {
        private readonly IUnityContainer unity = new UnityContainer();

        /// <summary>
        /// Registers <typeparamref name="TImplementation"/> as the service; it is created on the
        /// first look-up, with its constructor's services resolved from this container.
        /// </summary>
        public void RegisterType<TService, TImplementation>() where TImplementation : TService
        {
            unity.RegisterType<TService, TImplementation>(new ContainerControlledLifetimeManager());
        }

        public void RegisterInstance<TService>(TService instance)
        {
            unity.RegisterInstance(instance);
        }

        /// <summary>
        /// Returns the registered service. A service that nobody registered is an error
        /// (<see cref="ResolutionFailedException"/>), except for a concrete class, which is created.
        /// </summary>
        public T Resolve<T>()
        {
            return unity.Resolve<T>();
        }
    }
}
