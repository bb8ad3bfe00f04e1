namespace Brarovo.Framework.Data
{
    /// <summary>
    /// Makes the entity manager that EntityManager.INSTANCE returns.
    /// </summary>
    public interface IEntitiesProviderFactory
    {
        IBaseEntityManager CreateEntityManager();
    }
}
