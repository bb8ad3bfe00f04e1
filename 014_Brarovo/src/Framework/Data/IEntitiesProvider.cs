using System;
using System.Collections.Generic;

namespace Brarovo.Framework.Data
{
    /// <summary>
    /// Where the entity manager gets entities from: the transport to the server implements it.
    /// </summary>
    public interface IEntitiesProvider
    {
        /// <summary>All entities, for the first fill of the cache.</summary>
        IEnumerable<PersistedEntity> LoadAll();

        /// <summary>The entities with the given ids that the provider has.</summary>
        IEnumerable<PersistedEntity> Load(IEnumerable<Guid> ids);

        /// <summary>Keeps the given entities until the next start.</summary>
        void Save(IEnumerable<PersistedEntity> entities);
    }
}
