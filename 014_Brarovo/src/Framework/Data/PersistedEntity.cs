using System;

namespace Brarovo.Framework.Data
{
    /// <summary>
    /// An entity stored by the server and held by the EntityManager. A deleted one stays in the
    /// cache with Deleted set, so references to it still resolve.
    /// </summary>
    [DataClass("PersistedEntity")]
    public abstract class PersistedEntity : CachedEntity, IDeletable
    {
        private bool deleted;

        private long localId;

        // Защищенный конструктор только для ORM.
        protected PersistedEntity()
        {
        }

        protected PersistedEntity(Guid id)
            : base(id)
        {
        }

        public bool Deleted
        {
            get { return deleted; }
            set { deleted = value; }
        }

        /// <summary>
        /// The short number users see and type for this entity; 0 until the server gives one.
        /// </summary>
        public long LocalId
        {
            get { return localId; }
            set { localId = value; }
        }

        /// <summary>
        /// True once the server holds the entity, i.e. the entity cache knows its id.
        /// </summary>
        public bool IsSavedEntity
        {
            get { return EntityManager.INSTANCE.Contains(Id); }
        }

        /// <summary>
        /// The name shown to users; entities without a name have none.
        /// </summary>
        public virtual string NameLocal
        {
            get { return null; }
            set { }
        }

        /// <summary>
        /// A shallow copy to edit without touching the cached instance; it has the same id.
        /// </summary>
        public virtual PersistedEntity CreateCopy()
        {
            return (PersistedEntity)MemberwiseClone();
        }
    }
}
