using System;
using System.Collections.Generic;
using System.Linq;

namespace Brarovo.Framework.Data
{
    /// <summary>
    /// For import tools: starts empty and loads entities from the provider as they are asked for.
    /// </summary>
    public class NonCacheEntityManager : RMSEntityManager
    {
        public NonCacheEntityManager(IEntitiesProvider provider)
            : base(provider, false)
        {
        }

        /// <summary>Loads in one batch the entities of class T with the given ids.</summary>
        public List<T> GetByIds<T>(IEnumerable<Guid> ids) where T : PersistedEntity
        {
            return LoadMissing(ids).OfType<T>().ToList();
        }
    }
}
