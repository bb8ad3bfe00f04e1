using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DevExpress.XtraEditors;
using Brarovo.Framework.Data;

namespace Brarovo.UI.Common
{
    /// <summary>
    /// Validation helpers of the editors: running an editor's validation, and checking that a name or
    /// code is not used by another entity of the same kind in the entity cache.
    /// </summary>
    public static class ValidatorHelper
    {
        /// <summary>
        /// Runs the editor's validation (nothing for a null editor or one that does not validate).
        /// </summary>
        public static bool DoValidate(BaseEdit editor)
        {
            var textEdit = editor as TextEdit;
            return textEdit == null || textEdit.DoValidate();
        }

        /// <summary>
        /// True when no other entity of this kind (deleted ones aside) has the value in the property;
        /// values are compared without case and surrounding spaces. <paramref name="current"/>, the
        /// entity being edited (null for a new one), does not count.
        /// </summary>
        public static bool validateNameUniqueness<T>(T current, string propertyName, string value) where T : PersistedEntity
        {
            return getNonUniqElements(current, propertyName, value).Count == 0;
        }

        /// <summary>
        /// The other entities of this kind (deleted ones aside) that have the value in the property.
        /// </summary>
        public static List<T> getNonUniqElements<T>(T current, string propertyName, string value) where T : PersistedEntity
        {
            var property = typeof(T).GetProperty(propertyName, BindingFlags.Public | BindingFlags.Instance);
            if (property == null)
            {
                throw new ArgumentException("No property " + propertyName + " in " + typeof(T).Name, nameof(propertyName));
            }
            var wanted = (value ?? string.Empty).Trim();
            return EntityManager.INSTANCE.GetAll<T>()
                .Where(entity => !entity.Deleted && (current == null || entity.Id != current.Id))
                .Where(entity => string.Equals((Convert.ToString(property.GetValue(entity, null)) ?? string.Empty).Trim(), wanted, StringComparison.OrdinalIgnoreCase))
                .ToList();
        }
    }
}
