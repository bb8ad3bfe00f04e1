// Stand-in for ObjectListView (not served by NuGet): a column showing one aspect (property) of the
// row objects; a CheckBoxes column shows a bool aspect as a checkbox.
using System;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    public class OLVColumn : ColumnHeader
    {
        public string AspectName { get; set; }

        public string AspectToStringFormat { get; set; }

        public AspectToStringConverterDelegate AspectToStringConverter { get; set; }

        public bool CheckBoxes { get; set; }

        public bool Searchable { get; set; } = true;

        public bool UseFiltering { get; set; } = true;

        /// <summary>The state of the header checkbox of a CheckBoxes column.</summary>
        internal CheckState HeaderCheckState { get; set; }

        internal object GetValue(object rowObject)
        {
            var property = FindProperty(rowObject);
            return property?.GetValue(rowObject, null);
        }

        internal void PutValue(object rowObject, object value)
        {
            var property = FindProperty(rowObject);
            if (property != null && property.CanWrite)
            {
                property.SetValue(rowObject, value, null);
            }
        }

        internal CheckState GetCheckState(object rowObject)
        {
            var value = GetValue(rowObject);
            return value is bool flag && flag ? CheckState.Checked : CheckState.Unchecked;
        }

        internal string GetStringValue(object rowObject)
        {
            var value = GetValue(rowObject);
            if (CheckBoxes)
            {
                return GetCheckState(rowObject) == CheckState.Checked ? "[x]" : "[ ]";
            }

            if (AspectToStringConverter != null)
            {
                return AspectToStringConverter(value);
            }

            if (!string.IsNullOrEmpty(AspectToStringFormat))
            {
                return string.Format(CultureInfo.CurrentCulture, AspectToStringFormat, value);
            }

            return value == null ? string.Empty : Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        private PropertyInfo FindProperty(object rowObject)
        {
            return rowObject == null || string.IsNullOrEmpty(AspectName)
                ? null
                : rowObject.GetType().GetProperty(AspectName, BindingFlags.Public | BindingFlags.Instance);
        }
    }
}
