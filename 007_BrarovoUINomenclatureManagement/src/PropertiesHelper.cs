/*
 * Reads and writes one named product property across a selection of products through SimpleBinder.
 * SetValueToList writes the same value into every product. Each GetCommon method returns the value
 * only when all products agree; otherwise it returns a per-type marker that callers compare
 * against the constants here. Empty lists also yield the marker, so "no products" and "mixed
 * values" look the same.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.UI.NomenclatureManagement.Properties;

namespace Brarovo.UI.NomenclatureManagement
{
    public static class PropertiesHelper
    {
        public const CheckState DEFAULT_CHEKED_VALUE = CheckState.Indeterminate;
        public const int DEFAULT_INT_VALUE = -1;
        /// <summary>
        /// The decimal marker is the int -1, converted implicitly, so a real shared value of -1
        /// reads the same as a mixed one.
        /// </summary>
        public const int DEFAULT_DECIMAL_VALUE = -1;
        
        /// <summary>
        /// Created once per process from a new Guid, so it is not expected to match any value a
        /// product holds; callers recognise it only by comparing with this field.
        /// </summary>
        public static readonly object DEFAULT_OBJECT_VALUE = Guid.NewGuid();
        public static readonly Guid DEFAULT_GUID_VALUE = Guid.NewGuid();
        /// <summary>
        /// Null stands for mixed or empty, so a colour that is null on every product cannot be told
        /// apart from those cases.
        /// </summary>
        public static readonly RGBColor DEFAULT_RGBCOLOR_VALUE = null;

        public static void SetValueToList(List<Product> list, string property, object value)
        {
            foreach (var product in list)
            {
                SimpleBinder.SetProductData(product, property, value);
            }
        }

        public static int GetCommonIntValue(List<Product> list, string property)
        {
            if (list.Count > 0)
            {
                // The unboxing cast needs the property to hold an int, or it throws
                // InvalidCastException; the loop rechecks the first product and stops at the first
                // mismatch.
                var retVal = (int)SimpleBinder.GetProductPropertyValue(list[0], property);
                foreach (var product in list)
                {
                    if ((int)SimpleBinder.GetProductPropertyValue(product, property) != retVal)
                    {
                        return DEFAULT_INT_VALUE;
                    }
                }
                return retVal;
            }
            return DEFAULT_INT_VALUE;
        }

        public static decimal GetCommonDecimalValue(List<Product> list, string property)
        {
            if (list.Count > 0)
            {
                var retVal = (decimal)SimpleBinder.GetProductPropertyValue(list[0], property);
                foreach (var product in list)
                {
                    if ((decimal)SimpleBinder.GetProductPropertyValue(product, property) != retVal)
                    {
                        return DEFAULT_DECIMAL_VALUE;
                    }
                }
                return retVal;
            }
            return DEFAULT_DECIMAL_VALUE;
        }

        public static CheckState GetCommonBoolValue(List<Product> list, string property)
        {
            if (list.Count > 0)
            {
                // All true gives Checked, all false gives Unchecked, and anything else gives
                // Indeterminate.
                var retVal = (bool)SimpleBinder.GetProductPropertyValue(list[0], property);
                foreach (var product in list)
                {
                    if ((bool)SimpleBinder.GetProductPropertyValue(product, property) != retVal)
                    {
                        return CheckState.Indeterminate;
                    }
                }
                return (retVal ? CheckState.Checked : CheckState.Unchecked);
            }
            return CheckState.Indeterminate;
        }

        public static string TaxCategoryPropertyName()
        {
            return "TaxCategory";
        }

        public static string DefaultCoursePropertyName()
        {
            return "DefaultCourse";
        }

        public static object GetCommonObjectValue(List<Product> list, string property)
        {
            if (list.Count > 0)
            {
                var retVal = SimpleBinder.GetProductPropertyValue(list[0], property);
                foreach (var product in list)
                {
                    // Static Equals treats two nulls as equal, so a property that is null on every
                    // product counts as common.
                    if (!Equals(SimpleBinder.GetProductPropertyValue(product, property), retVal))
                    {
                        return DEFAULT_OBJECT_VALUE;
                    }
                }
                // Shared empty values become display strings: a null TaxCategory gives
                // EmptyTaxCategory, a null DefaultCourse gives EmptyDefaultCourse, and a
                // DefaultCourse of 0 gives VIPcourse. A non-null DefaultCourse must be a boxed int
                // for that cast.
                if (retVal == null && property == TaxCategoryPropertyName()) return Resources.EmptyTaxCategory;
                if (property == DefaultCoursePropertyName()){
                    if (retVal == null) return Resources.EmptyDefaultCourse;
                    if ((int)retVal == 0) return Resources.VIPcourse;
                }
                return retVal;
            }
            return DEFAULT_OBJECT_VALUE;
        }

        public static Guid GetCommonGuidValue(List<Product> list, string property)
        {
            if (list.Count > 0)
            {
                var retVal = (Guid)SimpleBinder.GetProductPropertyValue(list[0], property);
                foreach (var product in list)
                {
                    if ((Guid) SimpleBinder.GetProductPropertyValue(product, property) != retVal)
                    {
                        return DEFAULT_GUID_VALUE;
                    }
                }
                return retVal;
            }
            return DEFAULT_GUID_VALUE;
        }

        public static RGBColor GetCommonRGBColorValue(List<Product> list, string property)
        {
            if (list.Count > 0)
            {
                var tempRgbColor = (RGBColor) SimpleBinder.GetProductPropertyValue(list[0], property);
                foreach (var product in list)
                {
                    if (!Equals(SimpleBinder.GetProductPropertyValue(product, property), tempRgbColor))
                    {
                        return DEFAULT_RGBCOLOR_VALUE;
                    }
                }
                return tempRgbColor;
            }
            return DEFAULT_RGBCOLOR_VALUE;
        }

        public static ICollection<T> GetCommonCollectionValue<T>(List<Product> list, string property)
        {
            // Unlike the other getters, this one handles a null list and returns an empty list
            // instead of throwing.
            if (list == null || list.IsEmpty()) {
                return new List<T>(0);
            }
            var firstCollection = (ICollection<T>)SimpleBinder.GetProductPropertyValue(list[0], property);
            if (firstCollection == null) {
                return new List<T>(0);
            }
            foreach (Product product in list) {
                var currentCollection = (ICollection<T>)SimpleBinder.GetProductPropertyValue(product, property);
                // SequenceEqual is order-sensitive, so [a, b] and [b, a] count as different. Any
                // mismatch or null collection yields an empty list, the same result as a shared
                // empty collection.
                if (currentCollection == null || !firstCollection.SequenceEqual(currentCollection)) {
                    return new List<T>(0);
                }
            }
            return firstCollection;
        }
    }
}
