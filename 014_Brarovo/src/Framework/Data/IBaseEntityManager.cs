using System;
using System.Collections.Generic;

namespace Brarovo.Framework.Data
{
    /// <summary>
    /// The client's read side of the server's entities: look-ups by id and by class, and events
    /// about changes.
    /// </summary>
    public interface IBaseEntityManager
    {
        /// <summary>All cached entities of class T (subclasses too), deleted ones included.</summary>
        List<T> GetAll<T>(Func<T, bool> filter = null) where T : PersistedEntity;

        /// <summary>As GetAll, without the entities marked deleted.</summary>
        List<T> GetAllNotDeleted<T>(Func<T, bool> filter = null) where T : PersistedEntity;

        /// <summary>The entity with this id, or null when there is none of class T.</summary>
        T Get<T>(Guid id) where T : PersistedEntity;

        PersistedEntity Get(Guid id);

        bool Contains(Guid id);

        bool Contains<T>(Guid id) where T : PersistedEntity;

        /// <summary>True when the entity (by its id) is known to the manager.</summary>
        bool Contains(PersistedEntity entity);

        /// <summary>The one entity of class T (e.g. CafeSetup), or null when none is loaded.</summary>
        T GetSingleton<T>() where T : PersistedEntity;

        void AddListener<T>(EntityEventListener<T> listener) where T : PersistedEntity;

        void RemoveListener<T>(EntityEventListener<T> listener) where T : PersistedEntity;

        void AddListener(Type type, EntityEventListener listener);

        void RemoveListener(Type type, EntityEventListener listener);

        /// <summary>Hands the cache to the provider to keep until the next start.</summary>
        void SaveEntities();

        /// <summary>Grows by one with each batch of updates applied.</summary>
        int EntitiesUpdateRevision { get; }
    }
}
