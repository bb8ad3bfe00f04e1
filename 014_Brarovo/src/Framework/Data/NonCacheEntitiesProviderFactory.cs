namespace Brarovo.Framework.Data
{
    /// <summary>
    /// For import tools: a manager that loads entities on demand instead of filling the cache at once.
    /// </summary>
    public class NonCacheEntitiesProviderFactory : IEntitiesProviderFactory
    {
        public IBaseEntityManager CreateEntityManager()
        {
            return new NonCacheEntityManager(CommonEntitiesProviderFactory.Provider);
        }
    }
}
