using System;

namespace Brarovo.Framework.Data
{
    /// <summary>
    /// An entity kept in a client cache; Revision is the server's change counter for it.
    /// </summary>
    [DataClass("CachedEntity")]
    public abstract class CachedEntity : Entity
    {
        private int revision;

        // Защищенный конструктор только для ORM.
        protected CachedEntity()
        {
        }

        protected CachedEntity(Guid id)
            : base(id)
        {
        }

        public int Revision
        {
            get { return revision; }
            set { revision = value; }
        }
    }
}
