/*
 * Type converter that shows an enum value as its DescriptionAttribute text when one is present and
 * as its member name otherwise.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace Brarovo.UI.InputConfiguration
{
    public class ReaderDeviceTypeConverter : TypeConverter
    {
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            if ((destinationType == typeof (String)))
            {
                return true;
            }
            return base.CanConvertTo(context, destinationType);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if ((destinationType == typeof (String)))
            {
                // Finds the enum field named by the value; for example, a member marked
                // Description with text "Scanner" converts to "Scanner", and an unmarked one
                // converts to its own name.
                var attribs = (DescriptionAttribute[]) value.GetType().GetField(value.ToString())
                    .GetCustomAttributes(typeof (DescriptionAttribute), false);
                return attribs.Length > 0 ? attribs[0].Description : value.ToString();
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
