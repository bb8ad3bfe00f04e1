using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;

namespace Brarovo.UI.Common.Helpers
{
    /// <summary>
    /// Ties the items of a radio group to values: each item index stands for one value.
    /// </summary>
    public class RadioGroupHelper<T>
    {
        private readonly RadioGroup radioGroup;
        private readonly bool allowNoSelection;
        private readonly Dictionary<int, T> valuesByIndex = new Dictionary<int, T>();

        /// <param name="radioGroup">The radio group.</param>
        /// <param name="allowNoSelection">When set, a value without an item clears the selection
        /// and no selection reads as the default value; otherwise both throw.</param>
        public RadioGroupHelper(RadioGroup radioGroup, bool allowNoSelection = false)
        {
            this.radioGroup = radioGroup;
            this.allowNoSelection = allowNoSelection;
        }

        public void AddValue(int index, T value)
        {
            valuesByIndex[index] = value;
        }

        public T SelectedValue
        {
            get
            {
                T value;
                if (valuesByIndex.TryGetValue(radioGroup.SelectedIndex, out value))
                    return value;
                if (allowNoSelection)
                    return default(T);
                throw new InvalidOperationException("No value is bound to the selected item " + radioGroup.SelectedIndex);
            }
            set
            {
                foreach (var pair in valuesByIndex)
                {
                    if (EqualityComparer<T>.Default.Equals(pair.Value, value))
                    {
                        radioGroup.SelectedIndex = pair.Key;
                        return;
                    }
                }
                if (!allowNoSelection)
                    throw new ArgumentException("No item is bound to the value " + value);
                radioGroup.SelectedIndex = -1;
            }
        }
    }
}
