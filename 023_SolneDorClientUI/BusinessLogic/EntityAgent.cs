namespace SolneDor.BusinessLogic
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Newtonsoft.Json.Linq;
    using SolneDor.Base;
    using SolneDor.BusinessLogic.HeavyweightEntities;

    /// <summary>
    /// Entity agent over a connected server. Entities are read from the server on each call.
    /// </summary>
    public class EntityAgent : IEntityAgent
    {
        private readonly ServerConnection _connection;
        private readonly List<long> _readableEntities;
        private readonly Dictionary<long, LightweightEntity> _cache = new Dictionary<long, LightweightEntity>();

        /// <summary>
        /// The agent of the installation the login answer names, for the user it names.
        /// </summary>
        public EntityAgent(ServerConnection connection, JObject login)
        {
            _connection = connection;
            InstallationID = (Guid)login["InstallationID"];
            ServerVersion = (string)login["Version"];
            _readableEntities = login["ReadableEntities"].ToObject<List<long>>();
        }

        public Guid InstallationID { get; private set; }

        public long ServerTimeDelta
        {
            get { return (long)((DateTime)_connection.Call("Time")["Now"] - DateTime.Now).TotalMilliseconds; }
        }

        public Uri CoreServiceAddress
        {
            get { return new Uri("tcp://" + _connection.Host + ":" + _connection.Port); }
        }

        public string ServerVersion { get; private set; }

        public LightweightEntity GetRootEntity()
        {
            List<EntityData> all = ReadEntities();
            return Wrap(all.First(e => e.ParentID == 0), all);
        }

        public LightweightEntity GetLightweightEntity(long id)
        {
            List<EntityData> all = ReadEntities();
            return Wrap(all.FirstOrDefault(e => e.ID == id), all);
        }

        public List<LightweightEntity> GetLightweightEntitiesByType(EntityType type)
        {
            List<EntityData> all = ReadEntities();
            return all.Select(e => Wrap(e, all)).Where(e => e.IsEqualOrSubtypeOf(type)).ToList();
        }

        public MethodResult<T> GetHeavyweightEntityByID<T>(long id) where T : class
        {
            LightweightEntity entity = GetLightweightEntity(id);
            if (entity == null)
            {
                return new MethodResult<T>(new Error(ErrorCode.ENTITY_NOT_FOUND));
            }
            if (typeof(T) == typeof(VideoSourceEntity) && entity.IsEqualOrSubtypeOf(EntityType.VideoSource))
            {
                return new MethodResult<T>(new VideoSourceEntity(entity) as T);
            }
            return new MethodResult<T>(new Error(ErrorCode.ENTITY_NOT_FOUND));
        }

        internal List<LightweightEntity> GetLogicalChildren(long id)
        {
            List<EntityData> all = ReadEntities();
            return all.Where(e => e.ParentID == id).Select(e => Wrap(e, all)).ToList();
        }

        internal bool CurrentUserHasRight(LightweightEntity entity, RightType right)
        {
            return _readableEntities.Count == 0 || _readableEntities.Contains(entity.ID);
        }

        /// <summary>
        /// The connection belongs to the installation, which closes it.
        /// </summary>
        public void Dispose()
        {
        }

        private List<EntityData> ReadEntities()
        {
            return _connection.Call("Entities")["Entities"].ToObject<List<EntityData>>();
        }

        /// <summary>
        /// One object per entity, with the server's current values. The media id of an entity is
        /// its type's.
        /// </summary>
        private LightweightEntity Wrap(EntityData data, List<EntityData> all)
        {
            if (data == null)
            {
                return null;
            }
            lock (_cache)
            {
                LightweightEntity entity;
                if (!_cache.TryGetValue(data.ID, out entity))
                {
                    entity = new LightweightEntity(this, data.ID, data.Name, (EntityType)data.Type, data.ParentID, data.Type);
                    _cache.Add(data.ID, entity);
                }
                entity.Status = data.Status;
                entity.Enabled = data.Enabled;
                entity.InheritedEnabled = IsParentChainEnabled(data, all);
                entity.InheritedStatus = Math.Min(0, all.Where(c => c.ParentID == data.ID).Select(c => c.Status).DefaultIfEmpty(0).Min());
                return entity;
            }
        }

        private static bool IsParentChainEnabled(EntityData data, List<EntityData> all)
        {
            EntityData parent = all.FirstOrDefault(e => e.ID == data.ParentID);
            while (parent != null)
            {
                if (!parent.Enabled)
                {
                    return false;
                }
                parent = all.FirstOrDefault(e => e.ID == parent.ParentID);
            }
            return true;
        }

        /// <summary>
        /// An entity as the server sends it.
        /// </summary>
        private class EntityData
        {
            public long ID { get; set; }
            public string Name { get; set; }
            public long Type { get; set; }
            public long ParentID { get; set; }
            public int Status { get; set; }
            public bool Enabled { get; set; }
        }
    }
}
