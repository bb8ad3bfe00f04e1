// Stand-in: a repository whose entities refer to entities cached by other (parent) repositories, built from its callers.
namespace Brarovo.Data
{
    public interface IDependentRepository<T>
    {
        /// <summary>Reloads the parent repositories, used after a reference failed to resolve.</summary>
        void ReloadParentRepositories();

        /// <summary>Replaces the entity's references with the parent repositories' cached instances; throws when one is missing.</summary>
        void ResolveReferencesCore(T entity);
    }
}
