using System;

namespace Brarovo.Framework.Data
{
    /// <summary>
    /// Base of the data classes that have an id. Two entities are equal when they are of the same
    /// class and have the same id, so a copy and a newer instance from the server match the cached one.
    /// </summary>
    [DataClass("Entity")]
    public abstract class Entity : IEntity, IWithId<System.Guid>
    {
        private Guid id;

        // Защищенный конструктор только для ORM.
        protected Entity()
        {
        }

        protected Entity(Guid id)
        {
            this.id = id;
        }

        public Guid Id
        {
            get { return id; }
            set { id = value; }
        }

        public override bool Equals(object obj)
        {
            var other = obj as Entity;
            return other != null && other.GetType() == GetType() && other.id == id;
        }

        public override int GetHashCode()
        {
            return id.GetHashCode();
        }
    }
}
