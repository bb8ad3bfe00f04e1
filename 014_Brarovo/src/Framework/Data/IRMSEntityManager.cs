using System;
using System.Collections.Generic;

namespace Brarovo.Framework.Data
{
    /// <summary>
    /// The caching entity manager: it takes the updates that come from the server.
    /// </summary>
    public interface IRMSEntityManager : IBaseEntityManager
    {
        /// <summary>Raised when the manager is replaced by ResetInstance, so copies of its data can be dropped.</summary>
        event EventHandler OnReset;

        /// <summary>
        /// Puts a batch of entities from the server into the cache and tells the listeners:
        /// INSERT for a new id, DELETE for one now marked deleted, UPDATE otherwise.
        /// </summary>
        void ApplyUpdate(IEnumerable<PersistedEntity> entities);

        /// <summary>Puts the batch into the cache as ApplyUpdate does and returns what tells the listeners.</summary>
        Action PutUpdate(IEnumerable<PersistedEntity> entities);
    }
}
