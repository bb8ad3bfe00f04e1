using System;
using System.Linq;
using System.Reflection;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// Place of an entity in the corporation's hierarchy (corporation, legal entity, department,
    /// store, group, section ...).
    /// </summary>
    public static class CorporatedEntityExtensions
    {
        /// <summary>
        /// The hierarchy level of the entity's class: the CorporatedEntityType named like the class
        /// (JurPerson is JURPERSON), or null for a class that is no level of the hierarchy.
        /// </summary>
        public static CorporatedEntityType CorporatedType(this PersistedEntity entity)
        {
            if (entity == null)
            {
                return null;
            }
            var field = typeof(CorporatedEntityType).GetField(entity.GetType().Name.ToUpperInvariant(), BindingFlags.Public | BindingFlags.Static);
            return field != null && field.FieldType == typeof(CorporatedEntityType) ? (CorporatedEntityType)field.GetValue(null) : null;
        }

        /// <summary>
        /// The nearest entity above this one in the hierarchy (its parent, the parent's parent ...)
        /// that the predicate accepts, or null.
        /// </summary>
        public static CorporatedEntity CorporatedParent(this PersistedEntity entity, Func<CorporatedEntity, bool> predicate)
        {
            var corporated = entity as CorporatedEntity;
            for (var parent = Current(corporated != null ? corporated.Parent : (entity as ICorporatedEntityProps)?.CEParent as CorporatedEntity); parent != null; parent = Current(parent.Parent))
            {
                if (predicate(parent))
                {
                    return parent;
                }
            }
            return null;
        }

        /// <summary>
        /// The unit as the entity cache holds it now (the copy kept inside another entity may be
        /// older, e.g. a legal entity saved since); the unit itself when the cache has none.
        /// </summary>
        private static CorporatedEntity Current(CorporatedEntity unit)
        {
            return unit == null ? null : EntityManager.INSTANCE.GetAll<CorporatedEntity>(e => e.Id == unit.Id).FirstOrDefault() ?? unit;
        }
    }
}
