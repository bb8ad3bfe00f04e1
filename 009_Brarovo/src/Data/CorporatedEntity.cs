using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("CorporatedEntity")]
    public class CorporatedEntity : LocalizableNamePersistedEntity, ICorporatedEntityProps
    {
        private CorporatedEntity parent;

        // Защищенный конструктор только для ORM.
        protected CorporatedEntity()
        {
        }

        public CorporatedEntity(Guid id)
            : base(id)
        {
        }

        public CorporatedEntity(Guid id, string description, string name, CorporatedEntity parent)
            : base(id)
        {
            CEDescription = description;
            Name = name;
            Parent = parent;
        }

        /// <summary>
        /// A copy of source under a new id: every field below the entity's id is copied.
        /// </summary>
        protected CorporatedEntity(CorporatedEntity source)
            : base(Brarovo.Framework.Common.GuidGenerator.Next())
        {
            for (var type = source.GetType(); type != null && type != typeof(Entity); type = type.BaseType)
            {
                if (!type.IsInstanceOfType(this))
                    continue;
                foreach (var field in type.GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public
                    | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly))
                {
                    // Lists are copied too, so that changing the copy's lists leaves the source's alone.
                    var value = field.GetValue(source);
                    if (value != null && field.FieldType.IsGenericType && field.FieldType.GetGenericTypeDefinition() == typeof(List<>))
                        value = Activator.CreateInstance(field.FieldType, value);
                    field.SetValue(this, value);
                }
            }
        }

        /// <summary>
        /// Every corporate unit below this one in the cached hierarchy (children, their children
        /// and so on), deleted ones included.
        /// </summary>
        public IEnumerable<CorporatedEntity> GetAllChildren()
        {
            return EntityManager.INSTANCE.GetAll<CorporatedEntity>().Where(entity => entity.IsChildOf(this)).ToList();
        }

        /// <summary>
        /// True when the given unit stands above this one (as parent, grandparent and so on).
        /// </summary>
        public bool IsChildOf(object arg0)
        {
            var ancestor = arg0 as CorporatedEntity;
            if (ancestor == null)
            {
                return false;
            }

            var visited = new HashSet<Guid>();
            for (var current = Parent; current != null && visited.Add(current.Id); current = current.Parent)
            {
                if (current.Id == ancestor.Id)
                {
                    return true;
                }
            }

            return false;
        }

        public CorporatedEntity Parent
        {
            get { return parent; }
            set { parent = value; }
        }

        /// <summary>
        /// The corporate units above this one: parent, grandparent and so on up to the top.
        /// </summary>
        public IEnumerable<CorporatedEntity> GetAllParents()
        {
            var parents = new List<CorporatedEntity>();
            var visited = new HashSet<Guid>();
            for (var current = Parent; current != null && visited.Add(current.Id); current = current.Parent)
            {
                parents.Add(current);
            }

            return parents;
        }

        private string ceDescription;

        private PersistedEntity ceParent;

        /// <summary>The description the chain structure shows for the entity.</summary>
        public string CEDescription
        {
            get { return ceDescription; }
            set { ceDescription = value; }
        }

        /// <summary>
        /// The parent the chain structure shows (its Parent, or a placeholder parent that is no
        /// corporated entity); setting it sets Parent when it is a corporated entity.
        /// </summary>
        public PersistedEntity CEParent
        {
            get { return ceParent ?? Parent; }
            set
            {
                ceParent = value;
                Parent = value as CorporatedEntity;
            }
        }
    }
}
