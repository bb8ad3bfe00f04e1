using System;
using System.Collections.Generic;
using System.Linq;

namespace Brarovo.Framework.Data
{
    /// <summary>
    /// The caching entity manager. It is filled once from its provider and then kept current by
    /// ApplyUpdate; look-ups never go to the server except for an id it does not hold.
    /// </summary>
    public class RMSEntityManager : IRMSEntityManager
    {
        private readonly object sync = new object();

        private readonly IEntitiesProvider provider;

        private readonly Dictionary<Guid, PersistedEntity> entities = new Dictionary<Guid, PersistedEntity>();

        /// <summary>Listeners by the class they asked for; each is told of that class and its subclasses.</summary>
        private readonly List<KeyValuePair<Type, Delegate>> listeners = new List<KeyValuePair<Type, Delegate>>();

        private int entitiesUpdateRevision;

        public event EventHandler OnReset;

        public RMSEntityManager(IEntitiesProvider provider)
            : this(provider, true)
        {
        }

        /// <summary>fill false leaves the cache empty; entities then come in as they are asked for.</summary>
        protected RMSEntityManager(IEntitiesProvider provider, bool fill)
        {
            this.provider = provider;
            if (provider != null && fill)
            {
                foreach (var entity in provider.LoadAll())
                {
                    entities[entity.Id] = entity;
                }
            }
        }

        protected IEntitiesProvider Provider
        {
            get { return provider; }
        }

        public int EntitiesUpdateRevision
        {
            get { return entitiesUpdateRevision; }
        }

        public List<T> GetAll<T>(Func<T, bool> filter = null) where T : PersistedEntity
        {
            lock (sync)
            {
                var result = entities.Values.OfType<T>();
                return (filter == null ? result : result.Where(filter)).ToList();
            }
        }

        public List<T> GetAllNotDeleted<T>(Func<T, bool> filter = null) where T : PersistedEntity
        {
            return GetAll<T>(e => !e.Deleted && (filter == null || filter(e)));
        }

        public T Get<T>(Guid id) where T : PersistedEntity
        {
            return Get(id) as T;
        }

        public PersistedEntity Get(Guid id)
        {
            PersistedEntity entity;
            lock (sync)
            {
                if (entities.TryGetValue(id, out entity))
                {
                    return entity;
                }
            }
            return LoadMissing(new[] { id }).FirstOrDefault();
        }

        public bool Contains(Guid id)
        {
            return Get(id) != null;
        }

        public bool Contains<T>(Guid id) where T : PersistedEntity
        {
            return Get<T>(id) != null;
        }

        public bool Contains(PersistedEntity entity)
        {
            return entity != null && Contains(entity.Id);
        }

        public T GetSingleton<T>() where T : PersistedEntity
        {
            return GetAllNotDeleted<T>().FirstOrDefault();
        }

        public void AddListener<T>(EntityEventListener<T> listener) where T : PersistedEntity
        {
            AddListener(typeof(T), (Delegate)listener);
        }

        public void RemoveListener<T>(EntityEventListener<T> listener) where T : PersistedEntity
        {
            RemoveListener(typeof(T), (Delegate)listener);
        }

        public void AddListener(Type type, EntityEventListener listener)
        {
            AddListener(type, (Delegate)listener);
        }

        public void RemoveListener(Type type, EntityEventListener listener)
        {
            RemoveListener(type, (Delegate)listener);
        }

        public void SaveEntities()
        {
            if (provider == null)
            {
                return;
            }
            List<PersistedEntity> all;
            lock (sync)
            {
                all = entities.Values.ToList();
            }
            provider.Save(all);
        }

        public void ApplyUpdate(IEnumerable<PersistedEntity> updated)
        {
            PutUpdate(updated)();
        }

        public Action PutUpdate(IEnumerable<PersistedEntity> updated)
        {
            var events = new List<KeyValuePair<PersistedEntity, EntityEventType>>();
            lock (sync)
            {
                foreach (var entity in updated)
                {
                    PersistedEntity old;
                    var known = entities.TryGetValue(entity.Id, out old);
                    entities[entity.Id] = entity;
                    var type = !known ? EntityEventType.INSERT
                        : entity.Deleted && !old.Deleted ? EntityEventType.DELETE
                        : EntityEventType.UPDATE;
                    events.Add(new KeyValuePair<PersistedEntity, EntityEventType>(entity, type));
                }
                entitiesUpdateRevision++;
            }
            return () =>
            {
                foreach (var e in events)
                {
                    Notify(e.Key, e.Value);
                }
            };
        }

        /// <summary>
        /// Asks the provider for ids the cache lacks and keeps what it returns. No event is raised:
        /// the entities were there on the server all along.
        /// </summary>
        protected List<PersistedEntity> LoadMissing(IEnumerable<Guid> ids)
        {
            if (provider == null)
            {
                return new List<PersistedEntity>();
            }
            var loaded = provider.Load(ids).Where(e => e != null).ToList();
            lock (sync)
            {
                foreach (var entity in loaded)
                {
                    entities[entity.Id] = entity;
                }
            }
            return loaded;
        }

        internal void RaiseReset()
        {
            OnReset?.Invoke(this, EventArgs.Empty);
        }

        private void AddListener(Type type, Delegate listener)
        {
            lock (sync)
            {
                listeners.Add(new KeyValuePair<Type, Delegate>(type, listener));
            }
        }

        private void RemoveListener(Type type, Delegate listener)
        {
            lock (sync)
            {
                var index = listeners.FindIndex(l => l.Key == type && Equals(l.Value, listener));
                if (index >= 0)
                {
                    listeners.RemoveAt(index);
                }
            }
        }

        private void Notify(PersistedEntity entity, EntityEventType type)
        {
            List<Delegate> toTell;
            lock (sync)
            {
                toTell = listeners.Where(l => l.Key.IsInstanceOfType(entity)).Select(l => l.Value).ToList();
            }
            foreach (var listener in toTell)
            {
                listener.DynamicInvoke(entity, type);
            }
        }
    }
}
