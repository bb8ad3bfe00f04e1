namespace Brarovo.Framework.Data
{
    /// <summary>
    /// The client's usual factory: a manager that caches every entity and is kept current by the
    /// updates from the server. The transport sets Provider after login.
    /// </summary>
    public class CommonEntitiesProviderFactory : IEntitiesProviderFactory
    {
        /// <summary>The source of entities for managers made from now on; null gives an empty cache.</summary>
        public static IEntitiesProvider Provider { get; set; }

        public IBaseEntityManager CreateEntityManager()
        {
            return new RMSEntityManager(Provider);
        }
    }
}
