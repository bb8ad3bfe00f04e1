using System;
using System.Collections.Generic;
using System.Linq;

using DevExpress.XtraEditors;

using Brarovo.Common.Properties;
using Brarovo.Framework.Common;

namespace Brarovo.UI.Common.Controls.ComboBox
{
    /// <summary>
    /// Контроллер для <see cref="ComboBoxEdit"/>.
    /// </summary>
    public static class ComboBoxEditHelper
    {
        /// <summary>
        /// Задает какое кол-во строчек будет показано, когда выпадает комбобокс
        /// </summary>
        public static void FixDropDownRows(this CheckedComboBoxEdit combo)
        {
            // One row more than there are items, e.g. 5 items give 6 rows and an empty list gives
            // 1.
            combo.Properties.DropDownRows = combo.Properties.Items.Count + 0x1;
        }

        /// <summary>
        /// Получить выбранное значение перечислимого типа.
        /// </summary>
        public static T GetComboEnumValue<T>(this ComboBoxEdit combo) where T : struct
        {
            // Without a selection, or with an item of another type, this returns default(T), which
            // looks the same as selecting that value.
            var selectedItem = combo.SelectedItem as EnumValueWithDescription<T>;
            if (selectedItem != null)
                return selectedItem.Value;

            return new T();
        }

        /// <summary>
        /// Установить выбранное значение для перечислимого типа
        /// </summary>
        public static void SetComboEnumValue<T>(this ComboBoxEdit combo, T value) where T : struct
        {
            // Throws InvalidCastException if any item is not EnumValueWithDescription<T>; with no
            // match the selection becomes null.
            combo.SelectedItem = combo.Properties.Items.Cast<EnumValueWithDescription<T>>().FirstOrDefault(enumValue => enumValue.Value.Equals(value));
        }

        /// <summary>
        /// Добавление в комбобокс значений типа <typeparamref name="T"/> с описаниями, которые содержатся в переданном дескрипторе.
        /// </summary>
        public static void FillWithEnumValues<T>(this ComboBoxEdit combo, Func<T, string> descriptionProvider) where T : struct
        {
            // Items are built before the list is touched, so a throwing descriptionProvider leaves
            // the old items in place.
            object[] items = EnumUtils.GetValues<T>().Select(value =>
            {
                string description = descriptionProvider(value);
                return new EnumValueWithDescription<T>(description, value);
            }).Cast<object>().ToArray();

            // EndUpdate runs in finally, so the item list is never left locked after a failure.
            combo.Properties.Items.BeginUpdate();
            try
            {
                combo.Properties.Items.Clear();
                combo.Properties.Items.AddRange(items);
            }
            finally
            {
                combo.Properties.Items.EndUpdate();
            }
        }
    }
}
