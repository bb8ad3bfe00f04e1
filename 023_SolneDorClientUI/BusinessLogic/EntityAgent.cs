namespace SolneDor.BusinessLogic
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using SolneDor.Base;
    using SolneDor.BusinessLogic.HeavyweightEntities;

    /// <summary>
    /// Entity agent over a connected server. Entities are read from the server on each call.
    /// </summary>
    public class EntityAgent : IEntityAgent
    {
        private readonly VmsServer.Server _server;
        private readonly VmsServer.ServerUser _user;
        private readonly Dictionary<long, LightweightEntity> _cache = new Dictionary<long, LightweightEntity>();

        public EntityAgent(VmsServer.Server server, VmsServer.ServerUser user)
        {
            _server = server;
            _user = user;
        }

        public Guid InstallationID
        {
            get { return _server.InstallationID; }
        }

        public long ServerTimeDelta
        {
            get { return (long)(_server.Now - DateTime.Now).TotalMilliseconds; }
        }

        public Uri CoreServiceAddress
        {
            get { return new Uri("tcp://" + _server.Host + ":" + _server.Port); }
        }

        public string ServerVersion
        {
            get { return _server.Version; }
        }

        public LightweightEntity GetRootEntity()
        {
            return Wrap(_server.Root);
        }

        public LightweightEntity GetLightweightEntity(long id)
        {
            return Wrap(_server.GetEntity(id));
        }

        public List<LightweightEntity> GetLightweightEntitiesByType(EntityType type)
        {
            return _server.Entities.Select(Wrap).Where(e => e.IsEqualOrSubtypeOf(type)).ToList();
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
            return _server.GetChildren(id).Select(Wrap).ToList();
        }

        internal bool CurrentUserHasRight(LightweightEntity entity, RightType right)
        {
            return _user.ReadableEntities.Count == 0 || _user.ReadableEntities.Contains(entity.ID);
        }

        /// <summary>
        /// Nothing is held open: each call reads the server.
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>
        /// One object per entity, with the server's current values.
        /// </summary>
        private LightweightEntity Wrap(VmsServer.ServerEntity data)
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
                    entity = new LightweightEntity(this, data.ID, data.Name, (EntityType)data.Type, data.ParentID, data.MediaID);
                    _cache.Add(data.ID, entity);
                }
                entity.Status = data.Status;
                entity.Enabled = data.Enabled;
                entity.InheritedEnabled = IsParentChainEnabled(data);
                entity.InheritedStatus = Math.Min(0, _server.GetChildren(data.ID).Select(c => c.Status).DefaultIfEmpty(0).Min());
                return entity;
            }
        }

        private bool IsParentChainEnabled(VmsServer.ServerEntity data)
        {
            VmsServer.ServerEntity parent = _server.GetEntity(data.ParentID);
            while (parent != null)
            {
                if (!parent.Enabled)
                {
                    return false;
                }
                parent = _server.GetEntity(parent.ParentID);
            }
            return true;
        }
    }
}
